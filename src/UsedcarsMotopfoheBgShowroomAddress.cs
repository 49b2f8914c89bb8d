/*
 * Holds a showroom's postal address and map coordinates as plain, settable string properties, and
 * also exposes a set of parameterless static methods that each return one fixed string literal.
 * The properties have no validation or logic, so each starts as null and keeps whatever a caller
 * or serializer assigns. An instance is reached from the user data type through its
 * showroom_address property.
 */
using System.Net.Http;

namespace Obsalin
{
public class UsedcarsMotopfoheBgShowroomAddress
{
    /// <summary>
    /// Kept as a string rather than a number, so a code with leading zeros keeps them. Unlike its
    /// siblings it is capitalised, so any mapping that matches names exactly would treat it
    /// differently from the lowercase fields.
    /// </summary>
    public string Pincode { get; set; }
    public string addressLine1 { get; set; }
    public string addressLine2 { get; set; }
    public string locality { get; set; }
    public string city { get; set; }
    public string state { get; set; }
    /// <summary>
    /// Latitude and longitude stay as text and are never parsed here. A caller that needs numbers
    /// must parse them itself, and parsing "12.97" under a culture that uses a comma as decimal
    /// separator would misread it, so invariant-culture parsing is the dependable choice.
    /// </summary>
    public string latitude { get; set; }
    public string longitude { get; set; }

    /// <summary>
    /// Each of these static methods ignores instance state and takes no input, so it can be called
    /// without building an address. It returns a compile-time literal, and because C# interns
    /// literals every call yields the same string instance.
    /// </summary>
    public static string fffcfe9492f57696d9fb7ea5c6c49b87() => "d8bae13386f89bc6c7b2abdc586530f0";
    public static string ee36a43d3623509df1fdbd76e417bf82() => "d4ec5a675d2b4de62332f09d6b5dd672";
    public static string d5d25a8827c84b438c8b1bc2ca3dacef() => "dc3ce53bc210a0565ba261b0554f537d";
    public static string f7580f9a8b1134a684aa7e8a0b4445c8() => "d09276e69106f89c2685ad7c3938a7e6";
    public static string c375d31a85da10dd954c82d5fc3f1618() => "beea8b936e11320c2ee44f495ee3a154";
    public static string f05ef12df80bcddb8e1e02a408d3cd29() => "f3aa068887d0ef9703cf460b960eb343";
    public static string ee5211f4d1f8124b6303f9a99f997d75() => "d71bb5de87cd75c87f9fb1d8df29f2d0";
    public static string d06b21e421a2d5bc922b893fd4fdf890() => "c136bc7301b5626d6acfec51e254ce3f";
    public static string d51d922d1dcb9b095490c52b933e0529() => "d2c6a0879add1faa7848f718da45596d";
    public static string dfd1b3cd40a7aa3e44d15a2e754d7b93() => "d52e83e7db9e215c00caa9081fbbba59";
    public static string dc281b6f0d10200d1d312aed03ec8e81() => "db2fb2815e71faa227939c6cd59239b6";
    public static string d29f6e504927ad2d5527ef1a61e71a4b() => "dae8ad5c586b6ae8f0acc8f0ddd48265";
    public static string deaee4f497761faf789fdff7e50d9d08() => "a19f0ce9c1a2a27c360007385834a504";
    public static string yfd8bd13d0ybcycey2e52f0b4a56620a() => "y1dfff6ab9y1f6429y39df5cb88e3568";
    public static string y4c86ec8156f47ebyyb44574y0cd5y6c() => "y4y75yccc5yfca9a93318966e3a49730";
    public static string f6ca192372816ca78a30450bc3d1b9c7() => "y07266yyaae8c482d43d4d86e3307ay8";
    public static string ya7b9ebb80b9d36ea9b400a9y328faa6() => "yef8a5fca708eb57a22832e1addcd236";
    public static string ycc4y6ca5ff09e26019cb69yba549a92() => "y3d9cdy9191ey474d120ycbaf9efb4b9";
    public static string y0f530cy8d45771635y0by773f83817b() => "y20y9d24ffb05feyc00aeedyfy5d025b";
    public static string y47879afe2142170a72af878a7b465ef() => "y30c591aae96d491y8d39a678ba8007y";
    /// <summary>
    /// Follows the same pattern as the methods above: a constant expression body with no branching,
    /// so it cannot fail or return null.
    /// </summary>
    public static string yb76274d6dd3ef7yab5d4y8b6yd68b5e() => "d2586a5362dce92bdcd223afe1d6e50e";
    public static string y498yb5a80e014yb5b393dee187yc3bd() => "dc9394b11e2edaf15a6e9d80653a008a";
    public static string y82fc61ea173ba8dbdbad051e88fb05f() => "y69cyy3cb5dbb98b7bb1052d9be22df5";
    public static string fdb728d42affea1becc420ac0ca10d3b() => "y1a140b66750d9a56ffdaa9a030c4e61";
    public static string yaeb262e361cbb12ey0d229aca0beb8b() => "f676d4566764112d1f080f413fe8dd3e";
    public static string dbbcc0cb1cbed8eb30870811fffa55e5() => "y6a88y9e99b4y6df281caf6d5afefac5";
    public static string ydee4199b791d08yf58e98533f033537() => "yfaa727fbcf076b32ea53082a5868316";
    public static string ya9e58ef9bf79dffbfaecyff548ded27() => "df57119465d3f7ed199b690b6f4d36e8";
    public static string ydf01153y4c06c9c53caydac73cfd7c0() => "yayyb9b7232e40a74fec0971c1d97dy6";
    public static string ya99e78yc14b0ee4659ba6d2ce14644e() => "y77eay23244ffba5b82a44934d77deff";
    public static string eab6b59060f242a43bd8c9ed6198cd39() => "y50bc11ae4f0608f6cf168cfc5byc0y9";
    public static string cf7c9a42c9d7d2af543349d9fdb37a47() => "y4a5ey8ceb026e9yd2y454y60cd86edy";
    public static string ycd676e3f9y35663b2e4b432307ydc5f() => "yf4639701173a77a3y157y3630ce7cd3";
    /// <summary>
    /// Last of the constant-returning methods, and the last member of the class; adding a field
    /// here does not affect any of them.
    /// </summary>
    public static string yd89b72b2932c59ybecy3c4483b8304b() => "c3ba330de9da594dc87949b6fabf0806";
}
}
