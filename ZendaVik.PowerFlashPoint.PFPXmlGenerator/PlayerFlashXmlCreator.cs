/*
 * Builds the XML description that FlashXMLDocWriter turns into the player movie. PlayerInfo and
 * its PreloaderInfo carry the settings. PlayerFlashXMLCreator writes a header and background, an
 * optional preloader frame, and external SWF sprites placed at rising depths. It ends with the
 * template sprite and an onClipEvent(load) script that passes the settings to ActionScript as
 * variables. CreateXML builds the full player with a slide list and an optional thumbnail strip,
 * while CreateWithoutPlayerXml keeps only the presentation and template; both return false for an
 * empty or null output path and otherwise save the document.
 */
using System;
using System.Drawing;
using ZendaVik.Utils.FlashConverter;
using ZendaVik.Utils.GeneralFunctions;

namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
	/// <summary>
	/// PlayerInfo conatin information to create various nodes in FlashXMLWriter
	/// </summary>
    public class PreloaderInfo
    {
        /// <summary>
        /// formatString is copied verbatim into the preloader script as loadFormatString; a null
        /// preloaderSWFFile makes AddPreloader write nothing.
        /// </summary>
        public string formatString = "%d Loaded";
        public string preloaderSWFFile = null;
        /// <summary>
        /// left and top default to 0 and become the translate offset of the placed preloader.
        /// </summary>
        public int left;
        public int top;
        public string preloaderPlaceName = "PreLoader";

        public PreloaderInfo()
        {
            formatString = "%d Loaded";
            preloaderSWFFile = null;
            preloaderPlaceName = "PreLoader";
        }

        public void SetInfo(string preloaderSWFFile, string formatString, int left, int top)
        {
            this.preloaderSWFFile = preloaderSWFFile;
            this.formatString = formatString;
            this.left = left;
            this.top = top;
        }
    }

    public class PlayerInfo
    {
		public Color				bgColor;
		public bool									inculdeThumbStrip;
		public bool									playerForEXE;
		public string								thumbStripSWFFileName;
		public string								slideListStripSWFFileName;
		public string								templateSWFFileName;
		public string								presentationSWFFileName;
		public MovieAttributes						movieAttributes;
		public Size									presentationSize;
		public bool									showNavigationButtons;
		public PreloaderInfo						preloaderInfo;
		public bool showPoweredLog;
        public string presentationCaption;
		/// <summary>
		/// Defaults are a 720×540 presentation, navigation buttons shown, logo hidden, no thumbnail
		/// strip, non-EXE mode, and an empty caption so CreateScript's escaping starts from a
		/// string. A default Color has R, G and B of 0, so the background is black until bgColor is
		/// set.
		/// </summary>
		public PlayerInfo()
		{
			playerForEXE = false;
			inculdeThumbStrip = false;
            presentationSize = new Size();
			bgColor = new Color();
			movieAttributes= new MovieAttributes();
			
			presentationSize.Width =720;
			presentationSize.Height =540;
			showNavigationButtons = true;
			showPoweredLog = false;
            preloaderInfo = new PreloaderInfo();
            presentationCaption = "";
        
		}
    };


    /// <summary>
    /// PlayerFlashXmlCreator reads various SWF files and flash animations from configuration file parsed by EXE
    /// and generates XML file used by FlashConverter to generate the main Player SWF file
    /// </summary>
	public class PlayerFlashXMLCreator
	{
		const string ThumbnailExportName = "thumbs";
		const string SlideListExportName = "slideList";
		const string ThumbsPlaceName = "strip";
		const string SlideListPlaceName = "SlideStrip";
		const string TemplatePlaceName = "template";
        public int jpegQuality;
		
		public PlayerFlashXMLCreator()
        {
		}

        /// <summary>
        /// Imports the preloader SWF as sprite id and places it at depth with the configured
        /// offset. It then attaches a load script setting jpegQuality, loadFormatString and
        /// _global.IsPlayerForEXE, adds stop() and ends frame 1, so the preloader gets its own
        /// first frame. Callers advance depth even when nothing is written.
        /// </summary>
        private void AddPreloader(ref FlashXMLDocWriter flashXMLWriter, PlayerInfo playerInfo, string id, int depth)
        {
            String script = "";
            if (playerInfo.preloaderInfo.preloaderSWFFile != null)
            {
                flashXMLWriter.AddExtSpriteNode(id, playerInfo.preloaderInfo.preloaderSWFFile);
                flashXMLWriter.AddPlaceObjectNode(id, depth.ToString(), "Sprite", true);
                flashXMLWriter.AddTranslateNode(playerInfo.preloaderInfo.left, playerInfo.preloaderInfo.top, true);
                // bool.ToString() yields True/False, so ToLower turns it into the ActionScript
                // literals true/false.
                script = "onClipEvent(load){ var jpegQuality =" + jpegQuality + "; var loadFormatString = \"" + playerInfo.preloaderInfo.formatString + "\";_global.IsPlayerForEXE= " + playerInfo.playerForEXE.ToString().ToLower() + ";}";
                flashXMLWriter.AddSpriteScriptNode(script, true);
                flashXMLWriter.AddScriptNode("stop();", true);
                flashXMLWriter.AddShowFrameNode(1, true);
            }
        }

		/// <summary>
		/// Depths follow node order: preloader 0, thumbnail strip 1 when included, slide list next,
		/// template last. The template therefore sits at depth 3 with the strip and at depth 2
		/// without it. Sprite ids 100 to 105 are fixed.
		/// </summary>
		public bool CreateXML(string outputXMLFile,ref PlayerInfo playerInfo)
		{
            int depth = 0;
			if(outputXMLFile=="" || outputXMLFile == null)
			{
				return false;
			}
			FlashXMLDocWriter flashXMLWriter = new FlashXMLDocWriter();
			flashXMLWriter.CreateMovieHeaderNode(playerInfo.movieAttributes);
			flashXMLWriter.AddBackgroundNode(playerInfo.bgColor.R,playerInfo.bgColor.G,playerInfo.bgColor.B);
            AddPreloader(ref flashXMLWriter, playerInfo ,"PlayerPreloader", depth);
            depth++;
			if(playerInfo.inculdeThumbStrip)
			{
				flashXMLWriter.AddExtSpriteNode(100,playerInfo.thumbStripSWFFileName);
                flashXMLWriter.AddSpriteNode("101");
                flashXMLWriter.AddAttribute("exportName", ThumbnailExportName);
				flashXMLWriter.AddPlaceObjectNode("100" ,ThumbsPlaceName,depth.ToString(),"Sprite",false);
                depth++;
			}
            flashXMLWriter.AddExtSpriteNode(102, playerInfo.slideListStripSWFFileName);
            flashXMLWriter.AddSpriteNode("103");
            flashXMLWriter.AddAttribute("exportName", SlideListExportName);
			flashXMLWriter.AddPlaceObjectNode("102",SlideListPlaceName,depth.ToString(),"Sprite",false);
            depth++;

			// In EXE mode the presentation is imported as sprite 104 named pres but not placed
			// here; slide-list button scripts then target _root.template.dummy.pres instead of
			// _root.template.dummy.
			if(playerInfo.playerForEXE)
			{
				flashXMLWriter.AddExtSpriteNode(104,playerInfo.presentationSWFFileName,"pres");
			}
			flashXMLWriter.AddExtSpriteNode(105,playerInfo.templateSWFFileName);
            // Placed under the instance name template, which the slide-list button scripts reach
            // as _root.template.
            flashXMLWriter.AddPlaceObjectNode("105", TemplatePlaceName, depth.ToString(), "Sprite", true);
			String strScript= CreateScript(playerInfo);
			flashXMLWriter.AddSpriteScriptNode(strScript,true);
			flashXMLWriter.SaveDocument(outputXMLFile);
			return true;
		}

        /// <summary>
        /// Variant without slide list or thumbnails: preloader at depth 1, presentation as sprite
        /// 500 named pres, template 501 at depth 2, and a script carrying only the size and
        /// showNavigationButtons.
        /// </summary>
        public bool CreateWithoutPlayerXml(string outputXMLFile, ref PlayerInfo playerInfo)
        {
            int depth = 1;
            if (outputXMLFile == "" || outputXMLFile == null)
            {
                return false;
            }
            FlashXMLDocWriter flashXMLWriter = new FlashXMLDocWriter();
            flashXMLWriter.CreateMovieHeaderNode(playerInfo.movieAttributes);
            flashXMLWriter.AddBackgroundNode(playerInfo.bgColor.R, playerInfo.bgColor.G, playerInfo.bgColor.B);
            AddPreloader(ref flashXMLWriter, playerInfo, "PlayerPreloader", depth);
            depth++;
            flashXMLWriter.AddExtSpriteNode(500, playerInfo.presentationSWFFileName, "pres");
            flashXMLWriter.AddExtSpriteNode(501, playerInfo.templateSWFFileName);
            flashXMLWriter.AddPlaceObjectNode("501", TemplatePlaceName, depth.ToString(), "Sprite", true);
            String strScript = "onClipEvent(load) {" + "var presWidth = " + playerInfo.presentationSize.Width.ToString() + "; var presHeight =" + playerInfo.presentationSize.Height + ";";
            strScript = strScript + "var showNavigationButtons =" + playerInfo.showNavigationButtons.ToString().ToLower() + ";" + "}";
            flashXMLWriter.AddSpriteScriptNode(strScript, true);
            flashXMLWriter.SaveDocument(outputXMLFile);

           

            return true;
        }

		private string CreateScript (PlayerInfo playerInfo)
		{
			String retStr;
			retStr = "onClipEvent(load) {" + "var presWidth = " + playerInfo.presentationSize.Width.ToString() + "; var presHeight =" + playerInfo.presentationSize.Height + ";";
			retStr =  retStr + "var includeThumbnailStrip = " + playerInfo.inculdeThumbStrip.ToString().ToLower() + "; ";
			retStr =  retStr + "_global.IsPlayerForEXE = "+  playerInfo.playerForEXE.ToString().ToLower() + ";";
			retStr =  retStr + " var showPoweredLogo = "+  playerInfo.showPoweredLog.ToString().ToLower() + ";";
			// Backslashes are doubled before quotes are escaped; otherwise the backslashes added
			// for quotes would be doubled too. A caption a"b\ becomes a\"b\\, while the reverse
			// order would give a\\"b\\ and end the string early.
			retStr =  retStr + " var presentationCaption = \"" + playerInfo.presentationCaption.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\";" ;
			retStr = retStr + "};";
			return retStr;
		}
	}

}
