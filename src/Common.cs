namespace Obsalin
{
    public class Common
    {
        /// <summary>
        /// Records that the feature was used. It checks nothing.
        /// </summary>
        public void LogHitLisence(string featureId)
        {
            App.Debug("LogHitLisence " + featureId, "Licence");
        }
    }
}
