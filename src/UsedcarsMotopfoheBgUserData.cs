/*
 * Describes a user profile as a flat bag of settable properties: text details, several boolean
 * flags, a numeric id, an array of images and a nested showroom address. It also exposes many
 * parameterless static methods that each return a fixed string literal. No member checks or links
 * values to one another, so keeping the flags, phone and address consistent is left entirely to
 * whoever fills the object. Reference-typed members start as null and the value-typed ones start
 * at false or 0 until assigned.
 */
using Newtonsoft.Json;
using System.Net.Http;

namespace Obsalin
{
public class UsedcarsMotopfoheBgUserData
{
    public string about { get; set; }
    /// <summary>
    /// These boolean flags default to false, so an object whose flags were never set reads as not
    /// anonymous, not banned, not a business and without a visible phone. Because of this, "unset"
    /// cannot be told apart from an explicit false.
    /// </summary>
    public bool anonymous { get; set; }
    public bool has_phone { get; set; }
    /// <summary>
    /// An int, so ids are limited to 2,147,483,647. Image ids in the images array are long, so the
    /// two kinds of id do not share a range.
    /// </summary>
    public int id { get; set; }
    /// <summary>
    /// Null until assigned, not an empty array, so code that loops over it must check for null
    /// first. Each element is an image record with its own id, height and url.
    /// </summary>
    public UsedcarsMotopfoheBgUserImages[] images { get; set; }
    public bool is_banned { get; set; }
    public bool is_business { get; set; }
    public bool is_phone_visible { get; set; }
    public string lang { get; set; }
    /// <summary>
    /// Typed as object, so it can hold any value or shape; callers must inspect the runtime type
    /// before using it, because nothing here fixes its structure.
    /// </summary>
    public object locations { get; set; }
    public string name { get; set; }
    public bool name_provided { get; set; }
    /// <summary>
    /// Nothing in this class ties phone to has_phone or is_phone_visible. A phone value can be
    /// present while the flags say otherwise, and the reverse, so any rule about showing the number
    /// has to be applied outside this type.
    /// </summary>
    public string phone { get; set; }
    /// <summary>
    /// Nested address object, null unless assigned. Reading its city or coordinates therefore needs
    /// a null check on this property first, or a NullReferenceException follows.
    /// </summary>
    public UsedcarsMotopfoheBgShowroomAddress showroom_address { get; set; }
    /// <summary>
    /// Free text with no fixed set of allowed values here. Comparisons against it are ordinal and
    /// case-sensitive unless the caller chooses otherwise.
    /// </summary>
    public string verification_status { get; set; }

