// Stand-in for the node descriptions of the maker's FlashConverter library (ZendaVik.Utils), which
// is not to be had: only the members that the PowerFlashPoint libraries call. FlashXMLDocWriter
// writes them into the XML that the FlashConverter compiler reads.
using System.Drawing;

namespace ZendaVik.Utils.FlashConverter
{
    public class MovieAttributes
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
        public float frameRate;
        public byte version;
        public bool compressed;
        public int jpegQuality;

        public void SetAttributes(int left, int top, int right, int bottom, float frameRate, byte version, bool compressed, int jpegQuality)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.frameRate = frameRate;
            this.version = version;
            this.compressed = compressed;
            this.jpegQuality = jpegQuality;
        }
    }

    /// <summary>
    /// A solid colour fill, or an image fill when imageFile is set.
    /// </summary>
    public class FillStyleNodeInfo
    {
        public string style;
        public bool hasAlpha;
        public Color color;
        public string imageFile;

        public void SetColorFillInfo(Color color, bool hasAlpha)
        {
            style = "1";
            this.color = color;
            this.hasAlpha = hasAlpha;
            imageFile = null;
        }

        public void SeImageFillInfo(string imageFile, int style)
        {
            this.style = style.ToString();
            this.imageFile = imageFile;
        }
    }

    public class ShapeNodeInfo
    {
        public string id;
        public string type;
        public Rectangle rectangle;
        public FillStyleNodeInfo fillInfo;

        public void SetRectangleShapeInfo(string id, Rectangle rectangle, FillStyleNodeInfo fillInfo)
        {
            this.id = id;
            type = "rectangle";
            this.rectangle = rectangle;
            this.fillInfo = fillInfo;
        }
    }

    public class ButtonNodeInfo
    {
        public string id;
        public string objectIDUp;
        public string objectIDDown;
        public string objectIDOver;
        public string objectIDHitTest;
        public string advanceMode;
        public string hasMenu;
        public string script;
    }

    public class FontInfo
    {
        public string Name;
        public int Size;
        public bool Bold;
        public bool Italic;
        public bool Antialias;
        public bool Embedded;
        public byte Charset;

        public void SetFontInfo(string name, int size, bool bold, bool italic, bool antialias, bool embedded, byte charset)
        {
            Name = name;
            Size = size;
            Bold = bold;
            Italic = italic;
            Antialias = antialias;
            Embedded = embedded;
            Charset = charset;
        }
    }

    public class TextEditNodeInfo
    {
        public string id;
        public Rectangle rectangle;
        public string variableName;
        public FontInfo fontInfo;
        public Color textColor;
        public bool wordWrap;
        public string content;
        public bool isContentHTML;
        public bool noSelect;
        public bool readOnly;
        public string fontID;

        public void SetTextEditNodeInfo(string id, Rectangle rectangle, string variableName, FontInfo fontInfo, Color textColor, string wordWrap, string content)
        {
            this.id = id;
            this.rectangle = rectangle;
            this.variableName = variableName;
            this.fontInfo = fontInfo;
            this.textColor = textColor;
            this.wordWrap = bool.Parse(wordWrap);
            this.content = content;
        }
    }

    public enum enumTextAlignment
    {
        Center
    }

    public struct Text2NodeInfo
    {
        public string id;
        public string fontID;
        public string contentText;
        public Color textColor;
        public int alpha;
        public int left;
        public int top;
        public enumTextAlignment textAlignment;
    }
}
