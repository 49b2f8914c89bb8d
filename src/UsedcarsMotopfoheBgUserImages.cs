/*
 * Describes one user image by id, external id, height and url as settable properties, plus a set
 * of parameterless static methods that each return a fixed string literal. Arrays of these records
 * hang off the user data type's images property.
 */
using System.Net.Http;

namespace Obsalin
{
public class UsedcarsMotopfoheBgUserImages
{
    public string external_id { get; set; }
    /// <summary>
    /// Only the height is stored; the width has no field, so an aspect ratio cannot be derived from
    /// this record alone. It defaults to 0 when unset.
    /// </summary>
    public int height { get; set; }
    /// <summary>
    /// A long, unlike the int user id, so image ids can go past 2,147,483,647.
    /// </summary>
    public long id { get; set; }
    /// <summary>
    /// The url is plain text and is never checked or parsed here, so it may be null or malformed.
    /// </summary>
    public string url { get; set; }

    /// <summary>
    /// Static and constant: each call returns the same interned literal.
    /// </summary>
    public static string deb7c7fd79ebe440beb4dd2710e1d050() => "d2f4cf0e30d67ed549fc724e9fdef295";
    public static string d8d558a78ade0fcd8c2ac62edccaafac() => "d3c4ee2ff9ad91fbbac3fa3ffcfaf419";
    public static string adf77baea7eb098c9c69dbe35191b16a() => "d9ece281234cec7b7ad6a3cedbcdbc2a";
    public static string d62d2ecf5b31bc850f68eed423b06ad6() => "d208aa865e0a8c8bd42f8d68447dfd45";
    public static string b74312b93e160bd9dec342ec99db3af9() => "d1f18b174ec19ddea4664944bb2bbeb3";
    public static string aefbb576c7b3be3c8cef168cb2b1e9da() => "df3c684fd6c6f472e7c22525c5877fa9";
    public static string dcd134e0d7434836761ab2cfe8aec7cb() => "bd01af64e20296be95a18589869612f6";
    public static string d3bcf1dde5e28db8f75dd0ad052950d0() => "cae0f02d81eaae7a019708a54dc0dd49";
    public static string bffef1d5288577f9ced9e9c1c9e9f957() => "dc29c6fcdaaf0b414bd1d2d7cb99234d";
    public static string ae506be38d9e10a3fcf7b3dd8205ac1d() => "ef3c31d4b9e5ad33ecb430ab946b9b38";
    public static string bb609f3c3237941cc2724a34abe8ac3c() => "b5120896722a2c8007946e02fb89a3e9";
    public static string db754b6f5c1378d8d6ded25cc1dc070a() => "c4d7710a9ce61dafdbd273df8e869c00";
    public static string ba106e2a6767eb8bd42783cc984768d3() => "d740cf3bdc7f753b2910078208285e41";
    public static string d90b43dd024d2c81dd4fffbbe3cc115d() => "d1b8d701ba5fd6e4b81c03da2bbdaf7b";
    public static string d9c9db0ded0db6745bd327e31bd25add() => "e416489b1dfbe392186219bb2364c311";
    public static string b4b8f7aab22068234eca1bc0e5a51ec5() => "c8c116994d5da5d4ea02ffae6c4d67b7";
    public static string d7b269c9aca367fa7cf7546ade2ac9ff() => "c9849c05bdba314fc5108056e3b50c19";
    public static string dbe7915d32f12aba9d7609f7a2ff1470() => "d7e7856c5da5962edac89e4d9d265300";
}
}
