/*
 * Builds a small published presentation on disk and checks the Flash movie XML that each of three
 * presentation builders writes from it. A shared Inputs object writes the slide and transition
 * movies, a transition list, slide notes and the HTML sound data, then configures the creator.
 * Each test adds its own slide list or demo settings, calls one builder and queries the written
 * file with XPath. The expectations differ by builder: which sounds get sprites, whether slides
 * sit under transition masks, which movie replaces a missing transition, and whether slide movies
 * are embedded or loaded one by one at run time.
 */
using System.Collections;
using System.Xml;
using Xunit;
using ZendaVik.PowerFlashPoint.PFPSoundInfoManip;
using ZendaVik.PowerFlashPoint.PFPXmlGenerator;

namespace PowerFlashPoint.Tests
{
    public class PresentationXmlCreatorTests
    {
        /// <summary>
        /// Three slides: a transition with a sound on the first, none on the second and one
        /// without its movie on the third; a note each; the sounds of the published folder.
        /// </summary>
        sealed class Inputs
        {
            public readonly TestFolder Folder = new TestFolder();
            public readonly PresentationXmlCreator Creator = new PresentationXmlCreator();
            /// <summary>
            /// Sounds and Preloader are not readonly because the builders take them by ref, and C#
            /// does not allow a readonly field to be passed by ref outside a constructor.
            /// </summary>
            public SoundInfoManip Sounds = new SoundInfoManip();
            public PreloaderInfo Preloader = new PreloaderInfo();
            public readonly string TransInfo, Notes;

            public Inputs()
            {
                // Only the Box Out effect gets a movie file; Dissolve gets none, so the builders
                // must fall back to some other transition movie for it.
                Folder.File("trans/Box Out.swf");
                // Four bytes of content; the slide size of 4 in the expected size scripts comes
                // from this length.
                Folder.File("slides/Slide1.swf", "1234");
                TransInfoXmlCreator trans = new TransInfoXmlCreator();
                trans.Create();
                // The arguments are slide index, speed, sound file and effect name, the order the
                // TransInfo XML test confirms. Only slide 1 carries a sound, which later appears
                // as trans1_sound.
                trans.AddTransInfo("1", "2", Folder.File("whoosh.wav"), "Box Out");
                // Slide 2 has neither an effect nor a sound, so it is later placed without a
                // transition sprite.
                trans.AddTransInfo("2", "0", "", "");
                trans.AddTransInfo("3", "1", "", "Dissolve");
                TransInfo = Folder.Path + "/TransInfo.xml";
                trans.SaveFile(TransInfo);
                SlideNotesXmlManip notes = new SlideNotesXmlManip();
                notes.Create();
                for (int i = 1; i <= 3; i++)
                {
                    notes.AddNote(i, "note " + i);
                }
                Notes = Folder.Path + "/SlideNotes.xml";
                notes.SaveFile(Notes);
                // Sound data comes from the published HTML. Slide 1 has no sound. Slide 2 has two,
                // and the main sequence starts only the first. Slide 3 has one that the main
                // sequence starts.
                Sounds.LoadAllSoundsInfoFromSlideHTMLS(Folder.WritePublishedFolder());
                // The last two numbers show up as the Translate position of the preloader.
                Preloader.SetInfo("preloader.swf", "Presentation %d loaded", 10, 20);
                Creator.SetInfo(720, 540, 3, 7, 12f);
                Creator.jpegQuality = 100;
            }

            /// <summary>
            /// Windows file APIs accept forward slashes, so these joined paths can be used as they
            /// are.
            /// </summary>
            public string Path(string name)
            {
                return Folder.Path + "/" + name;
            }
        }

