namespace ZendaVik.PowerFlashPoint.PFPConstants
{
    /// <summary>
    /// Class GeneralConstants.
    /// </summary>
    public class GeneralConstants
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
        /// The node quality
        /// </summary>
        public const string NodeQuality = "Quality";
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
        /// The node settings
        /// </summary>
        public const string NodeSettings = "Settings";
        /// <summary>
        /// The node name
        /// </summary>
        public const string NodeName = "Name";
        #endregion

        #region Custom Animations
        /// <summary>
        /// The static custom animation
        /// </summary>
        public const string StaticCustomAnimation = "Static";
        /// <summary>
        /// The appear custom animation
        /// </summary>
        public const string AppearCustomAnimation = "Appear";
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
        /// The output presentation XML name
        /// </summary>
        public const string OutputPresentationXmlName = "Presentation.xml";

        /// <summary>
        /// The blank shape ID
        /// </summary>
        public const string BlankShapeID = "BlnkShp99";
        /// <summary>
        /// The blank sprite ID
        /// </summary>
        public const string BlankSpriteID = "BlnkSprite99";
        /// <summary>
        /// The thumbnail buttonstrip information XML name
        /// </summary>
        public const string ThumbnailButtonstripInfoXMLName = @"ThumbnailButtonStripInfo.xml";
        /// <summary>
        /// The slide list buttonstrip information XML name
        /// </summary>
        public const string SlideListButtonstripInfoXMLName = @"SlideListButtonStripInfo.xml";
        /// <summary>
        /// The thumbnail buttonstrip flash XML name
        /// </summary>
        public const string ThumbnailButtonstripFlashXMLName = @"ThumbnailButtonStrip.xml";
        /// <summary>
        /// The slide list buttonstrip flash XML name
        /// </summary>
        public const string SlideListButtonstripFlashXMLName = "SlideListButtonStrip.xml";
        /// <summary>
        /// The thumbnail buttonstrip SWF name
        /// </summary>
        public const string ThumbnailButtonstripSWFName = @"ThumbnailButtonStrip.swf";
        /// <summary>
        /// The slide list buttonstrip SWF name
        /// </summary>
        public const string SlideListButtonstripSWFName = @"SlideListButtonStrip.swf";
        /// <summary>
        /// The slide list information XML name
        /// </summary>
        public const string SlideListInfoXMLName = "SlideListInfo.xml";

        /// <summary>
        /// The support folder name
        /// </summary>
        public const string SupportFolderName = "SupportFiles";
        /// <summary>
        /// The templates folder name
        /// </summary>
        public const string TemplatesFolderName = @"Templates";

        /// <summary>
        /// The transition template folder path
        /// </summary>
        public const string TransitionTemplateFolderPath = @"Templates\Transitions";

        /// <summary>
        /// The caption SWF name
        /// </summary>
        public const string CaptionSWFName = @"Caption.swf";

        /// <summary>
        /// The player flash XML file name
        /// </summary>
        public const string PlayerFlashXMLFileName = "PlayerXML.xml";
        /// <summary>
        /// The player template name
        /// </summary>
        public const string PlayerTemplateName = "PlayerTemplate.swf";
        /// <summary>
        /// The template for withot player
        /// </summary>
        public const string TemplateForWithotPlayer = "WithoutPlayerTemplate.swf";
        /// <summary>
        /// The presentation XML name
        /// </summary>
        public const string PresentationXMLName = @"Pres.xml";
        /// <summary>
        /// The presentation SWF name
        /// </summary>
        public const string PresentationSWFName = @"Pres.swf";
        /// <summary>
        /// The presentation SWF for exe name
        /// </summary>
        public const string PresentationSWFForEXEName = @"PresforExe.swf";
        /// <summary>
        /// The trans information XML file name
        /// </summary>
        public const string TransInfoXmlFileName = "TransInfo.xml";
        /// <summary>
        /// The trans effects name file name
        /// </summary>
        public const string TransEffectsNameFileName = "transitionidtoeffectnames.txt";
        /// <summary>
        /// The slide notes XML file name
        /// </summary>
        public const string SlideNotesXmlFileName = "SlideNotes.xml";
        /// <summary>
        /// The slides folder name
        /// </summary>
        public const string SlidesFolderName = "Slides";
        /// <summary>
        /// The slide tumbnail folder
        /// </summary>
        public const string SlideTumbnailFolder = @"Temp\Thumbnails";
        /// <summary>
        /// The slide name prefix
        /// </summary>
        public const string SlideNamePrefix = "Slide";
        /// <summary>
        /// The slide thumb width
        /// </summary>
        public const int SlideThumbWidth = 200;
        /// <summary>
        /// The slide thumb height
        /// </summary>
        public const int SlideThumbHeight = 150;

