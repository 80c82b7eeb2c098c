/*
 * Generates a Flash movie XML that describes a vertical strip of clickable slide thumbnails.
 * SetInstallPathFolder sets the install path and the temp folder holding the exported slide JPEGs.
 * LoadButtonStripInfo reads the strip width, spacing, button size, colors and image subfolder into
 * the shared buttonStripInfo. CreateButtonStripXml needs both calls first: it counts the JPEGs,
 * sizes the movie to fit them, defines the selection and mouse-over highlight sprites, then places
 * one image sprite per slide with ActionScript that jumps to that slide's frame and moves the
 * highlight.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;

using ZendaVik.Utils.XML;
using ZendaVik.Utils.FlashConverter;


namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
	public class ThumbnailButtonStripFlashXmlCreator
	{
	
		/// <summary>
		/// Passed as the last argument of MovieAttributes.SetAttributes for the generated movie.
		/// </summary>
		public int jpegCompression = 100;
		public string InstallFolderPath;

		//Path to the folder where slides are exported as images
		public string sTempFolderPath ;

		public string buttonInfoXmlPath;
		ButtonStripInfo buttonStripInfo;
		
		public void SetInstallPathFolder(string installFolderPath )
		{
			InstallFolderPath = installFolderPath;
			// The result ends in "PowerFlashPoint" with no trailing separator, and
			// buttonStripInfo.Directory is concatenated straight onto it, so Directory must begin
			// with its own separator (for example "\Thumbs").
			sTempFolderPath = System.IO.Path.GetTempPath();
			ZendaVik.Utils.GeneralFunctions.GeneralFunctions.AppendSlashIfNecessary(ref sTempFolderPath);
			sTempFolderPath +=  "PowerFlashPoint";

		}
		
		/// <summary>
		/// Reads the r, g and b attributes as bytes and builds an opaque color; Byte.Parse throws
		/// when a value is not a whole number from 0 to 255.
		/// </summary>
		private Color GetColorFromXmlNode(XmlNode xml_node)
		{			

			string st = XMLDocReader.GetAttributeValue(xml_node, "r");			
			byte red = Byte.Parse(st);
			
			st = XMLDocReader.GetAttributeValue(xml_node, "g") ;			
			byte gr = Byte.Parse(st);
			
			st = XMLDocReader.GetAttributeValue(xml_node, "b") ;			
			byte bl = Byte.Parse(st);

			Color col = Color.FromArgb(red,gr,bl);
			return col;
		}

        /// <summary>
        /// Reads width and spaceBetweenButtons from the current node after loading, then the
        /// Button, Background, SelColor, MouseOverColor, ImageborderColor and Directory nodes; the
        /// stored path is what CreateButtonStripXml checks to know loading was done.
        /// </summary>
        public void LoadButtonStripInfo(string buttonStripInfoXmlPath)
        {
            XMLDocReader xmlDoc = new XMLDocReader();
            XmlNode node = null;
            this.buttonInfoXmlPath = buttonStripInfoXmlPath;
            xmlDoc.LoadDocument(buttonInfoXmlPath);
            node = xmlDoc.CurrentNode;

            string sAttVal = XMLDocReader.GetAttributeValue(node, "width");
            buttonStripInfo.Width = Int32.Parse(sAttVal);

            sAttVal = XMLDocReader.GetAttributeValue(node, "spaceBetweenButtons");
            buttonStripInfo.SpaceBetweenButtons = Int32.Parse(sAttVal);

            node = xmlDoc.GetNode("Button");
            sAttVal = XMLDocReader.GetAttributeValue(node, "width");
            buttonStripInfo.ButtonWidth = Int32.Parse(sAttVal);

            sAttVal = XMLDocReader.GetAttributeValue(node, "height");
            buttonStripInfo.ButtonHeight = Int32.Parse(sAttVal);

            node = xmlDoc.GetNode("Background");
            buttonStripInfo.BackgroundColor = GetColorFromXmlNode(node);

            node = xmlDoc.GetNode("SelColor");
            buttonStripInfo.SelColor = GetColorFromXmlNode(node);

            node = xmlDoc.GetNode("MouseOverColor");
            buttonStripInfo.MouseOverColor = GetColorFromXmlNode(node);

            node = xmlDoc.GetNode("ImageborderColor");
            buttonStripInfo.ImageborderColor = GetColorFromXmlNode(node);

            node = xmlDoc.GetNode("Directory");
            // Directory comes from the node's inner text, not from an attribute.
            sAttVal = node.InnerText;
            buttonStripInfo.Directory = sAttVal;
        }

		public void CreateButtonStripXml(string outPutFile)
		{
			/*
				buttonStripInfoXmlPath must be set through LoadButtonStripInfo function
				InstallFolderPath  must be set through SetInstallPathFolder 
 
			 */
			if(InstallFolderPath == null)
			{
				throw new System.ApplicationException("Set InstallPathFolder");
			}

			if(buttonInfoXmlPath == null)
			{
				throw new System.ApplicationException("Set ButtonStripInfoXmlPath");
			}

			// go to the folder where slides are exported as images			
			
			MovieAttributes mov = new MovieAttributes();
			
			FillStyleNodeInfo fsnInfo = new FillStyleNodeInfo();
			ShapeNodeInfo shp = new ShapeNodeInfo();
			
			
			string [] fileNames ;
		
			int count = 0;
			
			// Only the count of .jpg files is used; the loop below opens Slide1.jpg through
			// SlideN.jpg by number, so the folder must hold exactly that sequence.
			fileNames = Directory.GetFiles (sTempFolderPath + buttonStripInfo.Directory,"*.jpg");
			count = fileNames.Length;
						
			// Each button takes its height plus 8 for the highlight frame plus one spacing, with 8
			// more at the end; height 90, spacing 10 and 3 slides give 98*3 + 30 + 8 = 332.
			int movieHeight = (buttonStripInfo.ButtonHeight+8)*count + buttonStripInfo.SpaceBetweenButtons*count + 8;
			
			mov.SetAttributes (0,0,buttonStripInfo.Width,movieHeight,24,7,true,jpegCompression);
			FlashXMLDocWriter docWriter = new FlashXMLDocWriter ();
			docWriter.CreateMovieHeaderNode (mov);
			
			Color color = System.Drawing.Color.FromArgb(buttonStripInfo.BackgroundColor.R,buttonStripInfo.BackgroundColor.G,buttonStripInfo.BackgroundColor.B);
			//set the movie background
			docWriter.AddBackgroundNode (color.R,color.G,color.B);
			
			//rectangle shape with same color as background 
			Color rectColor ;
			Rectangle rectangle = Rectangle.FromLTRB(0,0,4,4);
			// Alpha 0 makes this 4x4 shape, id 99, invisible; it is placed at depth 0 at the
			// origin.
			Color bgcolor = System.Drawing.Color.FromArgb(0,buttonStripInfo.BackgroundColor.R,buttonStripInfo.BackgroundColor.G,buttonStripInfo.BackgroundColor.B);
			fsnInfo.SetColorFillInfo(bgcolor,true);
			shp.SetRectangleShapeInfo("99",rectangle,fsnInfo);
			docWriter.AddRectangleShapeNode(shp);

			docWriter.AddPlaceObjectNode("99","0","Shape",true);
			docWriter.AddTranslateNode(0,0,true);

			//add 3 shapes, two for selection and one for mouseover
			
			System.Drawing.Color outbordercolor;
			//stroke color for selection 1
			rectColor = System.Drawing.Color.FromArgb(buttonStripInfo.SelColor.R,buttonStripInfo.SelColor.G,buttonStripInfo.SelColor.B);
			fsnInfo.SetColorFillInfo(rectColor,false);
			// The selection outline is 8 pixels larger than a button in each dimension, and
			// selShp2 is drawn in the background color from 1 to size+6, so only a thin frame of
			// the outline shows.
			rectangle = Rectangle.FromLTRB(0,0,buttonStripInfo.ButtonWidth+8,buttonStripInfo.ButtonHeight+8);
			shp.SetRectangleShapeInfo("selShp1",rectangle,fsnInfo);
			docWriter.AddRectangleShapeNode(shp);
			//rectangle fill for selection 1
			fsnInfo.SetColorFillInfo(color,false);
			rectangle = Rectangle.FromLTRB(1,1,buttonStripInfo.ButtonWidth+6,buttonStripInfo.ButtonHeight+6);
			shp.SetRectangleShapeInfo("selShp2",rectangle,fsnInfo);
			docWriter.AddRectangleShapeNode(shp);
			
			//stroke color for mouseover
			rectColor = System.Drawing.Color.FromArgb(buttonStripInfo.MouseOverColor.R,buttonStripInfo.MouseOverColor.G,buttonStripInfo.MouseOverColor.B);
			fsnInfo.SetColorFillInfo(rectColor,false);
			rectangle = Rectangle.FromLTRB(0,0,buttonStripInfo.ButtonWidth+8,buttonStripInfo.ButtonHeight+8);
			shp.SetRectangleShapeInfo("mouseOverShp",rectangle,fsnInfo);
			docWriter.AddRectangleShapeNode(shp);
			
			//stroke color for Image Border
			outbordercolor = System.Drawing.Color.FromArgb(buttonStripInfo.ImageborderColor.R,buttonStripInfo.ImageborderColor.G,buttonStripInfo.ImageborderColor.B);
			fsnInfo.SetColorFillInfo(outbordercolor,false);
			rectangle = Rectangle.FromLTRB(0,0,buttonStripInfo.ButtonWidth,buttonStripInfo.ButtonHeight);
			shp.SetRectangleShapeInfo("imageborderShp",rectangle,fsnInfo);
			docWriter.AddRectangleShapeNode(shp);
			
			
			// Each highlight sprite puts its outline at depth 1 and the background-colored inner
			// rectangle at depth 2 over it, in a single frame.
			docWriter.AddSpriteNode("SelSprite");
			docWriter.AddPlaceObjectNode("selShp1"," 1","Shape",false);
			docWriter.AddPlaceObjectNode("selShp2"," 2","Shape",false);
			docWriter.AddShowFrameNode(1,false);
			
			docWriter.AddSpriteNode("mouseOverSprite");
			docWriter.AddPlaceObjectNode("mouseOverShp"," 1","Shape",false);
			docWriter.AddPlaceObjectNode("selShp2"," 2","Shape",false);
			docWriter.AddShowFrameNode(1,false);


			int marginBtw;
			
			// Half the spacing on each side of a button, at least 2; spacing 10 gives 5, spacing 3
			// gives 2.
			if(buttonStripInfo.SpaceBetweenButtons>=4)
				marginBtw = buttonStripInfo.SpaceBetweenButtons/2 ;
			else
				marginBtw =2 ;
			
			int marginL;

			// Centers the 8-pixel-larger frame in a 136-pixel column offset by 15; ButtonWidth 100
			// gives 15 + (136 - 108)/2 = 29 with integer division, while wide buttons use a fixed
			// 17.
			if((buttonStripInfo.ButtonWidth +10)<136)
				marginL = 15+(136-(buttonStripInfo.ButtonWidth+8))/2;
			else
				marginL = 17;

			int marginT = marginBtw+4;

			// Both highlights start at the first button's frame position; the button scripts move
			// them by name ("mouseOversel" at depth 3, "sel" at depth 4).
			docWriter.AddPlaceObjectNode("mouseOverSprite","mouseOversel","3","Sprite",true);

			docWriter.AddTranslateNode(marginL,marginT,true);
			docWriter.AddPlaceObjectNode("SelSprite","sel","4","Sprite",true);

			docWriter.AddTranslateNode(marginL,marginT,true);

			int depth =5;
			// we create specific names (that we have to add the script later) using 103
			// this to avoid the names for previously creared shapes

			int shpBaseName = 103;
			int i =0;

			//vertical +4 is added to adjust for the margin.
			marginT += 4;
			for( i=1;i<=count;i++)
			{
				// The file is opened by slide number, not taken from the GetFiles list; slide i
				// becomes the image fill of shape id 103 + i - 1.
				string fileName = sTempFolderPath + buttonStripInfo.Directory+"\\Slide"+i.ToString()+".jpg";
				fsnInfo.SeImageFillInfo(fileName,1);
				// The image is inset 1 pixel inside the imageborderShp rectangle, which sits at
				// depth 1 of the same sprite.
				rectangle = Rectangle.FromLTRB(1,1,buttonStripInfo.ButtonWidth-2,buttonStripInfo.ButtonHeight-2);
				shp.SetRectangleShapeInfo(shpBaseName.ToString(),rectangle,fsnInfo);

				docWriter.AddRectangleShapeNode(shp);
				docWriter.AddSpriteNode("imgSprite"+shpBaseName.ToString());
				docWriter.AddPlaceObjectNode("imageborderShp"," 1","Shape",false);
				docWriter.AddPlaceObjectNode(shpBaseName.ToString()," 2","Shape",false);
				docWriter.AddShowFrameNode(1,false);
				// Instance "btni" goes at depth 5 + i - 1, above both highlight sprites.
				docWriter.AddPlaceObjectNode("imgSprite"+shpBaseName.ToString(),"btn"+i.ToString(),depth.ToString(),"Sprite",true);				
				
				// On release, frame i+1 is shown, on the pres clip when running as the EXE player
				// and on dummy otherwise; sel moves 4 pixels above the button so its larger frame
				// surrounds it.
				docWriter.AddSpriteScriptNode("onClipEvent(release){"+
					"if(_global.IsPlayerForEXE==true){"+
					"_root.template.dummy.pres.gotoAndStop("+(i+1)+");"+
					"}else{"+
					"_root.template.dummy.gotoAndStop("+(i+1)+");"+
                    "}" +
					"sel._y = btn"+i+"._y-4 ;"+
					"}"
					,false);
				docWriter.AddSpriteScriptNode("onClipEvent(rollOver){_parent.mouseOversel._y = this._y-4; _parent.mouseOversel._visible=true;}",false);
				docWriter.AddSpriteScriptNode("onClipEvent(rollOut){_parent.mouseOversel._visible=false;}",false);
				// Buttons sit 4 pixels right of the highlight's x; y advances by ButtonHeight +
				// 2*marginBtw + 8, so with height 90 and marginBtw 5 the first button is at y 13
				// and the next at 121.
				docWriter.AddTranslateNode(marginL+4,marginT,true);
				marginT+=buttonStripInfo.ButtonHeight + marginBtw*2 + 8;
				depth++;
				shpBaseName++;				
			}
			//add a shape that marks the end of the strip.			
			fsnInfo.SetColorFillInfo(color,false);
			// This 2x2 shape takes the next free id and depth and is placed at marginT - 2, just
			// past the last button's step.
			rectangle = Rectangle.FromLTRB(0,0,2,2);
			shp.SetRectangleShapeInfo(shpBaseName.ToString(),rectangle,fsnInfo);
			docWriter.AddRectangleShapeNode(shp);
			docWriter.AddPlaceObjectNode(shpBaseName.ToString(),depth.ToString(),"Shape",true);
			docWriter.AddTranslateNode(0,marginT-2,true);
			// The strip is a single frame, so everything placed above is shown at once before
			// saving.
			docWriter.AddShowFrameNode(1,false);

			docWriter.SaveDocument(outPutFile);
		}
		
	}
}
