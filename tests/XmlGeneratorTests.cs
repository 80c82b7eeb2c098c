/*
 * Checks the smaller XML writers: transition list, slide notes, slide list, master slide movie,
 * player movie and movie without a player. Most tests write a file into a scratch folder and query
 * it with XPath; the master file name test checks the computed name directly. The player tests
 * start from one baseline PlayerInfo and vary the strip, EXE, preloader and navigation settings.
 */
using System.Collections;
using System.Drawing;
using System.Xml;
using Xunit;
using ZendaVik.PowerFlashPoint.PFPXmlGenerator;

namespace PowerFlashPoint.Tests
{
    public class XmlGeneratorTests
    {
        [Fact]
        public void TransInfoXmlHoldsBothForms()
        {
            using (TestFolder folder = new TestFolder())
            {
                TransInfoXmlCreator creator = new TransInfoXmlCreator();
                creator.Create();
                // The object form and the four-string form of AddTransInfo are expected to give
                // Trans elements with the same attributes.
                creator.AddTransInfo(new TransInfo { SlideIndex = "1", Speed = "2", SoundFileName = "whoosh.wav", EffectName = "Box Out" });
                creator.AddTransInfo("2", "1", "", "Dissolve");
                creator.SaveFile(folder.Path + "/TransInfo.xml");

                XmlNodeList trans = TestFolder.Load(folder.Path + "/TransInfo.xml").SelectNodes("/Transitions/Trans");
                Assert.Equal(2, trans.Count);
                Assert.Equal("Box Out", trans[0].Attributes["EffectName"].Value);
                Assert.Equal("whoosh.wav", trans[0].Attributes["SoundFile"].Value);
                Assert.Equal("2", trans[1].Attributes["SlideIndex"].Value);
                Assert.Equal("1", trans[1].Attributes["Speed"].Value);
                Assert.Equal("Dissolve", trans[1].Attributes["EffectName"].Value);
            }
        }

        [Fact]
        public void SlideNotesAreReadBackBySlideAndByNode()
        {
            using (TestFolder folder = new TestFolder())
            {
                SlideNotesXmlManip writer = new SlideNotesXmlManip();
                writer.Create();
                // Notes are added out of slide order, so a lookup by slide and a lookup by node
                // position give different answers.
                writer.AddNote(3, "third");
                writer.AddNote(1, "first");
                writer.SaveFile(folder.Path + "/SlideNotes.xml");

                SlideNotesXmlManip reader = new SlideNotesXmlManip();
                reader.OpenDoc(folder.Path + "/SlideNotes.xml");
                Assert.Equal("first", reader.GetSlideNotesBySlideIndex(1));
                // Slide 2 has no note and yields an empty string, not null. Node index 1 returns
                // the first note written, which is slide 3's, so node positions count from 1 in
                // insertion order.
                Assert.Equal("", reader.GetSlideNotesBySlideIndex(2));
                Assert.Equal("third", reader.GetSlideNotesByNodeIndex(1));
            }
        }

        [Fact]
        public void SlideListNumbersTheTitles()
        {
            using (TestFolder folder = new TestFolder())
            {
                SlideListXmlCreator creator = new SlideListXmlCreator();
                creator.Create();
                // Each slide becomes an element named slide plus its number, holding the number, a
                // period, a space and then the title.
                creator.AddSlideListInfo("Intro", "1");
                creator.AddSlideListInfo("Sales", "2");
                creator.SaveFile(folder.Path + "/SlideListInfo.xml");

                XmlDocument doc = TestFolder.Load(folder.Path + "/SlideListInfo.xml");
                Assert.Equal("1. Intro", doc.SelectSingleNode("/SlideList/slide1").InnerText);
                Assert.Equal("2. Sales", doc.SelectSingleNode("/SlideList/slide2").InnerText);
            }
        }

        [Fact]
        public void MasterSlideIsItsBackgroundImage()
        {
            using (TestFolder folder = new TestFolder())
            {
                MasterSlideXmlCreator creator = new MasterSlideXmlCreator();
                // The last argument, 80, is expected as the jpegQuality attribute of the Movie
                // element.
                creator.SetInfo(720, 540, 7, 12f, 80);
                // The colour is stored as separate channel attributes, and the third argument
                // becomes b.
                creator.SetBackgroundColor(10, 20, 30);
                creator.CreateFlashXML(folder.Path + "/Master.xml", "bg.jpg");

                XmlDocument doc = TestFolder.Load(folder.Path + "/Master.xml");
                Assert.Equal("80", doc.SelectSingleNode("/Movie/@jpegQuality").Value);
                Assert.Equal("30", doc.SelectSingleNode("/Movie/Background/@b").Value);
                // The background is a shape of the full 720 by 540 size, filled with the image and
                // placed at depth 0.
                Assert.Equal("bg.jpg", doc.SelectSingleNode("/Movie/Shape[@id='BgShp1' and @right='720' and @bottom='540']/ImageFill/@file").Value);
                Assert.NotNull(doc.SelectSingleNode("/Movie/PlaceObject[@id='BgShp1' and @depth='0']"));
            }
        }

