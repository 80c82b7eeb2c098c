namespace ZendaVik.PowerFlashPoint.PFPConstants
{
    /// <summary>
    /// Class InterfaceConstants.
    /// </summary>
    public class InterfaceConstants
    {
        #region InterfaceSettings.xml

        /// <summary>
        /// The interface settings file
        /// </summary>
        public const string InterfaceSettingsFile = "settings.xml";
        /// <summary>
        /// The node current settings
        /// </summary>
        public const string NodeCurrentSettings = "Current";
        /// <summary>
        /// The node default settings
        /// </summary>
        public const string NodeDefaultSettings = "Default";
        /// <summary>
        /// The node video
        /// </summary>
        public const string NodeVideo = "Video";
        /// <summary>
        /// The node audio
        /// </summary>
        public const string NodeAudio = "Audio";
        /// <summary>
        /// The node jpeg quality
        /// </summary>
        public const string NodeJpegQuality = "JpegQuality";
        /// <summary>
        /// The node frame rate
        /// </summary>
        public const string NodeFrameRate = "FrameRate";
        /// <summary>
        /// The node version
        /// </summary>
        public const string NodeVersion = "Version";
        /// <summary>
        /// The node compressed
        /// </summary>
        public const string NodeCompressed = "Compressed";
        /// <summary>
        /// The node back color
        /// </summary>
        public const string NodeBackColor = "BackColor";
        /// <summary>
        /// The node red
        /// </summary>
        public const string NodeRed = "R";
        /// <summary>
        /// The node green
        /// </summary>
        public const string NodeGreen = "G";
        /// <summary>
        /// The node blue
        /// </summary>
        public const string NodeBlue = "B";
        /// <summary>
        /// The node name
        /// </summary>
        public const string NodeName = "Name";


        /// <summary>
        /// The node general
        /// </summary>
        public const string NodeGeneral = "General";
        /// <summary>
        /// The node slide show option
        /// </summary>
        public const string NodeSlideShowOption = "SlideShowOption";
        /// <summary>
        /// The node include hidden slides
        /// </summary>
        public const string NodeIncludeHiddenSlides = "IncludeHiddenSlides";
        /// <summary>
        /// The node show powered link
        /// </summary>
        public const string NodeShowPoweredLink = "ShowPoweredLink";
        /// <summary>
        /// The node include transition
        /// </summary>
        public const string NodeIncludeTransition = "IncludeTransition";
        /// <summary>
        /// The node bit rate
        /// </summary>
        public const string NodeBitRate = "BitRate";
        /// <summary>
        /// The node ster io mode
        /// </summary>
        public const string NodeSterioMode = "SterioMode";

        /// <summary>
        /// The node player
        /// </summary>
        public const string NodePlayer = "Player";
        /// <summary>
        /// The node prompt
        /// </summary>
        public const string NodePrompt = "Prompt";

        /// <summary>
        /// The node output
        /// </summary>
        public const string NodeOutput = "Output";
        /// <summary>
        /// The node custom anim behavior
        /// </summary>
        public const string NodeCustomAnimBehavior = "CustomAnimBehavior";

        /// <summary>
        /// The node additional features
        /// </summary>
        public const string NodeAdditionalFeatures = "AdditionalFeatures";
        /// <summary>
        /// The node single SW fper slide
        /// </summary>
        public const string NodeSingleSWFperSlide = "SingleSWFperSlide";
        /// <summary>
        /// The node hide bg button
        /// </summary>
        public const string NodeHideBgButton = "HideBgButton";
        /// <summary>
        /// The node package for cd
        /// </summary>
        public const string NodePackageForCD = "PackageForCD";
        /// <summary>
        /// The node prompt for HTML
        /// </summary>
        public const string NodePromptForHTML = "PromptForHTML";

        /// <summary>
        /// The node other
        /// </summary>
        public const string NodeOther = "Other";
        /// <summary>
        /// The node presentation type
        /// </summary>
        public const string NodePresentationType = "PresentationType";
        /// <summary>
        /// The node create HTML
        /// </summary>
        public const string NodeCreateHTML = "CreateHTML";
        /// <summary>
        /// The node show navigation BTN
        /// </summary>
        public const string NodeShowNavigationBtn = "ShowNavigationButton";
        /// <summary>
        /// The node skin
        /// </summary>
        public const string NodeSkin = "Skin";
        /// <summary>
        /// The node registration
        /// </summary>
        public const string NodeRegistration = "Registration";
        /// <summary>
        /// The node registrade
        /// </summary>
        public const string NodeRegistrade = "Registrade";
        /// <summary>
        /// The node free ver license link
        /// </summary>
        public const string NodeFreeVerLicenseLink = "FreeVerLicenseLink";
        /// <summary>
        /// The node full ver license link
        /// </summary>
        public const string NodeFullVerLicenseLink = "FullVerLicenseLink";

        #endregion

        #region Dimensions
        /// <summary>
        /// The main movie right
        /// </summary>
        public const int MainMovieRight = 720;
        /// <summary>
        /// The main movie bottom
        /// </summary>
        public const int MainMovieBottom = 550;
        /// <summary>
        /// The jpeg quality maximum
        /// </summary>
        public const int JpegQualityMaximum = 30;
        #endregion

        #region Registry Constants

        /// <summary>
        /// The pfp registry path
        /// </summary>
        public const string PFPRegistryPath = @"SOFTWARE\ZendaVik\PowerFlashPoint";
        /// <summary>
        /// The install path value name
        /// </summary>
        public const string InstallPathValueName = "InstallFolder";

        #endregion

        #region File and Folder Names

        /// <summary>
        /// The temporary folder name
        /// </summary>
        public const string TempFolderName = "Temp";
        /// <summary>
        /// The output folder name
        /// </summary>
        public const string OutputFolderName = "Output";
        /// <summary>
        /// The temporary slides folder
        /// </summary>
        public const string TempSlidesFolder = @"Temp\Slides";
        /// <summary>
        /// The output slides folder
        /// </summary>
        public const string OutputSlidesFolder = @"Output\Slides";
        /// <summary>
        /// The slide tumbnail folder
        /// </summary>
        public const string SlideTumbnailFolder = @"Temp\Thumbnails";

        /// <summary>
        /// The output presentation XML name
        /// </summary>
        public const string OutputPresentationXmlName = @"Presentation.xml";
        /// <summary>
        /// The blank shape ID
        /// </summary>
        public const string BlankShapeID = "BlnkShp99";
        /// <summary>
        /// The blank sprite ID
        /// </summary>
        public const string BlankSpriteID = "BlnkSprite99";

        /// <summary>
        /// The audio ster io mode
        /// </summary>
        public const string AudioSterioMode = "sterio";
        /// <summary>
        /// The audio mono mode
        /// </summary>
        public const string AudioMonoMode = "mono";
        /// <summary>
        /// The default jpeg quality
        /// </summary>
        public const string DefaultJpegQuality = "100";

        /// <summary>
        /// The custom animations XML file name
        /// </summary>
        public const string CustomAnimationsXMLFileName = @"Temp\CustomAnimationsXML.xml";

        /// <summary>
        /// The image library component name
        /// </summary>
        public const string ImageLibraryComponentName = "ImageLib.image";

        /// <summary>
        /// The FXN set jpeg quality for all slides
        /// </summary>
        public const string FxnSetJpegQualityForAllSlides = "SetJepgQualityForAllFiles";

        /// <summary>
        /// The demo thumb nail image file
        /// </summary>
        public const string DemoThumbNailImageFile = @"SupportFiles\demoThumbs.JPG";

        /// <summary>
        /// The trial version extension
        /// </summary>
        public const string TrialVersionExtension = " - Trial version";
        #endregion
    }
}
