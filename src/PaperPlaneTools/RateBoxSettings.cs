/*
 * Rate box options, with iOS review switched off by default.
 */
namespace PaperPlaneTools
{
    public class RateBoxSettings
    {
        public RateBoxSettings ()
        {
            UseIOSReview = false;

        }

        public bool UseIOSReview { get; set; }
    }
}
