using System;
using Newtonsoft.Json;

namespace Obsalin
{
    /// <summary>
    /// A tool's settings and where its run stands, saved as JSON. A run's state is not saved.
    /// </summary>
    public class AppSession
    {
        public AppSettings Cfg { get; set; } = new AppSettings();
        public string LastProcess { get; set; }
        [JsonIgnore]
        public bool IsProcessing { get; set; }
        [JsonIgnore]
        public bool IsStopScroll { get; set; }
        public DateTime LastUpdate { get; set; }
    }
}
