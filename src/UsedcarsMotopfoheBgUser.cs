/*
 * Wraps one UsedcarsMotopfoheBgUserData object in a property named data.
 */
namespace Obsalin
{
    public class UsedcarsMotopfoheBgUser
    {
        public UsedcarsMotopfoheBgUserData data { get; set; }
    }
}
