/*
 * Holds settings as plain read-write properties: login credentials, phone format and filter
 * strings, a URL filter, a feature identifier, a hub address, and min/max pairs of interval
 * values. The constructor gives every property a default, so a new instance is complete.
 */
using System.Runtime.CompilerServices;

namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsSaveOnlyHasPhone { get; set; }
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        public string FilterUrls { get; set; }
        public string FeatureId { get; set; }
        public string HubUrl { get; set; }

        public AppSettings()
        {
            // Credentials start as empty strings, not null.
            Username = "";
            Password = "";
            // These three string defaults come from Module1.SERT calls, each given a string and a
            // number.
            PhoneFormat = global::Module1.SERT("359761223", 1359761223);
            FilterPhoneInitial = global::Module1.SERT("222261109", 222261109);
            IsSaveOnlyHasPhone = false;
            // Every interval pair defaults to minimum 1 and maximum 5, so Min never exceeds Max by
            // default.
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = global::Module1.SERT("2096101548", 2096101548);
            // nameof gives the text "FrmUsedcarsMotopfoheBg" at compile time, so renaming that
            // type updates this default.
            FeatureId = nameof(FrmUsedcarsMotopfoheBg);
            // The default hub address is the local loopback interface, port 5280, path /hub.
            HubUrl = "http://127.0.0.1:5280/hub";
        }
    }
}
