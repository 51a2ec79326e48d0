using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Drawing;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// Branding, embedding and analytics settings. The theme colour is stored once, in ThemeColour,
    /// as an OLE colour integer. ThemeColourRGB and the Red, Green and Blue properties are views
    /// over that single value, not separate storage.
    /// </summary>
    public class ConfigureAdvanced
    {
        #region Fields (9)

        string _addressURL;
        bool _allowEmbedInExisting;
        bool _autoDetectMobile;
        /// <summary>
        /// Logo holds the stored image bytes. UploadedFile holds a newly posted file. Both share
        /// the display name "Logo".
        /// </summary>
        byte[] _logo;
        HttpPostedFileBase _uploadedFile;
        /// <summary>
        /// Nullable so an empty form field binds to null. Every colour view reads null as 0, which
        /// is black.
        /// </summary>
        int? _themeColour;
        /// <summary>
        /// The three analytics strings are free text with no validation here.
        /// </summary>
        string _googleAnalytics;
        string _googleAnalytics_TagHead;
        string _googleAnalytics_TagBody;
        #endregion Fields

        #region Properties (13)

        /// <summary>
        /// Gets or sets the address URL.
        /// </summary>
        [Display (Name="Address URL")]
        public string AddressURL
        {
            get { return _addressURL; }
            set { _addressURL = value; }
        }

        /// <summary>
        /// Gets or sets the allow embed in existing.
        /// </summary>
        [Display(Name = "Allow embedding in existing website")]
        public bool AllowEmbedInExisting
        {
            get { return _allowEmbedInExisting; }
            set { _allowEmbedInExisting = value; }
        }

        /// <summary>
        /// Gets or sets the automatic detect mobile.
        /// </summary>
        [Display(Name = "Disable auto detect mobile devices")]
        public bool AutoDetectMobile
        {
            get { return _autoDetectMobile; }
            set { _autoDetectMobile = value; }
        }

        /// <summary>
        /// Gets or sets the logo.
        /// </summary>
        [Display (Name = "Logo")]
        public byte[] Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }

        /// <summary>
        /// Gets or sets the uploaded file.
        /// </summary>
        [Display(Name = "Logo")]
        public HttpPostedFileBase UploadedFile
        {
            get { return _uploadedFile; }
            set { _uploadedFile = value; }
        }
        
        /// <summary>
        /// Gets or sets the theme colour.
        /// </summary>
        [Display(Name = "Theme colour")]
        public int? ThemeColour
        {
            get { return _themeColour; }
            set { _themeColour = value; }
        }


        /// <summary>
        /// Gets or sets the google analytics.
        /// </summary>
        /// <value>
        /// The google analytics.
        /// </value>
        [Display(Name = "Google Analytics")]
        public string GoogleAnalytics
        {
            get { return _googleAnalytics; }
            set { _googleAnalytics = value; }
        }

        /// <summary>
        /// Gets or sets the google analytics_ tag head.
        /// </summary>
        /// <value>
        /// The google analytics_ tag head.
        /// </value>
        [Display(Name = "Tag Manager Head")]
        public string GoogleAnalytics_TagHead
        {
            get { return _googleAnalytics_TagHead; }
            set { _googleAnalytics_TagHead = value; }
        }

        /// <summary>
        /// Gets or sets the google analytics_ tag body.
        /// </summary>
        /// <value>
        /// The google analytics_ tag body.
        /// </value>
        [Display(Name = "Tag Manager Body")]
        public string GoogleAnalytics_TagBody
        {
            get { return _googleAnalytics_TagBody; }
            set { _googleAnalytics_TagBody = value; }
        }

        /// <summary>
        /// Gets or sets the theme colour RGB.
        /// </summary>
        /// <value>
        /// The theme colour RGB.
        /// </value>
        [Display(Name = "Theme colour RGB")]
        public Color ThemeColourRGB
        {
            // OLE colour packs red in the low byte, then green, then blue. For example, RGB(255,
            // 0, 0) gives 255 and RGB(0, 0, 255) gives 16711680. Alpha does not survive the round
            // trip.
            get { return ColorTranslator.FromOle(ThemeColour.GetValueOrDefault()); }
            set { ThemeColour = ColorTranslator.ToOle(value); }
        }

        /// <summary>
        /// Gets or sets the theme colour red.
        /// </summary>
        /// <value>
        /// The theme colour red.
        /// </value>
        [Display(Name = "Theme Colour Red")]
        public int? ThemeColourRed
        {
            // Never returns null, even when ThemeColour is null, because the getter goes through
            // ThemeColourRGB.
            get { return ThemeColourRGB.R; }
            // A null value sets the channel to 0. A value outside 0–255 makes Color.FromArgb throw
            // ArgumentException, including during model binding.
            set { ThemeColourRGB = Color.FromArgb(0, value.GetValueOrDefault(), ThemeColourGreen.GetValueOrDefault(), ThemeColourBlue.GetValueOrDefault()); }
        }

        /// <summary>
        /// Gets or sets the theme colour green.
        /// </summary>
        /// <value>
        /// The theme colour green.
        /// </value>
        [Display(Name = "Theme Colour Green")]
        public int? ThemeColourGreen
        {
            get { return ThemeColourRGB.G; }
            set { ThemeColourRGB = Color.FromArgb(0, ThemeColourRed.GetValueOrDefault(), value.GetValueOrDefault(), ThemeColourBlue.GetValueOrDefault()); }
        }

        /// <summary>
        /// Gets or sets the theme colour blue.
        /// </summary>
        /// <value>
        /// The theme colour blue.
        /// </value>
        [Display(Name = "Theme Colour Blue")]
        public int? ThemeColourBlue
        {
            get { return ThemeColourRGB.B; }
            set { ThemeColourRGB = Color.FromArgb(0, ThemeColourRed.GetValueOrDefault(), ThemeColourGreen.GetValueOrDefault(), value.GetValueOrDefault()); }
        }
        #endregion Properties
    }
}
