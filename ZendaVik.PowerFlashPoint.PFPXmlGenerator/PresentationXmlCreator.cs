/*
 * Writes XML descriptions of a Flash presentation movie. Each Create method writes a header and
 * background, places sound holder clips and a preloader, and for each slide adds a transition or
 * placeholder clip, frame scripts and one shown frame; it can end with a demo slide before saving.
 * Callers fill the public fields through SetInfo, SetBackgroundColor, jpegQuality and
 * SetDemoSlideInformations before calling a Create method. The methods differ in how slide content
 * arrives: embedded and attached by export name, embedded together with master slides and a
 * thumbnail, or loaded from separate files at run time. A running depth counter keeps every clip
 * at its own depth.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Collections;
using System.IO;
using ZendaVik.Utils;
using ZendaVik.Utils.XML;
using ZendaVik.Utils.FlashConverter;
using ZendaVik.PowerFlashPoint.PFPSoundInfoManip;

namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
	public class PresentationXmlCreator
	{
		/// <summary>
		/// Stage size used only for the demo slide's background and for centering the demo movie;
		/// SetDemoSlideInformations replaces the 720 by 540 default.
		/// </summary>
		public int slideWidth = 720;
		public int slideHeight = 540;
		private String demoMovieFileName = "";


		public PresentationXmlCreator()
		{

		}

		/// <summary>
		/// right and bottom give both the movie stage size and the transition mask size; noOfSlides
		/// bounds every slide loop and the slide size table.
		/// </summary>
		public int right;
		public int bottom;
		public int noOfSlides;
		public byte version;
		public float frameRate;
		public int R;
		public int G;
		public int B;
		public bool addDemoSlide = false;
		private int demoMovieWidth;
		private int demoMovieHeight;
		private bool autoAdvanceDemoSlide;
		/// <summary>
		/// CreatePresXml sets this to false and CreateLoadslideOneByOnePresXml sets it to true,
		/// each before calling AddPreloader, which writes it into the preloader's load script;
		/// CreatePresXml2 leaves it as the last call set it.
		/// </summary>
		private bool singleSWFPerSlide = false;

		public bool demoVersion = false;
		/// <summary>
		/// Besides being passed to the preloader script, a value of exactly 100 lowers the
		/// player-version gate in each slide's frame script from 8 to 6.
		/// </summary>
		public int jpegQuality;

		public void SetInfo(int right, int bottom, int noOfSlides, byte version, float frameRate)
		{
			this.right = right;
			this.bottom = bottom;
			this.noOfSlides = noOfSlides;
			this.version = version;
			this.frameRate = frameRate;
		}

		public void SetBackgroundColor(int red, int green, int blue)
		{
			R = red;
			G = green;
			B = blue;
		}


        /// <summary>
        /// Writes nothing when the info or its SWF path is null. Otherwise it embeds the preloader
        /// SWF, places it at the given depth, moves it to left and top, and gives it load-time
        /// variables. It also adds a main-timeline script that stops until presLoaded is true, a
        /// flag set by a slide's frame script. The shown frame gives the preloader its own frame
        /// ahead of the slides.
        /// </summary>
        private void AddPreloader(ref FlashXMLDocWriter flashXMLWriter, PreloaderInfo prloaderInfo, string id, int depth)
        {
            if (null != prloaderInfo && null != prloaderInfo.preloaderSWFFile)
            {
                flashXMLWriter.AddExtSpriteNode(id, prloaderInfo.preloaderSWFFile);
                flashXMLWriter.AddPlaceObjectNode(id, prloaderInfo.preloaderPlaceName, depth.ToString(), "Sprite", true);
                flashXMLWriter.AddTranslateNode(prloaderInfo.left, prloaderInfo.top, true);

                string script = "onClipEvent(load){ " +
                    "var loadFormatString = \"" + prloaderInfo.formatString + "\"" +
                    ";var jpegQuality=" + jpegQuality +
                    "; _global.IsSingleSWFPerSlide = " + singleSWFPerSlide.ToString().ToLower() +
                    ";}";
                flashXMLWriter.AddSpriteScriptNode(script, true);
                flashXMLWriter.AddScriptNode("if( presLoaded != true ){stop();} else{play();}", true);
                flashXMLWriter.AddShowFrameNode(1, true);
            }
        }

		/// <summary>
		/// Builds a presentation in which each slide SWF is embedded under the export name SlideN
		/// and attached at run time into a placeholder clip of that name. Transitions come from the
		/// nodes of the transition info document, taken in slide order. A slide with a transition
		/// gets a masking clip one depth below it.
		/// </summary>
		public void CreatePresXml2(string transInfoFilePathname, 
			string transitionFilePath, string slidePath, 
			string slideNotesXmlFileName, 
			ref SoundInfoManip  soundInfoManip,
            ref PreloaderInfo preloaderInfo,
			string outPutFilePath,
			string fontSWFFile)
		{
			XMLDocReader transInfoXmlReader = new XMLDocReader();
			transInfoXmlReader.LoadDocument(transInfoFilePathname);
			XmlNode node = transInfoXmlReader.CurrentNode;
			string effectName = "ppEffectNone";
			string soundFile = "Null";
			string speed = "0";
			string strSoundScript = "";
			SoundInfo soundInfo = new SoundInfo();
			int noOfSounds = soundInfoManip.GetSoundsCount();

			MovieAttributes movieAttribs = new MovieAttributes();
			FillStyleNodeInfo fillInfo = new FillStyleNodeInfo();
			ShapeNodeInfo shapeInfo = new ShapeNodeInfo();

			FlashXMLDocWriter flashXMLWriter = new FlashXMLDocWriter();

			movieAttribs.SetAttributes(0, 0, right, bottom, frameRate, version,true,100);
			flashXMLWriter.CreateMovieHeaderNode(movieAttribs);
			flashXMLWriter.AddBackgroundNode(R, G, B);

			// this node adds a blank shape on label 0
			Rectangle slideRectangle = Rectangle.FromLTRB(0,0,right,bottom);
            // Alpha 0 makes the placeholder shape invisible, so clips made from BlnkSprite99 show
            // nothing until content is attached to them.
            Color blankColor = Color.FromArgb(0, 255, 255, 255); // transparent BG color
			fillInfo.SetColorFillInfo(blankColor,true);
			shapeInfo.SetRectangleShapeInfo("BlnkShp99",slideRectangle,fillInfo);
			flashXMLWriter.AddRectangleShapeNode(shapeInfo);
			flashXMLWriter.AddSpriteNode("BlnkSprite99");
			flashXMLWriter.AddPlaceObjectNode("BlnkShp99", " 0", "Shape",false);

            if (File.Exists(fontSWFFile))
            {
                flashXMLWriter.AddExtSpriteNode("fontSWFID", fontSWFFile, "seimResource");
            }

			int depth = 1; //0 is for label ,so depth increments from 1

			// Only sounds tied to a source shape get a holder clip. Each holder takes the next
			// depth and has an ActionScript Sound object bound to it, so two such sounds put
			// holders at depths 1 and 2.
			for(int i=1;i<=noOfSounds;i++)
			{
				soundInfo = soundInfoManip.GetSoundInfo(i);
				string sound = soundInfo.soundObjectNameForACScript;

				if((soundInfo.srcShapeID != "") && (null != soundInfo.srcShapeID ))
				{
					flashXMLWriter.AddPlaceObjectNode("BlnkSprite99","Sprt"+ sound +"", depth.ToString(),"Sprite",true);
					strSoundScript = strSoundScript + "var "+sound+";"+sound+"=new Sound(Sprt"+sound+");";
					depth++;
				}
			}

			if((noOfSounds > 0) && (strSoundScript != null ) && (strSoundScript != "") )
			{
				flashXMLWriter.AddScriptNode(strSoundScript,true);
			}
		
			
            // add preloader, just below the sounds
            AddPreloader(ref flashXMLWriter, preloaderInfo, "Preloader1", depth++);

			// The preloader's depth was passed post-incremented, so slides start one depth above
			// it even when AddPreloader writes nothing. Slide sprites take ids from 100 and
			// transition sprites from 500.
			int id = 100;
			int nTransIDs = 500;
			bool transFound = false;
			String nTransAlphaSoundID="";
			bool nodeFound = transInfoXmlReader.FindFirstNode();
			SlideNotesXmlManip slideNotesXmlManip = new SlideNotesXmlManip();
			slideNotesXmlManip.OpenDoc(slideNotesXmlFileName);
			for(int i=1;i<=noOfSlides;i++)
			{					
                nTransAlphaSoundID = "";
				transFound = false;
				// readTransition takes the result of the previous find, so a slide reads a
				// transition only while nodes remain; FindNextNode fills node before its
				// attributes are read, and slides past the last node get none.
				bool readTransition = nodeFound;
				nodeFound = transInfoXmlReader.FindNextNode(ref node);
				if(readTransition)
				{
					effectName = XMLDocReader.GetAttributeValue(node,"EffectName");
					soundFile = XMLDocReader.GetAttributeValue(node,"SoundFile");
					if((effectName != null)&&(effectName != ""))
					{
						speed = XMLDocReader.GetAttributeValue(node,"Speed");						
						if((soundFile != null) && (soundFile != "")  && (File.Exists(soundFile)))
						{
							// When no existing sound file is given, the export id stays empty and
							// the transition script receives an empty exportSoundName.
							nTransAlphaSoundID = "export_trans" + i + "_sound";
							flashXMLWriter.AddSoundNode("trans" + i + "_sound",soundFile,nTransAlphaSoundID);
						}
						String strTransFileName = effectName + ".swf";
						if(!File.Exists(transitionFilePath + "\\"+strTransFileName))
			            {
			                // A missing effect SWF falls back to a fixed default transition file
			                // in the same folder.
			                strTransFileName = "Cover left.swf"; //Yse default transtion file name
			            }
						
						flashXMLWriter.AddExtSpriteNode(nTransIDs,transitionFilePath + "\\" + strTransFileName );
						flashXMLWriter.AddPlaceObjectNode(nTransIDs.ToString(),"Trans" + i+"",depth.ToString(),"Sprite",true);
						flashXMLWriter.AddSpriteScriptNode("onClipEvent(load){"+ 
							"var nSpeed= " + speed + ";"  + 
							"var maskWidth ="+ right +";"+
							"var maskHeight =" + bottom +"; "+
							"var exportSoundName=\"" + nTransAlphaSoundID + "\";"+								
							"}",true);

						nTransIDs++;
						transFound = true;
						depth++;
					}
				}
				// Without a transition, the previous slide one depth down is removed in this
				// frame. With a transition, removal waits until after the frame is shown, so the
				// old slide stays visible under the transition.
				if((i > 1) && (!transFound) )
				{
					flashXMLWriter.AddRemoveObjectNode(depth-1,true);
				}
				flashXMLWriter.AddExtSpriteNode(id,slidePath + "\\Slide" + i + ".swf","Slide" + i+"");
				flashXMLWriter.AddPlaceObjectNode("BlnkSprite99","Slide" + i+"",depth.ToString(),"Sprite",true);
				if(transFound)
				{
					// setMask makes the transition clip the mask of this slide, so the
					// transition's animation reveals the slide.
					flashXMLWriter.AddSpriteScriptNode("onClipEvent(load){"+ 
						" var slideNotes = \"" + slideNotesXmlManip.GetSlideNotesByNodeIndex(i) + "\";"+ 
						"_parent.Slide"+i+".setMask(_parent.Trans"+i+"); }",true);
				}
				else
				{
					flashXMLWriter.AddSpriteScriptNode("onClipEvent(load){"+ 
						" var slideNotes = \"" + slideNotesXmlManip.GetSlideNotesByNodeIndex(i) + "\"; }",true);
				}

				string sldName = "Slide" + i;

				string script = "";
				// Players older than the chosen version skip the whole block, including its play
				// and stop calls.
				if(jpegQuality == 100)
				{
					script = "if( _global.playerVer >= 6 ) {";						
				}
				else
				{
					script = "if( _global.playerVer >= 8 ) {";						
				}
				// Removes any earlier inner copy, attaches the exported symbol SlideN inside the
				// placeholder at level 1, resumes the parent and halts this timeline.
				script = 
					script + sldName + "." + sldName + ".removeMovieClip();" 
					+ sldName + ".attachMovie( \"" + sldName + "\",\"" + sldName + "\",1);"
					+ "_parent.play();"
					+"stop();"; 

                if (i == 1)
                {
                    // Only the first slide sets presLoaded, which releases the stop in the
                    // preloader's frame.
                    script = script + "presLoaded = true;}";
                }
                else
                {
                    script = script+ "}";
                }					

				flashXMLWriter.AddScriptNode(script,true);	

				flashXMLWriter.AddShowFrameNode(1,true);
				depth++;
				id++;
				// Trace with depth D after the preloader: slide 1 with a transition puts Trans1 at
				// D and Slide1 at D+1, then removes D. Slide 2 with a transition puts Trans2 at
				// D+2 and Slide2 at D+3, then removes D+2 and Slide1 at D+1.
				if( transFound)
				{
					if(i > 1)
					{
						flashXMLWriter.AddRemoveObjectNode(depth-2,true);
						flashXMLWriter.AddRemoveObjectNode(depth-3,true);
					}
					else
					{
						flashXMLWriter.AddRemoveObjectNode(depth-2,true);
					}
					
				}
			}

			// The demo slide starts at the next free depth, one above the last slide.
			if(addDemoSlide)
			{
				AddDemoSlide(ref flashXMLWriter,depth);
			}
			
			flashXMLWriter.SaveDocument(outPutFilePath);
		}

		/// <summary>
		/// Works like CreatePresXml2, with three differences: a thumbnail movie and a size table
		/// come first, each slide is a sprite SldN that holds its master slide SWF at depth 0 and
		/// its slide SWF at depth 1, and the transition clip itself carries the SlideN instance
		/// name. slideInfoList must hold at least noOfSlides entries, with entry i-1 describing
		/// slide i.
		/// </summary>
		public void CreatePresXml(string transInfoFilePathname, 
			string transitionFilePath, string slidePath, 
			string slideNotesXmlFileName,
			ref SoundInfoManip soundInfoManip,
            ref PreloaderInfo preloaderInfo,
			string outPutFilePath,
			string fontSWFFile,
			ref SortedList slideInfoList,
			string sFirstSlideThumbMovieName
			)
		{
		    XMLDocReader transInfoXmlReader = new XMLDocReader();
			transInfoXmlReader.LoadDocument(transInfoFilePathname);
			XmlNode node = transInfoXmlReader.CurrentNode;
			string effectName = "ppEffectNone";
			string soundFile = "Null";
			string speed = "0";
			string strSoundScript = "";
			singleSWFPerSlide = false;
			SoundInfo soundInfo = new SoundInfo();
			int noOfSounds = soundInfoManip.GetSoundsCount();

			MovieAttributes movieAttribs = new MovieAttributes();
			FlashXMLDocWriter flashXMLWriter = new FlashXMLDocWriter();

			movieAttribs.SetAttributes(0, 0, right, bottom, frameRate, version,true,100);
			flashXMLWriter.CreateMovieHeaderNode(movieAttribs);
			flashXMLWriter.AddBackgroundNode(R, G, B);

			// this node adds a blank shape on label 0
			string blankShapeFileName = transitionFilePath + "\\blankTrans.swf";
			// The placeholder here comes from a SWF in the transition folder rather than from a
			// drawn shape.
			flashXMLWriter.AddExtSpriteNode("BlnkSprite99",blankShapeFileName);

			if (File.Exists(fontSWFFile))
			{
				flashXMLWriter.AddExtSpriteNode("fontSWFID", fontSWFFile, "seimResource");
			}

			int depth = 1; //0 is for label ,so depth increments from 1
			for(int i=1;i<=noOfSounds;i++)
			{
				soundInfo = soundInfoManip.GetSoundInfo(i);
				string sound = soundInfo.soundObjectNameForACScript;

				// Sounds are selected by main sequence index rather than by source shape; -1
				// excludes a sound.
				if((soundInfo.mainSequanceIndex != -1))
				{
					flashXMLWriter.AddPlaceObjectNode("BlnkSprite99","Sprt"+ sound +"", depth.ToString(),"Sprite",true);
					strSoundScript = strSoundScript + "var "+sound+";"+sound+"=new Sound(Sprt"+sound+");";
					depth++;
				}
			}
			
			if((noOfSounds > 0) && (strSoundScript != null ) && (strSoundScript != "") )
			{
				flashXMLWriter.AddScriptNode(strSoundScript,true);
			}
			
			AddFirstSlideThumbnail(ref flashXMLWriter, sFirstSlideThumbMovieName,depth++, slidePath	);

			// Depth is not advanced here; the preloader sits above every slide. With the thumbnail
			// at 3 and 10 slides, the slides use 4 to 13 and the preloader uses 4+10+5 = 19.
			AddPreloader(ref flashXMLWriter, preloaderInfo, "Preloader1", depth+noOfSlides+5);

			int slideID = 100;
			int nTransIDs = 500;
			bool transFound = false;
			String nTransAlphaSoundID="";
			bool nodeFound = transInfoXmlReader.FindFirstNode();
			SlideNotesXmlManip slideNotesXmlManip = new SlideNotesXmlManip();
			slideNotesXmlManip.OpenDoc(slideNotesXmlFileName);
			SortedList addedMasterSlideList = new SortedList();
			for(int i=1;i<=noOfSlides;i++)
			{	
				SlideInfo currentSlideInfo = (SlideInfo)slideInfoList.GetByIndex(i-1);
				
	
				nTransAlphaSoundID = "";
				transFound = false;
				bool readTransition = nodeFound;
				nodeFound = transInfoXmlReader.FindNextNode(ref node);
				if(readTransition)
				{
					effectName = XMLDocReader.GetAttributeValue(node,"EffectName");
					soundFile = XMLDocReader.GetAttributeValue(node,"SoundFile");
					if((effectName != null)&&(effectName != ""))
					{
						speed = XMLDocReader.GetAttributeValue(node,"Speed");						
						if((soundFile != null) && (soundFile != "")  && (File.Exists(soundFile)))
						{
							nTransAlphaSoundID = "export_trans" + i + "_sound";
							flashXMLWriter.AddSoundNode("trans" + i + "_sound",soundFile,nTransAlphaSoundID);
						}
						String strTransFileName = effectName + ".swf";
						if(!File.Exists(transitionFilePath + "\\"+strTransFileName))
						{
							// The default used for a missing effect SWF differs from the one in
							// CreatePresXml2.
							strTransFileName = "Fade Smoothly.swf"; //Yse default transtion file name
						}
						flashXMLWriter.AddExtSpriteNode(nTransIDs,transitionFilePath + "\\" + strTransFileName );
						// No depth++ follows, so a slide uses a single depth whether it gets the
						// transition clip or the blank placeholder below.
						flashXMLWriter.AddPlaceObjectNode(nTransIDs.ToString(),"Slide"+i+"",depth.ToString(),"Sprite",true);
						flashXMLWriter.AddSpriteScriptNode("onClipEvent(load){"+ 
															"var nSpeed= " + speed + ";"  +
															"var maskWidth ="+ right +";"+
															"var maskHeight =" + bottom +"; "+
															"var exportSoundName=\"" + nTransAlphaSoundID + "\";"+								
															"var slideNotes=\""+ slideNotesXmlManip.GetSlideNotesByNodeIndex(i)+"\";}",true);
						nTransIDs++;
						transFound = true;
					}
				}
				if((i > 1) && (!transFound) )
				{
					flashXMLWriter.AddRemoveObjectNode(depth-1,true);
				}
				flashXMLWriter.AddExtSpriteNode(slideID,slidePath + "\\Slide" + i + ".swf");

				// Each master SWF is embedded only once per distinct fileNameForMasterSlide, while
				// the sprite id is the language-independent name. The IndexOfKey check also keeps
				// SortedList.Add from throwing on a duplicate key.
				if((currentSlideInfo.languageIndependentFileNameForMaster != null) && 
					(currentSlideInfo.languageIndependentFileNameForMaster != "") &&
					(addedMasterSlideList.IndexOfKey(currentSlideInfo.fileNameForMasterSlide) == -1))
				{
					string masterSlideFilePathname =slidePath + "\\" + currentSlideInfo.languageIndependentFileNameForMaster + ".swf";
					flashXMLWriter.AddExtSpriteNode(currentSlideInfo.languageIndependentFileNameForMaster,masterSlideFilePathname);
					addedMasterSlideList.Add(currentSlideInfo.fileNameForMasterSlide,currentSlideInfo.fileNameForMasterSlide);
				}
				// The placements that follow put the master at depth 0 and the slide at depth 1,
				// so the master is drawn beneath the slide content.
				flashXMLWriter.AddSpriteNode("Sld"+slideID,"Slide"+i);
				
				if((currentSlideInfo.languageIndependentFileNameForMaster != null) && ( currentSlideInfo.languageIndependentFileNameForMaster != ""))
				{
					flashXMLWriter.AddPlaceObjectNode(currentSlideInfo.languageIndependentFileNameForMaster, "0", "Sprite",false);
				}
				flashXMLWriter.AddPlaceObjectNode(slideID.ToString(),"Slide"+i,"1","Sprite",false);

				if(!transFound)
				{
					flashXMLWriter.AddPlaceObjectNode("BlnkSprite99","Slide"+i+"",depth.ToString(),"Sprite",true);
					flashXMLWriter.AddSpriteScriptNode("onClipEvent(load){"+ 
						" var slideNotes = \"" + slideNotesXmlManip.GetSlideNotesByNodeIndex(i) + "\"; }",true);
				}

				string sldName = "Slide" + i;

				string script = "";
				if(jpegQuality == 100)
				{
					script = "if( _global.playerVer >= 6 ) {";						
				}
				else
				{
					script = "if( _global.playerVer >= 8 ) {";						
				}
			
				// The script reaches the sld clip inside SlideN and sets stopTrans on the previous
				// slide's clip; for slide 1 that name is Slide0.
				script = script + sldName + ".sld." + sldName + ".removeMovieClip();"
					+ sldName + ".sld.attachMovie( \"" + sldName + "\",\"" + sldName + "\",1);"
					+ "_parent.play();"
					+ "stop();"
					+ "Slide" + (i-1)+".stopTrans = true;" ;
					
                
				if (i == 1)
                {
                    script = script + "presLoaded = true;}";
                }
                else
                {
                    script = script+ "}";
                }					
								
				flashXMLWriter.AddScriptNode(script,true);	
				
				if(transFound)
				{
					// With a transition on slide 3 or later, the clip two depths down (slide i-2)
					// is removed before the frame shows, leaving slide i-1 under the transition.
					// Slides 1 and 2 remove nothing here.
					if(i > 2)
					{
						flashXMLWriter.AddRemoveObjectNode(depth-2,true);
					}
				}
				flashXMLWriter.AddShowFrameNode(1,true);
				depth++;
				slideID++;
			}
			
			if(addDemoSlide)
			{
				//add only demo slide
				AddDemoSlide(ref flashXMLWriter,depth);
			}

			flashXMLWriter.SaveDocument(outPutFilePath);
		}

		/// <summary>
		/// Builds a presentation whose slides are not embedded: each frame places a white sprite
		/// named SlideN, and a frame script loads the slide's SWF into it at run time.
		/// singleSWFPerSlide is set to true before the preloader is written, so the preloader
		/// script reports this mode. Each new slide replaces the previous one by removing depth-1.
		/// </summary>
		public void CreateLoadslideOneByOnePresXml(
			string outPutFilePath,
			string slideNotesXmlFileName,
			PreloaderInfo preloaderInfo,
			ref SoundInfoManip  soundInfoManip)
		{
			MovieAttributes movieAttribs = new MovieAttributes();
			FillStyleNodeInfo fillInfo = new FillStyleNodeInfo();
			ShapeNodeInfo shapeInfo = new ShapeNodeInfo();
			FlashXMLDocWriter flashXMLWriter = new FlashXMLDocWriter();

			singleSWFPerSlide = true;
			movieAttribs.SetAttributes(0, 0, right, bottom, frameRate, version,true,100);
			flashXMLWriter.CreateMovieHeaderNode(movieAttribs);
			flashXMLWriter.AddBackgroundNode(R, G, B);

			// this node adds a blank shape on label 0
			Rectangle slideRectangle = Rectangle.FromLTRB(0,0,right,bottom);
			// Opaque white, unlike the transparent placeholder in the embedded layouts, so a slide
			// that has not loaded yet shows white.
			Color whiteColor = Color.FromArgb(255,255,255);
			fillInfo.SetColorFillInfo(whiteColor,true);
			shapeInfo.SetRectangleShapeInfo("shp99",slideRectangle,fillInfo);
			flashXMLWriter.AddRectangleShapeNode(shapeInfo);
			flashXMLWriter.AddSpriteNode("spriteSound");
			flashXMLWriter.AddPlaceObjectNode("shp99", " 0", "Shape",false);
			
			int id = 100;
			int depth = 1; //0 is for label ,so depth increments from 1
			SoundInfo soundInfo = new SoundInfo();
			int noOfSounds = soundInfoManip.GetSoundsCount();
			string strSoundScript = "";
			for(int i=1;i<=noOfSounds;i++)
			{
				soundInfo = soundInfoManip.GetSoundInfo(i);
				string sound = soundInfo.soundObjectNameForACScript;

				if((soundInfo.srcShapeID != "") && ( soundInfo.srcShapeID != null))
				{
					flashXMLWriter.AddPlaceObjectNode("spriteSound","Sprt"+ sound +"", depth.ToString(),"Sprite",true);
					strSoundScript = strSoundScript + "var "+sound+";"+sound+"=new Sound(Sprt"+sound+");";
					depth++;
				}
			}
			
			// The script node is added whenever any sound exists, even if no sound had a source
			// shape and the script is empty.
			if(noOfSounds > 0)
			{
				flashXMLWriter.AddScriptNode(strSoundScript,true);
			}
        
            // add preloader, just below the sounds
            AddPreloader(ref flashXMLWriter, preloaderInfo, "Preloader1", depth++);

			SlideNotesXmlManip slideNotesXmlManip = new SlideNotesXmlManip();
			slideNotesXmlManip.OpenDoc(slideNotesXmlFileName);

			for(int i=1;i<=noOfSlides;i++)
			{					
				// Each slide gets its own sprite id, starting at 100, that holds the white
				// rectangle at depth 0.
				flashXMLWriter.AddSpriteNode(id.ToString());
				flashXMLWriter.AddPlaceObjectNode("shp99","0","Shape",false);
				if(i > 1)
				{
					flashXMLWriter.AddRemoveObjectNode(depth-1,true);
				}
				flashXMLWriter.AddPlaceObjectNode(id.ToString(),"Slide"+i+"",depth.ToString(),"Sprite",true);
				flashXMLWriter.AddSpriteScriptNode("onClipEvent(load){"+ 
					" var slideNotes = \"" + slideNotesXmlManip.GetSlideNotesByNodeIndex(i) + "\"; }",true);

				string script = "";
				if(jpegQuality == 100)
				{
					script = "if( _global.playerVer >= 6 ) {";						
				}
				else
				{
					script = "if( _global.playerVer >= 8 ) {";						
				}
				// The C# literal puts two backslashes into the ActionScript source, and the
				// ActionScript string reads them as one, so slide 3 loads Slides\Slide3.swf
				// relative to the movie. Every slide sets presLoaded here.
				script = script + "Slide" + i + ".loadMovie(\"Slides\\\\Slide" + i + ".swf\", Slide" + i + " );"
					+ "_parent.play();"
					+"stop();"+
					"presLoaded=true;}";

				flashXMLWriter.AddScriptNode(script,true);
				flashXMLWriter.AddShowFrameNode(1,true);
				id++;
				depth++;
			}
			if(addDemoSlide)
			{
				AddDemoSlide(ref flashXMLWriter,depth);
			}
			flashXMLWriter.SaveDocument(outPutFilePath);
		}

		/// <summary>
		/// Turns the demo slide on and stores its movie file, its size and the auto-advance flag.
		/// It also replaces slideWidth and slideHeight, which are used for centering.
		/// </summary>
		public void SetDemoSlideInformations(string demoMovieFileName_in,
			int demoMovieWidth_in, 
			int demoMovieHeight_in, 
			int sldWidth_in, 
			int sldHeight_in,
			bool autoAdvanceSlide_in)
		{
			addDemoSlide = true;
			demoMovieFileName = demoMovieFileName_in;
			demoMovieWidth = demoMovieWidth_in;
			demoMovieHeight = demoMovieHeight_in;
			slideWidth = sldWidth_in;
			slideHeight = sldHeight_in;
			autoAdvanceDemoSlide = autoAdvanceSlide_in;
		}
	

 /// <summary>
 /// Embeds the thumbnail movie at depth_in and hides it; the first script stops there when the
 /// global thumbnail-creation flag is set. A second script sets globals, fills SizeOfSlides with
 /// the byte length of each existing slide SWF at index slide-1, and sets TotalSlidesSize. Always
 /// returns true.
 /// </summary>
 private bool AddFirstSlideThumbnail( ref FlashXMLDocWriter  flashXMLWriter_in,string sFirstSlideThumbMovieName_in, int depth_in, string sSlidePath_in)
{
	String sTempSWFName = "";
	string spriteID = "FirstSlideThumb";
	string placeObjID = "ThumbSprite";
	int count;
	long nTotalSlidesSize = 0;
	String sAttachMovieScript = placeObjID + "._visible = false; if(_global.bThumbCreationFromSlideServe == true ) { bMovieLoaded = true; stop();}";
	flashXMLWriter_in.AddExtSpriteNode(spriteID,sFirstSlideThumbMovieName_in);
	flashXMLWriter_in.AddPlaceObjectNode(spriteID, placeObjID, depth_in.ToString(), "Sprite", true);

	flashXMLWriter_in.AddScriptNode(sAttachMovieScript ,  true);
	sAttachMovieScript = "_global.PFPPres = this;_global.PFPMovie = true;_global.bClickedForNextSlide=true; var SizeOfSlides:Array = Array();";
	for(count = 1; count <= noOfSlides; count ++)
	{
		sTempSWFName = sSlidePath_in + "\\Slide" + count +".swf";
		// Missing files are skipped and leave gaps: with slides 1 and 3 at 1000 and 1500 bytes and
		// slide 2 missing, the script gets SizeOfSlides[0]=1000 and [2]=1500, and a total of 2500.
		if(File.Exists(sTempSWFName)== false)
		{
			continue;
		}
		FileInfo fileInfo = new FileInfo(sTempSWFName);
		long nSizeOfSlide = fileInfo.Length;

		sAttachMovieScript = sAttachMovieScript + "SizeOfSlides[" + (count-1).ToString() + "] = " + nSizeOfSlide.ToString() +";" ;
		nTotalSlidesSize = nTotalSlidesSize + nSizeOfSlide;
	}

	// After the loop, count is noOfSlides+1, so the demo movie's size goes at index noOfSlides,
	// right after the last slide, and is added to the total.
	if (addDemoSlide && File.Exists(demoMovieFileName))
	{
		FileInfo fileInfo = new FileInfo(demoMovieFileName);
		long nSizeOfSlide = fileInfo.Length;
		nTotalSlidesSize = nTotalSlidesSize + nSizeOfSlide;
		sAttachMovieScript = sAttachMovieScript + "SizeOfSlides[" + (count-1).ToString() + "] = " + nSizeOfSlide.ToString()
			+";";
	}
	sAttachMovieScript = sAttachMovieScript + "var TotalSlidesSize =" + nTotalSlidesSize.ToString() + ";" ;

	flashXMLWriter_in.AddScriptNode(sAttachMovieScript ,  true);

	return(true);
}


		/// <summary>
		/// Draws a fully opaque white rectangle of slideWidth by slideHeight at the given depth as
		/// the demo slide's backdrop.
		/// </summary>
		private void AddDemoSlideBackground(ref FlashXMLDocWriter flashXMLDocWriter, int depth)
		{
			ShapeNodeInfo shapeNodeInfo = new ShapeNodeInfo();	
			FillStyleNodeInfo fillInfo = new FillStyleNodeInfo();
			string shapeId = "demoSldBgShpID";
			shapeNodeInfo.id = shapeId;
			shapeNodeInfo.type = "rectangle";
			shapeNodeInfo.rectangle.X = 0;
			shapeNodeInfo.rectangle.Y = 0;
			shapeNodeInfo.rectangle.Width = slideWidth;
			shapeNodeInfo.rectangle.Height = slideHeight;
			fillInfo.style = "1";
			fillInfo.hasAlpha = true;
			fillInfo.color = Color.FromArgb(255,255,255,255);
			shapeNodeInfo.fillInfo = fillInfo;
			flashXMLDocWriter.AddRectangleShapeNode(shapeNodeInfo);
			flashXMLDocWriter.AddPlaceObjectNode(shapeId,depth.ToString(),"Shape",true);
		}

		/// <summary>
		/// Adds one final frame: the background at depth, then either the demo movie one depth
		/// above or a fallback text. The frame ends with a script that resumes the parent and
		/// stops.
		/// </summary>
		private void AddDemoSlide(ref FlashXMLDocWriter flashXMLDocWriter, int depth)
		{
			int left= 0;
			int top = 0;
			string id = "demoID";
			string placeName = "PowerdBySlide";
			// Callers pass depth after their last increment, so depth-1 is the last slide's depth;
			// it is removed only when the demo movie exists.
			int removeDepth = depth-1;

			// The offset uses integer halves, so a 720-wide slide with a 550-wide demo movie gives
			// 360-275 = 85. A demo movie at least as wide as the slide keeps left at 0.
			if(slideWidth > demoMovieWidth)
			{
				left = slideWidth/2 - demoMovieWidth/2;
			}
			if(slideHeight > demoMovieHeight)
			{
				top = slideHeight/2 - demoMovieHeight/2;
			}

			AddDemoSlideBackground(ref flashXMLDocWriter,depth++);
			if(File.Exists(demoMovieFileName))
			{
				flashXMLDocWriter.AddExtSpriteNode(id,demoMovieFileName);
				flashXMLDocWriter.AddRemoveObjectNode(removeDepth,true);
				flashXMLDocWriter.AddPlaceObjectNode(id,placeName,depth.ToString(),"Sprite",true);
				string attachMovieScript = "onClipEvent(load){var bPlayParentMovieAfterAllAnimation =" + autoAdvanceDemoSlide.ToString().ToLower()
					+"; var showDemo = true; }";

				flashXMLDocWriter.AddSpriteScriptNode(attachMovieScript,true);

				flashXMLDocWriter.AddTranslateNode(left,top,true);
				flashXMLDocWriter.AddTranslateNode(left,top,true);
			}
			else
			{
                // Without the demo movie, the frame shows red centered text in a 24-point Arial
                // font defined here, with one of two fixed messages chosen by demoVersion.
                Text2NodeInfo text2NodeInfo = default(Text2NodeInfo);
				string txtId = "demoTextID";
				FontInfo fontOb = new FontInfo();
				fontOb.SetFontInfo("Arial",24,false,false,true,true,0);
				string fontId="demoTextFondID";
				flashXMLDocWriter.AddFontNode(fontOb,fontId);
				text2NodeInfo.alpha=255;
				if( demoVersion )
					text2NodeInfo.contentText = "PowerFlashPoint Demo version";
				else
					text2NodeInfo.contentText = "Powered by ZendaVik";

				text2NodeInfo.fontID=fontId;
				text2NodeInfo.id=txtId;
				text2NodeInfo.textAlignment= enumTextAlignment.Center;
				text2NodeInfo.textColor=Color.FromArgb(255,0,0);
				text2NodeInfo.left=0;
				text2NodeInfo.top=0;
				flashXMLDocWriter.AddText2Node(text2NodeInfo);
				flashXMLDocWriter.AddPlaceObjectNode(txtId,depth.ToString(),"Text",true);
			}
			
			flashXMLDocWriter.AddScriptNode("_parent.play();stop();",true);
			flashXMLDocWriter.AddShowFrameNode(1,true);
		}
	}
}