        /// <summary>
        /// The presentation folder for single SWF per slide
        /// </summary>
        public const string PresentationFolderForSingleSWFPerSlide = @"Output\SSWFPS";
        /// <summary>
        /// The presentation XML folder for single SWF per slide
        /// </summary>
        public const string PresentationXMLFolderForSingleSWFPerSlide = @"Temp\SSWFPS";

        /// <summary>
        /// The flash player width
        /// </summary>
        public const int FlashPlayerWidth = 785;
        /// <summary>
        /// The flash player height
        /// </summary>
        public const int FlashPlayerHeight = 540;

        /// <summary>
        /// The player preloader format string
        /// </summary>
        public const string PlayerPreloaderFormatString = "Player %d loaded";
        /// <summary>
        /// The presentation preloader format string
        /// </summary>
        public const string PresPreloaderFormatString = "Presentation %d loaded";
        /// <summary>
        /// The preloader SWF file name
        /// </summary>
        public const string PreloaderSWFFileName = "preloader.swf";
        /// <summary>
        /// The preloader width
        /// </summary>
        public const int PreloaderWidth = 216;
        /// <summary>
        /// The preloader height
        /// </summary>
        public const int PreloaderHeight = 41;

        /// <summary>
        /// The publish folder path
        /// </summary>
        public const string PublishFolderPath = @"Temp\Publish";
        /// <summary>
        /// The publish folder name
        /// </summary>
        public const string PublishFolderName = "Publish";

        /// <summary>
        /// The delay template for automatic advance
        /// </summary>
        public const string DelayTemplateForAutoAdvance = @"DelayBetweenAutoAdvances.swf";
        /// <summary>
        /// The delay template for automatic advance ID
        /// </summary>
        public const string DelayTemplateForAutoAdvanceID = "ID_DelayBetweenAutoAdvances";

        /// <summary>
        /// The motion effect supporter SWF file name
        /// </summary>
        public const string MotionEffectSupporterSWFFileName = "MotionEffectSupporter.swf";
        /// <summary>
        /// The sound effect supporter SWF file name
        /// </summary>
        public const string SoundEffectSupporterSWFFileName = "SoundEffectSupporter.swf";

        /// <summary>
        /// The player skin folder path
        /// </summary>
        public const string PlayerSkinFolderPath = @"Templates\PlayerSkin";

        /// <summary>
        /// The thumbnails folder name
        /// </summary>
        public const string ThumbnailsFolderName = "Thumbnails";

        /// <summary>
        /// The font SWF file name
        /// </summary>
        public const string FontSWFFileName = "font.swf";

        /// <summary>
        /// The pubished presentation name in temporary publish
        /// </summary>
        public const string PubishedPresentationNameInTempPublish = @"Modified.htm";
        /// <summary>
        /// The presentation name to be copied to temporary publish
        /// </summary>
        public const string PresentationNameToBeCopiedToTempPublish = @"Modified.ppt";
        /// <summary>
        /// The folder name that contains publish related files
        /// </summary>
        public const string FolderNameThatContainsPublishRelatedFiles = "Modified_files";
        /// <summary>
        /// The slide background image file name
        /// </summary>
        public const string SlideBackgroundImageFileName = "SlideBackgroundImag.jpg";
        /// <summary>
        /// The pptx name to be copied to temporary publish
        /// </summary>
        public const string PPTXNameToBeCopiedToTempPublish = @"Modified.pptx";
        /// <summary>
        /// The first slide thumbnail movie name
        /// </summary>
        public const string FirstSlideThumbnailMovieName = @"FirstSlideThumb.swf";

        /// <summary>
        /// The first slide thumbnail XML name
        /// </summary>
        public const string FirstSlideThumbnailXMLName = @"FirstSlideThumb.xml";
        /// <summary>
        /// The first slide thumb sprite name
        /// </summary>
        public const string FirstSlideThumbSpriteName = "FirstSlideThumb";
        #endregion

        #region Slide Background File Type
        /// <summary>
        /// The slide background fill type color
        /// </summary>
        public const int SlideBackgroundFillTypeColor = 1;