        [Fact]
        public void PresXmlHoldsTransitionsNotesSoundsMastersAndDemoMovie()
        {
            Inputs inputs = new Inputs();
            // Inputs is not disposable, so the test disposes its folder directly, which deletes
            // every file written for the test.
            using (inputs.Folder)
            {
                SortedList slideInfoList = new SortedList();
                foreach (int i in new[] { 1, 2 })
                {
                    // Slides 1 and 2 share a master name and a language-independent file name, so
                    // both map to Master1; slide 3 gets no master information.
                    SlideInfo slide = new SlideInfo { slideIndex = i, masterName = "Office", languageIndependentFileNameForMaster = "Master1" };
                    slide.CreateFileNameForMasterSlide();
                    slideInfoList.Add(i, slide);
                }
                slideInfoList.Add(3, new SlideInfo { slideIndex = 3 });
                // The demo movie is eight bytes, so it adds SizeOfSlides[3] = 8 and raises the
                // total to 4 + 8 = 12. Its expected position of 260,220 matches (720 - 200) / 2
                // and (540 - 100) / 2.
                inputs.Creator.SetDemoSlideInformations(inputs.Folder.File("demo.swf", "12345678"), 200, 100, 720, 540, true);
                inputs.Creator.CreatePresXml(inputs.TransInfo, inputs.Path("trans"), inputs.Path("slides"), inputs.Notes, ref inputs.Sounds,
                    ref inputs.Preloader, inputs.Path("Pres.xml"), inputs.Path("font.swf"), ref slideInfoList, "FirstSlideThumb.swf");

                XmlNode movie = TestFolder.Load(inputs.Path("Pres.xml")).DocumentElement;
                // only the sounds that the main sequence starts get a sprite
                Assert.NotNull(movie.SelectSingleNode("PlaceObject[@name='Sprtslide2_sound1' and @depth='1']"));
                // Sound names are numbered across the whole presentation: slide 2 holds sound1 and
                // sound2, and slide 3 holds sound3. The two sprites take depths 1 and 2.
                Assert.NotNull(movie.SelectSingleNode("PlaceObject[@name='Sprtslide3_sound3' and @depth='2']"));
                Assert.Null(movie.SelectSingleNode("PlaceObject[@name='Sprtslide2_sound2']"));
                Assert.Contains("slide3_sound3=new Sound(Sprtslide3_sound3);", movie.SelectSingleNode("Script").InnerText);
                // The third Script element carries the size table. Slides 2 and 3 have no movie
                // file, so no size entry is expected for them.
                Assert.Contains("SizeOfSlides[0] = 4;SizeOfSlides[3] = 8;var TotalSlidesSize =12;", movie.SelectNodes("Script")[2].InnerText);
                Assert.NotNull(movie.SelectSingleNode("PlaceObject[@id='Preloader1' and @name='PreLoader' and @depth='12']/Translate[@x='10' and @y='20']"));

                Assert.NotNull(movie.SelectSingleNode("Sound[@id='trans1_sound' and @exportName='export_trans1_sound']"));
                // Sprite 500 is the Box Out movie of slide 1. Sprite 501 is expected to use Fade
                // Smoothly.swf, although that file was never written, in place of the missing
                // Dissolve movie.
                Assert.EndsWith("Box Out.swf", movie.SelectSingleNode("ExtSprite[@id='500']/@file").Value);
                Assert.EndsWith("Fade Smoothly.swf", movie.SelectSingleNode("ExtSprite[@id='501']/@file").Value);
                // Slide 1 is placed through its transition sprite 500, and slide 2, which has no
                // transition, through BlnkSprite99, on consecutive depths starting at 4. Each
                // slide's note is written into its script.
                Assert.Contains("var slideNotes=\"note 1\";", movie.SelectSingleNode("PlaceObject[@id='500' and @name='Slide1' and @depth='4']/SpriteScript").InnerText);
                Assert.Contains("\"note 2\"", movie.SelectSingleNode("PlaceObject[@id='BlnkSprite99' and @name='Slide2' and @depth='5']/SpriteScript").InnerText);
                // A RemoveObject is expected for depth 4, the depth that slide 1 occupies.
                Assert.NotNull(movie.SelectSingleNode("RemoveObject[@depth='4']"));

                // the master of slides 1 and 2 is defined once; slide 3 has none
                Assert.Equal(1, movie.SelectNodes("ExtSprite[@id='Master1']").Count);
                Assert.NotNull(movie.SelectSingleNode("Sprite[@id='Sld101' and @exportName='Slide2']/PlaceObject[@id='Master1' and @depth='0']"));
                Assert.Equal(1, movie.SelectNodes("Sprite[@id='Sld102']/PlaceObject").Count);

                // The final true passed to SetDemoSlideInformations reaches the demo script as
                // bPlayParentMovieAfterAllAnimation.
                Assert.Contains("bPlayParentMovieAfterAllAnimation =true", movie.SelectSingleNode("PlaceObject[@id='demoID' and @name='PowerdBySlide']/SpriteScript").InnerText);
                Assert.NotNull(movie.SelectSingleNode("PlaceObject[@id='demoID']/Translate[@x='260' and @y='220']"));
                Assert.Equal(5, movie.SelectNodes("ShowFrame").Count);
            }
        }

