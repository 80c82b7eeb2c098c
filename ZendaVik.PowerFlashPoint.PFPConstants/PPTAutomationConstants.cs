namespace ZendaVik.PowerFlashPoint.PFPConstants
{
    /// <summary>
    /// Class PPTAutomationConstants.
    /// </summary>
    public class PPTAutomationConstants
    {
        /// <summary>
        /// The prog identifier
        /// </summary>
        public const string ProgID = "PowerPoint.Application";

        /// <summary>
        /// The published files list filename
        /// </summary>
        public const string PublishedFilesListFilename = "filelist.xml";

        /// <summary>
        /// The tag shapes
        /// </summary>
        public const string tagShapes = "v:shapes";
        /// <summary>
        /// The tag style
        /// </summary>
        public const string tagStyle = "style";
        /// <summary>
        /// The tag left
        /// </summary>
        public const string tagLeft = "left";
        /// <summary>
        /// The tag top
        /// </summary>
        public const string tagTop = "top";
        /// <summary>
        /// The tag width
        /// </summary>
        public const string tagWidth = "width";
        /// <summary>
        /// The tag height
        /// </summary>
        public const string tagHeight = "height";
        /// <summary>
        /// The XML header tag
        /// </summary>
        public const string xmlHeaderTag = "<ImageInfo xmlns:v=\"urn:schemas-microsoft-com:vml\">";
        /// <summary>
        /// The image tag closer
        /// </summary>
        public const string imgTagCloser = "</img>";
        /// <summary>
        /// The XML header tag closer
        /// </summary>
        public const string xmlHeaderTagCloser = "</ImageInfo>";
    }
}
