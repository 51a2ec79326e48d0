/*
 * Carries four independent colour strings for a theme. Each property reads and writes its own
 * backing field with no validation, parsing or change notification, so any string, including null
 * or empty, is stored as given.
 */
using System.Web;

namespace BookingGateway.Models
{
    public class Theme
    {
        private string _themeColour;
        private string _borderColour;
        private string _borderRGBA;
        private string _gradientColour;

        public Theme() { }

        public string ThemeColour {
            get { return _themeColour; }
            set { _themeColour = value; }
        }
        public string BorderColour {
            get { return _borderColour; }
            set { _borderColour = value; }
        }
        public string BorderRGBA {
            get { return _borderRGBA; }
            set { _borderRGBA = value; }
        }
        public string GradientColour {
            get { return _gradientColour; }
            set { _gradientColour = value; }
        }
    }
}