        /// <summary>
        /// The slide background fill type pattern
        /// </summary>
        public const int SlideBackgroundFillTypePattern = 2;

        /// <summary>
        /// The slide background fill type gradient
        /// </summary>
        public const int SlideBackgroundFillTypeGradient = 3;

        /// <summary>
        /// The slide background fill type texture
        /// </summary>
        public const int SlideBackgroundFillTypeTexture = 4;

        /// <summary>
        /// The slide background fill type picture
        /// </summary>
        public const int SlideBackgroundFillTypePicture = 6;
        #endregion

        #region Original FileName
        /// <summary>
        /// The orginal published file name
        /// </summary>
        public const string OrginalPublishedFileName = @"Original.htm";
        #endregion

        #region Demo
        /// <summary>
        /// The product name
        /// </summary>
        public const string ProductName = "PowerFlashPoint";
        /// <summary>
        /// The demo version
        /// </summary>
        public const string DemoVersion = "Demo Version";
        /// <summary>
        /// The powered link
        /// </summary>
        public const string PoweredLink = "Powered link";
        /// <summary>
        /// The demo SWF
        /// </summary>
        public const string DemoSWF = @"caSupport.swf";
        #endregion

        /// <summary>
        /// The custom animations ini file name
        /// </summary>
        public const string CustomAnimationsDatabaseFileName = @"PPT_CustomAnimations.ini";

        /// <summary>
        /// The folder name that contains published original files
        /// </summary>
        public const string FolderNameThatContainsPublishedOriginalFiles = "Original_files";
        /// <summary>
        /// The default name of the presentation
        /// </summary>
        public const string DefaultPresentationName = "Presentation.ppt";

        /// <summary>
        /// The reduction percentage file name without extension
        /// </summary>
        public const string ReductionPercentageFileNameWithoutExtension = "pfp";
        /// <summary>
        /// The reduction percentage PPT
        /// </summary>
        public const string ReductionPercentagePPT = "pfp.ppt";
        /// <summary>
        /// The reduction percentage emf
        /// </summary>
        public const string ReductionPercentageEMF = "pfp.emf";

        /// <summary>
        /// The PPT to XML folder name in temporary
        /// </summary>
        public const string PPTtoXMLFolderNameInTemp = "PPTtoXML";

        /// <summary>
        /// The flash player name
        /// </summary>
        public const string FlashPlayerName = "SAFlashPlayer.exe";
        /// <summary>
        /// The automatic run inf file
        /// </summary>
        public const string AutoRunINFFile = "AutoRun.inf";

        /// <summary>
        /// The windows explorer
        /// </summary>
        public const string WindowsExplorer = "explorer.exe";

        /// <summary>
        /// The help file name
        /// </summary>
        public const string HelpFileName = "POWERFLASHPOINT-HELP.HLP";

        #region File Extensions

        /// <summary>
        /// The extension JPG
        /// </summary>
        public const string ExtensionJPG = ".jpg";
        /// <summary>
        /// The extension XML
        /// </summary>
        public const string ExtensionXML = ".xml";
        /// <summary>
        /// The extension SWF
        /// </summary>
        public const string ExtensionSWF = ".swf";
        /// <summary>
        /// The extension EXE
        /// </summary>
        public const string ExtensionEXE = ".exe";
        /// <summary>
        /// The extension HTM
        /// </summary>
        public const string ExtensionHTM = ".htm";
        /// <summary>
        /// The extension PNG
        /// </summary>
        public const string ExtensionPNG = ".png";


        /// <summary>
        /// The filter SWF
        /// </summary>
        public const string FilterSWF = "*.swf";

        /// <summary>
        /// The file dialog filter EXE
        /// </summary>
        public const string FileDialogFilterEXE = @"Executable file(*.exe)|*.exe";
        /// <summary>
        /// The file dialog filter SWF
        /// </summary>
        public const string FileDialogFilterSWF = @"Flash Movie(*.swf)|*.swf";
        /// <summary>
        /// The file dialog filter PPT
        /// </summary>
        public const string FileDialogFilterPPT = @"Presentation file(*.ppt)|*.ppt";

        #endregion

        #region LinkURL

        /// <summary>
        /// The link buy now
        /// </summary>
        public const string LinkBuyNow = "Links\\BuyNow.url";
        #endregion
    }
}
