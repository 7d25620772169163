// Replacement for the rate-box plugin's conditions: the values that RateBox checks before it asks.
namespace PaperPlaneTools
{
    public class RateBoxConditions
    {
        public bool RequireInternetConnection;
        public int DelayAfterInstallInSeconds;
        public int DelayAfterLaunchInSeconds;
        public int MinSessionCount;
        public int PostponeCooldownInSeconds;
    }
}
