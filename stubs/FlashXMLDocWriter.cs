// Stand-in for the FlashConverter XML writer of the maker's ZendaVik.Utils library, which is not
// to be had: only the members that the PowerFlashPoint libraries call. It writes the XML that the
// FlashConverter compiler reads to make the SWF: the movie header as root, the background, the
// definitions and the timeline nodes, in call order. A timeline node (place, remove, script,
// show frame) goes on the main timeline when its flag is true and into the sprite last defined
// when it is false. A translation or a clip-event script belongs to the object placed last, so
// it is written inside that place node whatever its flag.
using System.Drawing;
using System.Globalization;
using System.Xml;
using ZendaVik.Utils.XML;

namespace ZendaVik.Utils.FlashConverter
{
    public class FlashXMLDocWriter : XMLDocWriter
    {
        XmlNode spriteNode;
        XmlNode placedNode;

        public void CreateMovieHeaderNode(MovieAttributes movie)
        {
            CreateRootNode("Movie");
            Write(rootNode, null, "left", movie.left, "top", movie.top, "right", movie.right, "bottom", movie.bottom,
                "frameRate", movie.frameRate, "version", movie.version, "compressed", movie.compressed, "jpegQuality", movie.jpegQuality);
        }

        public void AddBackgroundNode(int red, int green, int blue)
        {
            Write(rootNode, "Background", "r", red, "g", green, "b", blue);
        }

        public void AddRectangleShapeNode(ShapeNodeInfo shape)
        {
            Rectangle r = shape.rectangle;
            FillStyleNodeInfo fill = shape.fillInfo;
            XmlElement node = Write(rootNode, "Shape", "id", shape.id, "type", shape.type,
                "left", r.Left, "top", r.Top, "right", r.Right, "bottom", r.Bottom);
            if (fill.imageFile != null)
            {
                Write(node, "ImageFill", "style", fill.style, "file", fill.imageFile);
            }
            else
            {
                WriteColor(Write(node, "ColorFill", "style", fill.style, "hasAlpha", fill.hasAlpha), fill.color, fill.hasAlpha);
            }
        }

        public void AddSpriteNode(string id, string exportName = null)
        {
            spriteNode = Write(rootNode, "Sprite", "id", id, "exportName", exportName);
        }

        /// <param name="id">a number or a name</param>
        public void AddExtSpriteNode(object id, string swfFile, string exportName = null)
        {
            Write(rootNode, "ExtSprite", "id", id, "file", swfFile, "exportName", exportName);
        }

        public void AddSoundNode(string id, string soundFile, string exportName)
        {
            Write(rootNode, "Sound", "id", id, "file", soundFile, "exportName", exportName);
        }

        public void AddFontNode(FontInfo font, string id)
        {
            Write(rootNode, "Font", "id", id, "name", font.Name, "size", font.Size, "bold", font.Bold, "italic", font.Italic,
                "antialias", font.Antialias, "embedded", font.Embedded, "charset", font.Charset);
        }

        public void AddHTMLTextEditNode(TextEditNodeInfo text)
        {
            Rectangle r = text.rectangle;
            XmlElement node = Write(rootNode, "EditText", "id", text.id, "variable", text.variableName, "fontID", text.fontID,
                "left", r.Left, "top", r.Top, "right", r.Right, "bottom", r.Bottom, "html", text.isContentHTML,
                "noSelect", text.noSelect, "readOnly", text.readOnly, "wordWrap", text.wordWrap);
            WriteColor(node, text.textColor, false);
            node.InnerText = text.content;
        }

        public void AddText2Node(Text2NodeInfo text)
        {
            XmlElement node = Write(rootNode, "Text", "id", text.id, "fontID", text.fontID, "left", text.left, "top", text.top,
                "alignment", text.textAlignment, "alpha", text.alpha);
            WriteColor(node, text.textColor, false);
            node.InnerText = text.contentText;
        }

        public void AddButtonNode(ButtonNodeInfo button)
        {
            Write(rootNode, "Button", "id", button.id, "up", button.objectIDUp, "down", button.objectIDDown, "over", button.objectIDOver,
                "hitTest", button.objectIDHitTest, "advanceMode", button.advanceMode, "hasMenu", button.hasMenu).InnerText = button.script;
        }

        public void AddPlaceObjectNode(string id, string depth, string type, bool mainTimeline)
        {
            AddPlaceObjectNode(id, null, depth, type, mainTimeline);
        }

        public void AddPlaceObjectNode(string id, string name, string depth, string type, bool mainTimeline)
        {
            placedNode = Write(Timeline(mainTimeline), "PlaceObject", "id", id, "name", name, "depth", depth.Trim(), "type", type);
        }

        public void AddTranslateNode(int x, int y, bool mainTimeline)
        {
            Write(placedNode, "Translate", "x", x, "y", y);
        }

        public void AddSpriteScriptNode(string script, bool mainTimeline)
        {
            Write(placedNode, "SpriteScript").InnerText = script;
        }

        public void AddScriptNode(string script, bool mainTimeline)
        {
            Write(Timeline(mainTimeline), "Script").InnerText = script;
        }

        public void AddRemoveObjectNode(int depth, bool mainTimeline)
        {
            Write(Timeline(mainTimeline), "RemoveObject", "depth", depth);
        }

        public void AddShowFrameNode(int frames, bool mainTimeline)
        {
            Write(Timeline(mainTimeline), "ShowFrame", "count", frames);
        }

        XmlNode Timeline(bool mainTimeline)
        {
            return mainTimeline ? rootNode : spriteNode;
        }

        /// <summary>
        /// Adds a node of that name under parent (or takes parent itself when name is null) and
        /// sets the name and value pairs that have a value as its attributes.
        /// </summary>
        XmlElement Write(XmlNode parent, string name, params object[] attributes)
        {
            XmlElement node = name == null ? (XmlElement)parent : AddChild(parent, name, true);
            for (int i = 0; i < attributes.Length; i += 2)
            {
                object value = attributes[i + 1];
                if (value != null)
                {
                    node.SetAttribute((string)attributes[i], value is bool ? XmlConvert.ToString((bool)value) : System.Convert.ToString(value, CultureInfo.InvariantCulture));
                }
            }
            return node;
        }

        void WriteColor(XmlElement node, Color color, bool withAlpha)
        {
            Write(node, null, "r", color.R, "g", color.G, "b", color.B, "a", withAlpha ? (object)color.A : null);
        }
    }
}
