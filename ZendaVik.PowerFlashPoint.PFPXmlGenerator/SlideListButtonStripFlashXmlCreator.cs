/*
 * Generates the FlashXMLDocWriter document for a vertical slide-list strip, with one clickable
 * text button per slide plus a movable highlight. LoadButtonStripSlideListInfo fills a
 * SlideListButtonStripInfo from a settings XML, and SetSlideListXmlPath names the XML that holds
 * the slide titles. CreateButtonStripSlideListXml must come after both. It measures every title to
 * size the movie, then writes the background, highlight sprite, font, buttons and a closing blank
 * shape. Each button's release script jumps the presentation to its slide and moves the highlight
 * instance sel onto the clicked button.
 */
using System;
using System.IO;
using System.Drawing;
using System.Xml;
using ZendaVik.Utils.GeneralFunctions;
using ZendaVik.Utils.FlashConverter;
using ZendaVik.Utils.XML;
using System.Collections.Generic;

namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
    public struct ButtonStripInfo
    {
        public int Width;
        public int SpaceBetweenButtons;
        public int ButtonWidth;
        public int ButtonHeight;

        public Color BackgroundColor;
        public Color SelColor;
        public Color MouseOverColor;
        public Color ImageborderColor;
        public string Directory;
    }

    /// <summary>
    /// Layout and colours read by LoadButtonStripSlideListInfo; Width becomes the movie width,
    /// ButtonWidth the button width and SpaceBetweenButtons the vertical gap between buttons.
    /// </summary>
    public struct SlideListButtonStripInfo
    {
        public int Width;
        public int SpaceBetweenButtons;
        public int ButtonWidth;
        public int ButtonHeight;

        public Color BackgroundColor;
        public Color SelColor;
        public Color ButtonColor;
        public Color TextColor;
    }

    public class SlideListButtonStripFlashXmlCreator
    {
        /// <summary>
        /// Passed as the last argument of MovieAttributes.SetAttributes for the strip movie.
        /// </summary>
        public int jpegCompression = 100;
        /// <summary>
        /// Both paths stay null until set; CreateButtonStripSlideListXml throws while either is
        /// null, and the second one is set only by LoadButtonStripSlideListInfo.
        /// </summary>
        public string SlideListXmlPath;
        public String ButtonStripSlideListInfoXmlPath;

        SlideListButtonStripInfo buttonSlideListInfo;

        public void SetSlideListXmlPath(string slideListXmlPath)
        {
            SlideListXmlPath = slideListXmlPath;
        }

        /// <summary>
        /// Reads width and spaceBetweenButtons from the root element, width and height from Button,
        /// and r, g and b from Background, SelColor, ButtonColor and TextColor. Int32.Parse and
        /// Byte.Parse throw on non-numeric text, and Byte.Parse also throws on a channel outside 0
        /// to 255, leaving the info only partly filled.
        /// </summary>
        public void LoadButtonStripSlideListInfo(string buttonStripSlideListInfoXmlPath)
        {
            XMLDocReader xmlDocReader = new XMLDocReader();

            XmlNode node = null;

            ButtonStripSlideListInfoXmlPath = buttonStripSlideListInfoXmlPath;
            xmlDocReader.LoadDocument(ButtonStripSlideListInfoXmlPath);
            node = xmlDocReader.CurrentNode;
            string strVal = XMLDocReader.GetAttributeValue(node, "width");

            buttonSlideListInfo.Width = Int32.Parse(strVal);

            strVal = XMLDocReader.GetAttributeValue(node, "spaceBetweenButtons");
            buttonSlideListInfo.SpaceBetweenButtons = Int32.Parse(strVal);

            node = xmlDocReader.GetNode("Button");
            strVal = XMLDocReader.GetAttributeValue(node, "width");
            buttonSlideListInfo.ButtonWidth = Int32.Parse(strVal);

            strVal = XMLDocReader.GetAttributeValue(node, "height");

            buttonSlideListInfo.ButtonHeight = Int32.Parse(strVal);

            node = xmlDocReader.GetNode("Background");
            strVal = XMLDocReader.GetAttributeValue(node, "r");
            byte R = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "g");
            byte G = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "b");
            byte B = Byte.Parse(strVal);
            buttonSlideListInfo.BackgroundColor = Color.FromArgb(R, G, B);

            node = xmlDocReader.GetNode("SelColor");
            strVal = XMLDocReader.GetAttributeValue(node, "r");
            R = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "g");
            G = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "b");
            B = Byte.Parse(strVal);
            buttonSlideListInfo.SelColor = Color.FromArgb(R, G, B);
            
            node = xmlDocReader.GetNode("ButtonColor");
            strVal = XMLDocReader.GetAttributeValue(node, "r");
             R = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "g");
             G = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "b");
             B = Byte.Parse(strVal);
            buttonSlideListInfo.ButtonColor = Color.FromArgb(R, G, B);
            
            node = xmlDocReader.GetNode("TextColor");
            strVal = XMLDocReader.GetAttributeValue(node, "r");
            R = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "g");
            G = Byte.Parse(strVal);
            strVal = XMLDocReader.GetAttributeValue(node, "b");
            B = Byte.Parse(strVal);
            buttonSlideListInfo.TextColor = Color.FromArgb(R, G, B);
        }

        public void CreateButtonStripSlideListXml(string outPutFile)
        {
            if (SlideListXmlPath == null)
                throw new ApplicationException("Set SlideListXmlPath");

            if(ButtonStripSlideListInfoXmlPath == null)
                throw new ApplicationException("Set ButtonStripSlideListInfoXmlPath");

            XMLDocReader xmlDocReader = new XMLDocReader();
            XmlNode node;
            string strVal;
            string fontID="stripFontID";
            string  strNodeText;
            List<string> buttonTexts = new List<string>();
            xmlDocReader.LoadDocument(SlideListXmlPath);
            node = xmlDocReader.CurrentNode;

            // The slide count is the number of children of the root, but titles are then fetched
            // by the names slide1 to slideN, not by position.
            int totalSlides = node.ChildNodes.Count;

            int total_height;
            int button_length;
            int button_height;
            int no_of_lines;
            int i;

            total_height = 0;

            // A title wraps every 45 characters. Each line takes 8 px, one extra 8 px line is
            // added, and there is 5 px of padding above and below.
            const int MAX_CHARS = 45;
            const int TEXT_HEIGHT = 8;
            const int X_TEXT_PADDING = 5; //5 pixels left and right padding
            // Calculate total height

            for (i = 1; i <= totalSlides; i++)
            {
                strVal = "slide" + i.ToString();
                node = xmlDocReader.GetNode(strVal);
                strNodeText = node.InnerText;
                buttonTexts.Add(strNodeText);
                button_length = strNodeText.Length;
                // An exact multiple of 45 is not rounded up: 44 or 45 characters give 1 line, 46
                // or 90 give 2, and an empty title still counts as 1. The height is then (lines +
                // 1) × 8 + 10, so 26 px for one line and 34 px for two.
                no_of_lines = button_length / MAX_CHARS + 1;




                if (button_length > 0 && button_length % MAX_CHARS == 0)
                    no_of_lines--;


                button_height = (no_of_lines + 1) * TEXT_HEIGHT + 2 * X_TEXT_PADDING;

                // Each button contributes its height plus one gap.
                total_height += (button_height + buttonSlideListInfo.SpaceBetweenButtons);
            }
            // A final gap and 2 px close the strip; for example, two one-line buttons with a 5 px
            // gap give 31 + 31 + 5 + 2 = 69.
            total_height += buttonSlideListInfo.SpaceBetweenButtons + 2;
        // Initialise the FlashXMLDocWriter


            MovieAttributes movieAttributes=new MovieAttributes();

            FillStyleNodeInfo fillStyleNodeInfo = new FillStyleNodeInfo();
            ShapeNodeInfo shapeNodeInfo = new ShapeNodeInfo();
            ButtonNodeInfo buttonNodeInfo = new ButtonNodeInfo();
            TextEditNodeInfo textNodeInfo = new TextEditNodeInfo();


            int width;
            int height;
            width = buttonSlideListInfo.Width;
            height = total_height;

            movieAttributes.SetAttributes(0,0,width,height,24,7,true, jpegCompression);

	        FlashXMLDocWriter flashXMLWriter;
	        flashXMLWriter= new FlashXMLDocWriter();
	        flashXMLWriter.CreateMovieHeaderNode(movieAttributes);

            byte r, g, b;
            r = buttonSlideListInfo.BackgroundColor.R;
            g = buttonSlideListInfo.BackgroundColor.G;
            b = buttonSlideListInfo.BackgroundColor.B;
            flashXMLWriter.AddBackgroundNode(r, g, b);

            

            string input;

            // The highlight is sized to the first title's button, so at least one slide is
            // required; with none, this index throws ArgumentOutOfRangeException.
            input = buttonTexts[0];
            button_length = input.Length;


           
            

            no_of_lines = button_length / MAX_CHARS + 1;

            if (button_length > 0 && button_length % MAX_CHARS == 0)
                no_of_lines--;


            button_height = (no_of_lines + 1) * TEXT_HEIGHT + 2 * X_TEXT_PADDING;

            

            

            // The highlight rectangle is 4 px taller than the first button and 1 px narrower than
            // the strip.
            height = button_height + 4;
            width = width - 1;
            Rectangle rect = Rectangle.FromLTRB(0, 0, width, height);
            Rectangle rect1 = Rectangle.FromLTRB(0, 0, 2, 2);
            // Alpha 0 makes this colour fully transparent.
            Color blnkBorderColor = Color.FromArgb(0, 255, 255, 255);

            fillStyleNodeInfo.SetColorFillInfo(blnkBorderColor, true);
            shapeNodeInfo.SetRectangleShapeInfo("blnkShp", rect1, fillStyleNodeInfo);


            //Add A blank shape so that there is no gap

            flashXMLWriter.AddRectangleShapeNode(shapeNodeInfo);
            flashXMLWriter.AddPlaceObjectNode("blnkShp", " 0", "Shape", true);
            flashXMLWriter.AddTranslateNode(1, 0, true);

            // The highlight is shape 101 wrapped in sprite 102, placed as instance sel at depth 2
            // and shifted 2 px right; the button scripts later move and resize sel.
            Color selBgColor=buttonSlideListInfo.SelColor;
            fillStyleNodeInfo.SetColorFillInfo( selBgColor, true);
            shapeNodeInfo.SetRectangleShapeInfo("101", rect, fillStyleNodeInfo);
            
            flashXMLWriter.AddRectangleShapeNode(shapeNodeInfo);
            flashXMLWriter.AddSpriteNode ("102");
            flashXMLWriter.AddPlaceObjectNode ("101", " 1","Shape",false);
            flashXMLWriter.AddShowFrameNode (1,false);
            flashXMLWriter.AddPlaceObjectNode ("102", "sel","2","Sprite",true);
            flashXMLWriter.AddTranslateNode (2, 0, true);
            
            // Depths and ids advance per slide. Slide 1 gets shape 103, text sprite 104, text
            // field txtEdit501 at depth 3 and button sldListbtn1 at depth 4. Slide 2 continues
            // with 105, 106, txtEdit502 and depths 5 and 6.
            int depth = 2;
            
            int offset = 0;
            int buttonId = 102;

            int objID = 500;
            int spaceBetween = buttonSlideListInfo.SpaceBetweenButtons;

            int buttonWidth = buttonSlideListInfo.ButtonWidth;
            int left = 2;
            // Buttons start one gap below the top and 2 px from the left, matching the highlight's
            // x offset.
            int top = buttonSlideListInfo.SpaceBetweenButtons;

            // One embedded 8 pt Arial font, shared by every text field through fontID.
            FontInfo fontInfo=new FontInfo();
            fontInfo .Bold =false;
            fontInfo.Italic =false;
            fontInfo.Antialias =false;
            fontInfo.Embedded =true;
            fontInfo.Charset =0;
            fontInfo.Name ="Arial";
            fontInfo.Size =8;
            flashXMLWriter.AddFontNode(fontInfo,fontID);

            Color forContentColor= buttonSlideListInfo.TextColor;
            string wordWrap="false";
            string objId="";
            for (i = 0; i < totalSlides; i++)
            {
                depth++;
                buttonId++;
                offset++;
                objID++;
                objId="txtEdit"+objID;
                string content=buttonTexts [i];
                button_length = buttonTexts[i].Length;
                no_of_lines = button_length / MAX_CHARS + 1;
                if (button_length > 0 && button_length % MAX_CHARS == 0)
                    no_of_lines--;

                // The constant 10 equals 2 × X_TEXT_PADDING, so these heights match the ones
                // summed into total_height.
                button_height = (no_of_lines +1) * TEXT_HEIGHT + 10;

                // The text field and its background shape share the same rectangle.
                Rectangle textRect = Rectangle.FromLTRB (0, 0, buttonWidth, button_height);
                rect = Rectangle.FromLTRB(0, 0, buttonWidth, button_height);
                Color bgColor= buttonSlideListInfo.ButtonColor ;
                fillStyleNodeInfo.SetColorFillInfo(bgColor, true);
                shapeNodeInfo.SetRectangleShapeInfo(buttonId.ToString (), rect, fillStyleNodeInfo);
                flashXMLWriter.AddRectangleShapeNode(shapeNodeInfo);

                buttonId++;
                textNodeInfo.SetTextEditNodeInfo(objId,textRect,"TextField"+ offset.ToString ()  ,fontInfo,forContentColor,wordWrap,content);
                textNodeInfo.isContentHTML =false;
                textNodeInfo.noSelect =true;
                textNodeInfo.readOnly =true;
                textNodeInfo.fontID =fontID;
                textNodeInfo.wordWrap =true;
                flashXMLWriter.AddHTMLTextEditNode (textNodeInfo);
                // The text field is placed, and its frame shown, with the false flag, as with the
                // highlight sprite's contents.
                flashXMLWriter.AddSpriteNode(buttonId.ToString ());

                flashXMLWriter.AddPlaceObjectNode(objId,depth.ToString (),"Text",false);
                flashXMLWriter.AddShowFrameNode(1,false);
                depth++;
                String scriptStr;
                // On release, if _global.IsPlayerForEXE is true it goes to frame offset + 1 of
                // _root.template.dummy.pres, otherwise of _root.template.dummy, so slide 1 goes to
                // frame 2. It then moves sel to one gap above the button's y and makes it 4 px
                // taller than the button.
                scriptStr = "on(release){if(_global.IsPlayerForEXE==true){_root.template.dummy.pres.gotoAndStop(" + (offset + 1) + ");}else{_root.template.dummy.gotoAndStop(" + (offset + 1) + ");}sel._y = btn" + offset + "._y-" + spaceBetween + ";sel._height=btn" + offset + "._height+4;}";
                // The up, down and over states all show the text sprite; the hit area is the plain
                // background shape, one id below it.
                buttonNodeInfo.objectIDUp = buttonId.ToString();
                buttonNodeInfo.objectIDDown = buttonId.ToString();
                buttonNodeInfo.objectIDOver = buttonId.ToString();
                int objIDHitTest = buttonId - 1;
                buttonNodeInfo.objectIDHitTest =objIDHitTest .ToString ();
                buttonNodeInfo.advanceMode ="true";
                buttonNodeInfo.hasMenu ="false";
                buttonNodeInfo.script=scriptStr;
                buttonNodeInfo.id="sldListbtn"+offset;
                string btnID = "sldListbtn" + offset;
                flashXMLWriter.AddButtonNode(buttonNodeInfo);
                // Placed as instance btnN, the name the release scripts use to read its _y and
                // _height.
                flashXMLWriter.AddPlaceObjectNode(btnID, "btn" + offset, depth.ToString(), "button", true);
                flashXMLWriter.AddTranslateNode(left, top, true);

                // The next button starts one gap below this one.
                top += (button_height + spaceBetween);
            }

            depth++;
            // A second transparent 2×2 shape, placed where a next button would start, one gap
            // below the last button.
            fillStyleNodeInfo.SetColorFillInfo(blnkBorderColor,false);
            shapeNodeInfo.SetRectangleShapeInfo("blnkShp2", rect1, fillStyleNodeInfo);
            flashXMLWriter.AddRectangleShapeNode(shapeNodeInfo);
            flashXMLWriter.AddPlaceObjectNode("blnkShp2", depth.ToString (), "Shape", true);
            flashXMLWriter.AddTranslateNode(left, top, true);
            flashXMLWriter.AddShowFrameNode (1, false);

            flashXMLWriter.SaveDocument(outPutFile);
        }
      
    }
}