    /// <summary>
    /// Each static method returns a compile-time string literal and takes no arguments. Literals
    /// are interned, so repeated calls return the same instance, and the result never depends on
    /// any profile's data.
    /// </summary>
    public static string d67d471006d96c10c578b71cd8d338e9() => "dbee2f00b1ea783acb3cd5fd8a374a54";
    public static string db569539c6f9e5ea0c35e3e33a94bf92() => "f059ece59b89ab283e04cacd78f8ff69";
    public static string d6790fad480d69799c0cdf72d721ef2f() => "ddbd271d1f7f8641ffcab2d49e4bfed4";
    public static string aa5f9f366e07c6ef9f22cb8e1135e739() => "d19a1faac6ba7d9b5df5b9997d274582";
    public static string dc3838e1f8edc12b8a9df38c39ff32b7() => "d5e330e63a1a9a174d14f9707e860515";
    public static string caaf28615619d755517c63c7791046c3() => "d2e9dd8cdae77bdffab0f2c2adedf1d7";
    public static string dd7d3278dc4ceec7b3d6fbd761ff8558() => "d5c7ab0deed12725744415dbdf20f1df";
    public static string d0d03acda3e0df3340ed6a206d2a0007() => "cd24b0c7d1ae5b5cf7fded5e4ecc8e2d";
    public static string b38ac2b3953863b93b50fbf2249d9fbc() => "d4f7de65d0e1ddf7442f2941099ed931";
    public static string f64181d49f191c529b313279f65e403f() => "dc7d049e3e8f654ed8a43f27cd78d2de";
    public static string dbf37dba4b3d6d6fcc6af1f88b3f5eac() => "f565290cb9a10ec10e8b7b7897a743ed";
    public static string d7daf52a31fd61f61c1120110628d818() => "d424875637b6db74bc6d8c306b4f6a0e";
    public static string dd5d2204d0b20ebe03785db37a1d4f02() => "ead028cbf0c9cd79e956904c96cd837e";
    public static string d216dbda003d69fdb5a540ceb14af06c() => "bfdbbda3b7072ad837a1e0ac612ac8c3";
    public static string f26c4ae74125081af90ed06d1f497a98() => "e06ef6d040ac1b8266cd666ae9ca2a61";
    public static string d3be1cf2d4231d6de145ade853c32ae8() => "d44cbcb228f68bdaaee0dfd1bdc423db";
    public static string c72bce6cfde2b6b4f71f977045ccc852() => "d00de0625bb44c609882c1ea1f581982";
    public static string e4681286696eeecbf3b516474ab341f3() => "df42cd1d57b94c9bcd1241f233ff98f0";
    public static string ab9af7878c2bd23e9562d59a123556de() => "dbb116fbd5b739b2d7a18f1bdc82b84d";
    public static string bb6682c6a980614f555f45c7c59e96a2() => "ddaedfc609d0d5ad96ed38a082b1d8a9";
    public static string dac9e04ead9d1c82dcd25dc4a71fc21f() => "d5f3d1c8db99655e118d8e9be45de963";
    public static string d5979a93de43242e26ae07a7b7b605ea() => "d2500d0d0c7cd1a1a904541c3195e6f7";
    public static string dfddb0f397645ebe116091a9517796ee() => "d635b1660f90a59425c7ddeb5044888d";
    /// <summary>
    /// Same constant-returning pattern as the rest: an expression body with no branches, so it
    /// cannot throw or return null.
    /// </summary>
    public static string c7ad4796ef5bd1094ab08f80960e8423() => "cf509db2b2e1fe126bd93809ff2c675e";
    public static string dd25258d2fe0ede99c2dec1f44e0d45b() => "decdef3b07776d0fad2bfc94d1ec5c91";
    public static string dba0338ff22a489fc8c5fcad42ca87cc() => "adf1ca8a7141aa7dcba1431bd0f26156";
    public static string dcf844b082dd3a7d410620fe3181ef0d() => "a410e7c23c9e9f977ee2cc09fe783ca2";
    public static string dcfeb94192c0f598669745e9e221589c() => "acf95eb5d8445325fd927632ea3c92de";
    public static string da327bc2ca4fc1f0dde7d71c2d78606b() => "a5f5095816793df553d2caecc61dca57";
    public static string dd188fd9a6661ba9b896ceea5613eb02() => "d3cb54d15816c1daf077cc519df15053";
    public static string ddd72d3d2a1dcf722ab6e12faed013de() => "d6e4d69d9c97c96c67f4f8c219dd4d0b";
    public static string f38f55360eb172d6665fdc8ddb4276cb() => "d20ade4c829c2ecd74dd97d40e643c42";
    public static string d359d658661a1efa11db4bdd364df364() => "d5405df7d0ed7d6d7f063eded7eae532";
    public static string d826114e677d054e07c74ec4e59d7b66() => "dfc45ad5455f07208ff9e4cadd048dc0";
    public static string a523c800db342598f5472677a8a7fea6() => "aa4623736de7c2859f35433a60a0d965";
    public static string d08ca47632e1b474d0346c13170a0e6f() => "d51ae24c06dc42dd3d6dbd304a2fa5a1";
    public static string a427fc7bdc5b85256b5c90c8564e563c() => "cab3337b7b3d3cef890dfe944ad88e14";
    public static string d13adca8877ed973c6d6403b2d6ac628() => "dc3f168ffbcaba1d72c769109e5967af";
    public static string d7a56efbf2e9d949f4f4fabfbb4d0668() => "ddd6957d26030a06d46dd6ddeda20013";
    public static string ddae6ecd46c03b97829e6a6433f09f46() => "d47f4edf5b8699c7d67652b34bf76999";
    public static string d9c3a63c4cd77735dfbd2902408ff330() => "dd350697da31ece21698d36e76fb028e";
    public static string d6c85141054bbb6c9222f7bb013c5d9b() => "d2c709ada29befdecf429d2309dffb21";
    public static string b333988462ea3f23c0405cacb12f78da() => "d4f5a6426dfd919d2861ede795db2c6a";
    /// <summary>
    /// Like its neighbours, usable without an instance of the profile, because it is static and
    /// reads no fields.
    /// </summary>
    public static string d846f6a0126fd9d000e2296dbd0847fc() => "d0aa15337d30c0b47ad1d45c68312dc3";
    public static string ca7053cc9b18a6650dde94ce5d9390bf() => "d725eb9bbb33c87f44224bd843f5be81";
    public static string eb09b05eb6b94a39674b2a642096f14e() => "df112f824f6975fb600f215ccfe59cd5";
    public static string aad10eb59dcb712fa53cb0a5a1f76458() => "f03b9d59a567e34820ddb1c7b1e09ca4";
    public static string dbb5b2df3f500c264dafdc00eb000575() => "d315adf9b41488cd40b04b3729e31eea";
    public static string ef10c1c1f195125d0c56c2f717ba0784() => "d64dd3df765056fcab6a6211bf664e4c";
    public static string ddb2de11244a0a40d06a0c3b14bb9d4c() => "b98ab46f04c512b4ceeb87465dc7dd29";
    public static string b2cdb1bedcf93eaaad377aeaae1048a3() => "f551ea167b9f5e8bdca7015401446088";
    public static string db50e083ca3d2a30fd45176e6ce486b8() => "f4f15f964ac162624dc9ed52430b75bb";
    public static string ddd536ddb9249b9f2b6ac4dd847493a7() => "df1718e6fa9aed66e35d5ff6d1389007";
    public static string d987de828c4b582e5b42354e358e083a() => "d6fed4e7bb39cb9dc0e0d0379e67d6ed";
    public static string c7f73e92e73fa5daa12ae5a29ca1fd42() => "d5f7b1d1586b6f92605ddc2de01b9885";
    public static string d718a7d3d7232bc6dfdd21edc767f485() => "d7bbfe317dcbe87d797c8ffea1f9ebd5";
    public static string dc8d88a397d5b7d59ae7d061a433018f() => "ddc1eb879a56d44016a7fb1ddcc5f3c1";
    public static string ec5870e80fdf29d73855d2118665b4b8() => "fe311c526fff474344dc7613c7d07bc8";
    public static string dc9d1a8acd84ddfc13884eab56fa4543() => "d6fe45cdd5b3063efdc4cab5c77e765c";
    public static string df10ebd19cd2d95dd3949ca8d9af10f9() => "d5842dd247cd6a9edfde15adef3f2225";
    public static string d0782da572fb47107fce55cedb37d8f1() => "efc06c5f2fb577f17b0738284f44de0f";
    /// <summary>
    /// Last of the constant methods and the last member of the class.
    /// </summary>
    public static string d07ff7bbbbe1098d5dd2d0d977d6c1d9() => "dec93a2cda4d43dcddc41f34e18c9f4b";
}
}