        [Fact]
        public void MasterSlideFileNameJoinsMasterDesignColourAndLayout()
        {
            // The file name joins master name, design index and background colour as text: Office
            // + 2 + 16777215.
            SlideInfo slide = new SlideInfo { masterName = "Office", designIndex = 2, slideBgColor = 16777215 };
            slide.CreateFileNameForMasterSlide();
            Assert.Equal("Office216777215", slide.fileNameForMasterSlide);

            slide.customLayoutIndex = 4;
            // A custom layout index is appended when it is set, so 4 gives Office2167772154.
            slide.CreateFileNameForMasterSlide();
            Assert.Equal("Office2167772154", slide.fileNameForMasterSlide);

            SlideInfo noMaster = new SlideInfo();
            noMaster.CreateFileNameForMasterSlide();
            // Without a master name, no file name is produced.
            Assert.Null(noMaster.fileNameForMasterSlide);
        }

        /// <summary>
        /// Builds the baseline player settings. The caption contains double quotes so the tests can
        /// check how they are escaped in the script. Tests call this again for each run because
        /// they change fields on the returned object, which CreateXML also receives by ref.
        /// </summary>
        static PlayerInfo NewPlayerInfo()
        {
            PlayerInfo info = new PlayerInfo();
            info.bgColor = Color.FromArgb(1, 2, 3);
            info.movieAttributes.SetAttributes(0, 0, 785, 540, 12f, 7, true, 100);
            info.thumbStripSWFFileName = "ThumbnailButtonStrip.swf";
            info.slideListStripSWFFileName = "SlideListButtonStrip.swf";
            info.templateSWFFileName = "PlayerTemplate.swf";
            info.presentationSWFFileName = "Pres.swf";
            info.presentationCaption = "Sales \"Q3\"";
            return info;
        }

        [Fact]
        public void PlayerHoldsTheStripsTheTemplateAndForExeThePresentation()
        {
            using (TestFolder folder = new TestFolder())
            {
                PlayerInfo info = NewPlayerInfo();
                info.inculdeThumbStrip = true;
                info.playerForEXE = true;
                // The preloader's position of 5,6 is expected in its Translate element.
                info.preloaderInfo.SetInfo("preloader.swf", "Player %d loaded", 5, 6);
                Assert.True(new PlayerFlashXMLCreator().CreateXML(folder.Path + "/Player.xml", ref info));

                XmlDocument doc = TestFolder.Load(folder.Path + "/Player.xml");
                Assert.NotNull(doc.SelectSingleNode("/Movie/PlaceObject[@id='PlayerPreloader' and @depth='0']/Translate[@x='5' and @y='6']"));
                // Each strip is wrapped in an exported sprite: 100 inside 101 as thumbs, and 102
                // inside 103 as slideList.
                Assert.NotNull(doc.SelectSingleNode("/Movie/Sprite[@id='101' and @exportName='thumbs']/PlaceObject[@id='100' and @name='strip' and @depth='1']"));
                Assert.NotNull(doc.SelectSingleNode("/Movie/Sprite[@id='103' and @exportName='slideList']/PlaceObject[@id='102' and @depth='2']"));
                // With playerForEXE set, the presentation itself is embedded as ExtSprite 104.
                Assert.NotNull(doc.SelectSingleNode("/Movie/ExtSprite[@id='104' and @file='Pres.swf' and @exportName='pres']"));
                string script = doc.SelectSingleNode("/Movie/PlaceObject[@id='105' and @name='template' and @depth='3']/SpriteScript").InnerText;
                Assert.Contains("var includeThumbnailStrip = true;", script);
                Assert.Contains("_global.IsPlayerForEXE = true;", script);
                // In the generated script, each double quote inside the caption is expected to be
                // preceded by a backslash.
                Assert.Contains("var presentationCaption = \"Sales \\\"Q3\\\"\";", script);

                // A fresh baseline is needed here, because the first object was changed above.
                info = NewPlayerInfo();
                Assert.True(new PlayerFlashXMLCreator().CreateXML(folder.Path + "/Player2.xml", ref info));
                doc = TestFolder.Load(folder.Path + "/Player2.xml");
                // Without the thumb strip, EXE mode or preloader, none of those elements are
                // expected, and the template moves up to depth 2.
                Assert.Null(doc.SelectSingleNode("/Movie/ExtSprite[@id='100' or @id='104' or @id='PlayerPreloader']"));
                Assert.Contains("var includeThumbnailStrip = false;", doc.SelectSingleNode("/Movie/PlaceObject[@id='105' and @depth='2']/SpriteScript").InnerText);
            }
        }

        [Fact]
        public void MovieWithoutPlayerHoldsPresentationAndTemplate()
        {
            using (TestFolder folder = new TestFolder())
            {
                PlayerInfo info = NewPlayerInfo();
                info.showNavigationButtons = false;
                PlayerFlashXMLCreator creator = new PlayerFlashXMLCreator();
                // An empty path makes CreateWithoutPlayerXml return false, and a null path does
                // the same for CreateXML.
                Assert.False(creator.CreateWithoutPlayerXml("", ref info));
                Assert.False(creator.CreateXML(null, ref info));
                Assert.True(creator.CreateWithoutPlayerXml(folder.Path + "/NoPlayer.xml", ref info));

                XmlDocument doc = TestFolder.Load(folder.Path + "/NoPlayer.xml");
                // Without a player, the presentation is ExtSprite 500 and the template is 501 at
                // depth 2, and the navigation flag is written from showNavigationButtons.
                Assert.NotNull(doc.SelectSingleNode("/Movie/ExtSprite[@id='500' and @file='Pres.swf' and @exportName='pres']"));
                Assert.Contains("var showNavigationButtons =false;", doc.SelectSingleNode("/Movie/PlaceObject[@id='501' and @depth='2']/SpriteScript").InnerText);
            }
        }
    }
}
