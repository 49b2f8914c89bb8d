using Sunny.UI;

namespace Obsalin
{
    /// <summary>
    /// The texts of the forms, in English.
    /// </summary>
    public class CT : BaseConfig<CT>
    {
        public string Category = "Category";
        public string LimitResults = "Limit results";
        public string Data = "Data";
        public string SaveToList = "Save to list";
        public string Options = "Options";
        public string IsDebug = "Debug";
        public string IsLoadImages = "Load images";
        public string Start = "Start";
        public string Stop = "Stop";
        public string Continue = "Continue";
        public string ExportToExcel = "Export to Excel";
        public string OtherOptions = "Other options";
        public string Actions = "Actions";
        public string ClearCache = "Clear cache";
        public string Test = "Test";
        public string Process = "Process";
        public string Results = "Results";
        public string Logs = "Logs";
        public string Filters = "Filters";
        public string Login = "Login";
        public string Username = "Username";
        public string Password = "Password";
        public string IsSaveOnlyHasPhone = "Save only items that have a phone";
        public string Interval = "Interval";
        public string GetList = "Get list";
        public string GetDetail = "Get detail";
        public string NextPage = "Next page";
        public string Seconds = "seconds";
        public string FilterBlockedUrls = "Blocked URLs";
        public string ResetDefault = "Reset default";
        public string PhoneInitial = "Phone initial";
        public string Time = "Time";
        public string Tool = "Tool";
        public string Message = "Message";
    }
}
