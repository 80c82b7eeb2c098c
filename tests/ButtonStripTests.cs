/*
 * Tests the two button-strip XML creators end to end. Each creator must refuse to build until its
 * required paths are set, and then writes a Movie document whose size, text, buttons, scripts and
 * placement are checked with XPath. The slide list test first writes its own list with the list
 * creator. The thumbnail test puts slide images where the strip info points.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;
using ZendaVik.PowerFlashPoint.PFPXmlGenerator;

namespace PowerFlashPoint.Tests
{
    public class ButtonStripTests
    {
        /// <summary>
        /// Support files are looked up beside the test assembly, not in the test folder.
        /// </summary>
        static readonly string SupportFiles = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SupportFiles");

        [Fact]
        public void SlideListStripHasAButtonPerSlide()
        {
            using (TestFolder folder = new TestFolder())
            {
                SlideListXmlCreator list = new SlideListXmlCreator();
                list.Create();
                list.AddSlideListInfo("Intro", "1");
                // A 50-character title, long enough to need two lines where Intro needs one.
                list.AddSlideListInfo(new string('x', 50), "2");
                list.SaveFile(folder.Path + "/SlideListInfo.xml");

                SlideListButtonStripFlashXmlCreator creator = new SlideListButtonStripFlashXmlCreator();
                // Preconditions are checked in order: without the slide list path, the creator
                // stops with this exact message before it looks for the strip info.
                Assert.Equal("Set SlideListXmlPath", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripSlideListXml(folder.Path + "/Strip.xml")).Message);
                creator.SetSlideListXmlPath(folder.Path + "/SlideListInfo.xml");
                Assert.Equal("Set ButtonStripSlideListInfoXmlPath", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripSlideListXml(folder.Path + "/Strip.xml")).Message);
                creator.LoadButtonStripSlideListInfo(Path.Combine(SupportFiles, "SlideListButtonStripInfo.xml"));
                creator.CreateButtonStripSlideListXml(folder.Path + "/Strip.xml");

                XmlDocument doc = TestFolder.Load(folder.Path + "/Strip.xml");
                // a space, the buttons of one line (26 px) and two lines (34 px) each with a space after it, and 2 px
                Assert.Equal("74", doc.SelectSingleNode("/Movie/@bottom").Value);
                Assert.Equal("170", doc.SelectSingleNode("/Movie/@right").Value);
                Assert.Equal("1. Intro", doc.SelectSingleNode("/Movie/EditText[@id='txtEdit501' and @fontID='stripFontID']").InnerText);
                // Button 2's script goes to frame 3, and its up state 106 is the sprite that the
                // next check finds holding its text field txtEdit502.
                Assert.Contains("gotoAndStop(3)", doc.SelectSingleNode("/Movie/Button[@id='sldListbtn2' and @up='106' and @hitTest='105']").InnerText);
                Assert.NotNull(doc.SelectSingleNode("/Movie/Sprite[@id='106']/PlaceObject[@id='txtEdit502' and @type='Text']"));
                // The y of 34 fits the height figures: 74 = 3 spaces + 26 + 34 + 2 gives 4 px
                // spaces, and 4 + 26 + 4 = 34 puts the second button below the first.
                Assert.NotNull(doc.SelectSingleNode("/Movie/PlaceObject[@id='sldListbtn2' and @name='btn2']/Translate[@x='2' and @y='34']"));
            }
        }

        [Fact]
        public void ThumbnailStripHasAButtonPerSlideImage()
        {
            // the strip info's Directory is the Thumbnails folder under the temp PowerFlashPoint folder
            string thumbs = Path.Combine(Path.GetTempPath(), "PowerFlashPoint", "Thumbnails");
            Directory.CreateDirectory(thumbs);
            // Empty files do here, since the checks only look for their paths in the ImageFill
            // file attribute.
            File.WriteAllText(Path.Combine(thumbs, "Slide1.jpg"), "");
            File.WriteAllText(Path.Combine(thumbs, "Slide2.jpg"), "");
            try
            {
                using (TestFolder folder = new TestFolder())
                {
                    ThumbnailButtonStripFlashXmlCreator creator = new ThumbnailButtonStripFlashXmlCreator();
                    Assert.Equal("Set InstallPathFolder", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripXml(folder.Path + "/Strip.xml")).Message);
                    creator.SetInstallPathFolder(folder.Path);
                    Assert.Equal("Set ButtonStripInfoXmlPath", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripXml(folder.Path + "/Strip.xml")).Message);
                    creator.LoadButtonStripInfo(Path.Combine(SupportFiles, "ThumbnailButtonStripInfo.xml"));
                    creator.CreateButtonStripXml(folder.Path + "/Strip.xml");

                    XmlDocument doc = TestFolder.Load(folder.Path + "/Strip.xml");
                    Assert.Equal("224", doc.SelectSingleNode("/Movie/@bottom").Value);
                    Assert.EndsWith("Slide2.jpg", doc.SelectSingleNode("/Movie/Shape[@id='104']/ImageFill/@file").Value);
                    XmlNode button = doc.SelectSingleNode("/Movie/PlaceObject[@id='imgSprite104' and @name='btn2' and @depth='6']");
                    // The place node carries three sprite scripts, and the first of them holds the
                    // jump to frame 3.
                    Assert.Equal(3, button.SelectNodes("SpriteScript").Count);
                    Assert.Contains("gotoAndStop(3)", button.SelectSingleNode("SpriteScript").InnerText);
                    Assert.NotNull(button.SelectSingleNode("Translate[@x='23' and @y='121']"));
                }
            }
            finally
            {
                // Thumbnails lies in the shared temp path outside the test folder, so it is
                // deleted with all its contents even when an assertion fails.
                Directory.Delete(thumbs, true);
            }
        }
    }
}
