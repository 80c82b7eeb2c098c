using System;
using System.IO;
using System.Xml;
using Xunit;
using ZendaVik.PowerFlashPoint.PFPXmlGenerator;

namespace PowerFlashPoint.Tests
{
    public class ButtonStripTests
    {
        const string Colours = "<Background r=\"255\" g=\"255\" b=\"255\"/><SelColor r=\"0\" g=\"0\" b=\"128\"/>";

        [Fact]
        public void SlideListStripHasAButtonPerSlide()
        {
            using (TestFolder folder = new TestFolder())
            {
                string info = folder.File("SlideListButtonStripInfo.xml", "<SlideListButtonStrip width=\"180\" spaceBetweenButtons=\"4\">" +
                    "<Button width=\"170\" height=\"20\"/>" + Colours + "<ButtonColor r=\"200\" g=\"200\" b=\"200\"/><TextColor r=\"0\" g=\"0\" b=\"0\"/></SlideListButtonStrip>");
                SlideListXmlCreator list = new SlideListXmlCreator();
                list.Create();
                list.AddSlideListInfo("Intro", "1");
                list.AddSlideListInfo(new string('x', 50), "2");
                list.SaveFile(folder.Path + "/SlideListInfo.xml");

                SlideListButtonStripFlashXmlCreator creator = new SlideListButtonStripFlashXmlCreator();
                Assert.Equal("Set SlideListXmlPath", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripSlideListXml(folder.Path + "/Strip.xml")).Message);
                creator.SetSlideListXmlPath(folder.Path + "/SlideListInfo.xml");
                Assert.Equal("Set ButtonStripSlideListInfoXmlPath", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripSlideListXml(folder.Path + "/Strip.xml")).Message);
                creator.LoadButtonStripSlideListInfo(info);
                creator.CreateButtonStripSlideListXml(folder.Path + "/Strip.xml");

                XmlDocument doc = TestFolder.Load(folder.Path + "/Strip.xml");
                // a space, one line (18 px) and two lines (31 px) each with a space after it, and 2 px
                Assert.Equal("63", doc.SelectSingleNode("/Movie/@bottom").Value);
                Assert.Equal("180", doc.SelectSingleNode("/Movie/@right").Value);
                Assert.Equal("1. Intro", doc.SelectSingleNode("/Movie/EditText[@id='txtEdit501' and @fontID='stripFontID']").InnerText);
                Assert.Contains("gotoAndStop(3)", doc.SelectSingleNode("/Movie/Button[@id='sldListbtn2' and @up='106' and @hitTest='105']").InnerText);
                Assert.NotNull(doc.SelectSingleNode("/Movie/Sprite[@id='106']/PlaceObject[@id='txtEdit502' and @type='Text']"));
                Assert.NotNull(doc.SelectSingleNode("/Movie/PlaceObject[@id='sldListbtn2' and @name='btn2']/Translate[@x='2' and @y='34']"));
            }
        }

        [Fact]
        public void ThumbnailStripHasAButtonPerSlideImage()
        {
            using (TestFolder thumbs = new TestFolder(Path.Combine(Path.GetTempPath(), "PowerFlashPoint")))
            using (TestFolder folder = new TestFolder())
            {
                thumbs.File("Slide1.jpg");
                thumbs.File("Slide2.jpg");
                string info = folder.File("ThumbnailButtonStripInfo.xml", "<ThumbnailButtonStrip width=\"180\" spaceBetweenButtons=\"10\">" +
                    "<Button width=\"100\" height=\"60\"/>" + Colours + "<MouseOverColor r=\"255\" g=\"0\" b=\"0\"/><ImageborderColor r=\"0\" g=\"0\" b=\"0\"/>" +
                    "<Directory>\\" + Path.GetFileName(thumbs.Path) + "</Directory></ThumbnailButtonStrip>");

                ThumbnailButtonStripFlashXmlCreator creator = new ThumbnailButtonStripFlashXmlCreator();
                Assert.Equal("Set InstallPathFolder", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripXml(folder.Path + "/Strip.xml")).Message);
                creator.SetInstallPathFolder(folder.Path);
                Assert.Equal("Set ButtonStripInfoXmlPath", Assert.Throws<ApplicationException>(() => creator.CreateButtonStripXml(folder.Path + "/Strip.xml")).Message);
                creator.LoadButtonStripInfo(info);
                creator.CreateButtonStripXml(folder.Path + "/Strip.xml");

                XmlDocument doc = TestFolder.Load(folder.Path + "/Strip.xml");
                Assert.Equal("164", doc.SelectSingleNode("/Movie/@bottom").Value);
                Assert.EndsWith("Slide2.jpg", doc.SelectSingleNode("/Movie/Shape[@id='104']/ImageFill/@file").Value);
                XmlNode button = doc.SelectSingleNode("/Movie/PlaceObject[@id='imgSprite104' and @name='btn2' and @depth='6']");
                Assert.Equal(3, button.SelectNodes("SpriteScript").Count);
                Assert.Contains("gotoAndStop(3)", button.SelectSingleNode("SpriteScript").InnerText);
                Assert.NotNull(button.SelectSingleNode("Translate[@x='33' and @y='91']"));
            }
        }
    }
}