        [Fact]
        public void PresXmlWithoutADemoMovieGivesTheTotalSizeOfTheSlides()
        {
            Inputs inputs = new Inputs();
            using (inputs.Folder)
            {
                SortedList slideInfoList = new SortedList();
                for (int i = 1; i <= 3; i++)
                {
                    // No slide has master information and no demo movie is set, so the expected
                    // total is the 4 bytes of Slide1.swf alone.
                    slideInfoList.Add(i, new SlideInfo { slideIndex = i });
                }
                inputs.Creator.CreatePresXml(inputs.TransInfo, inputs.Path("trans"), inputs.Path("slides"), inputs.Notes, ref inputs.Sounds,
                    ref inputs.Preloader, inputs.Path("Pres.xml"), inputs.Path("font.swf"), ref slideInfoList, "FirstSlideThumb.swf");

                XmlNode movie = TestFolder.Load(inputs.Path("Pres.xml")).DocumentElement;
                Assert.EndsWith("SizeOfSlides[0] = 4;var TotalSlidesSize =4;", movie.SelectNodes("Script")[2].InnerText);
            }
        }

        [Fact]
        public void PresXml2PlacesEachSlideUnderItsTransitionMask()
        {
            Inputs inputs = new Inputs();
            using (inputs.Folder)
            {
                // CreatePresXml2 takes no slide list. Unlike CreatePresXml, it is expected to give
                // all three sounds a Sprt sprite, including the one the main sequence does not
                // start, with the preloader right after them at depth 4.
                inputs.Creator.CreatePresXml2(inputs.TransInfo, inputs.Path("trans"), inputs.Path("slides"), inputs.Notes, ref inputs.Sounds,
                    ref inputs.Preloader, inputs.Path("Pres2.xml"), inputs.Path("font.swf"));

                XmlNode movie = TestFolder.Load(inputs.Path("Pres2.xml")).DocumentElement;
                Assert.Equal(3, movie.SelectNodes("PlaceObject[starts-with(@name, 'Sprt')]").Count);
                Assert.NotNull(movie.SelectSingleNode("PlaceObject[@id='Preloader1' and @depth='4']"));
                Assert.NotNull(movie.SelectSingleNode("PlaceObject[@id='500' and @name='Trans1' and @depth='5']"));
                // Each transition movie is placed one depth below its slide, and a slide that has
                // a transition masks itself with it through setMask.
                Assert.Contains("setMask(_parent.Trans1)", movie.SelectSingleNode("PlaceObject[@name='Slide1' and @depth='6']/SpriteScript").InnerText);
                Assert.NotNull(movie.SelectSingleNode("ExtSprite[@id='101' and @exportName='Slide2']"));
                Assert.DoesNotContain("setMask", movie.SelectSingleNode("PlaceObject[@name='Slide2']/SpriteScript").InnerText);
                // Here the missing Dissolve movie is expected to be replaced by Cover left.swf
                // rather than Fade Smoothly.swf.
                Assert.EndsWith("Cover left.swf", movie.SelectSingleNode("ExtSprite[@id='501']/@file").Value);
                Assert.Equal(4, movie.SelectNodes("ShowFrame").Count);
            }
        }

        [Fact]
        public void OneByOnePresXmlLoadsEachSlideAndWritesTheDemoText()
        {
            Inputs inputs = new Inputs();
            using (inputs.Folder)
            {
                // demoVersion makes the builder write the demo text. The demo movie named next is
                // never written, and the test checks only the text.
                inputs.Creator.demoVersion = true;
                inputs.Creator.SetDemoSlideInformations(inputs.Path("missing.swf"), 200, 100, 720, 540, false);
                // This builder takes no transition or slide folders. Slides are loaded at run time
                // with loadMovie from a relative Slides path instead of being embedded.
                inputs.Creator.CreateLoadslideOneByOnePresXml(inputs.Path("Pres3.xml"), inputs.Notes, inputs.Preloader, ref inputs.Sounds);

                XmlNode movie = TestFolder.Load(inputs.Path("Pres3.xml")).DocumentElement;
                Assert.Equal(3, movie.SelectNodes("PlaceObject[starts-with(@name, 'Sprt')]").Count);
                Assert.NotNull(movie.SelectSingleNode("Sprite[@id='102']/PlaceObject[@id='shp99']"));
                Assert.Contains("\"note 3\"", movie.SelectSingleNode("PlaceObject[@id='102' and @name='Slide3' and @depth='7']/SpriteScript").InnerText);
                // The C# literal doubles the backslashes, so the generated script itself contains
                // an escaped backslash between Slides and Slide3.swf.
                Assert.Contains("Slide3.loadMovie(\"Slides\\\\Slide3.swf\", Slide3 );", movie.SelectNodes("Script")[4].InnerText);
                // The demo text has its own text and font IDs and sits at depth 9, above slide 3
                // at depth 7.
                Assert.EndsWith("Demo version", movie.SelectSingleNode("Text[@id='demoTextID' and @fontID='demoTextFondID' and @alignment='Center']").InnerText);
                Assert.NotNull(movie.SelectSingleNode("PlaceObject[@id='demoTextID' and @depth='9']"));
            }
        }
    }
}
