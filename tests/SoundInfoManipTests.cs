/*
 * Checks how the sound reader parses a folder published as HTML. It walks the file list, reads
 * each slide's audio elements and its main sequence, and exposes the sounds by global index, by
 * slide and shape ID, and by main-sequence position. A second test shows that a missing folder or
 * slide gives empty results rather than exceptions.
 */
using Xunit;
using ZendaVik.PowerFlashPoint.PFPSoundInfoManip;

namespace PowerFlashPoint.Tests
{
    public class SoundInfoManipTests
    {
        [Fact]
        public void ReadsTheSoundsOfEverySlideInTheFileList()
        {
            using (TestFolder folder = new TestFolder())
            {
                SoundInfoManip sounds = new SoundInfoManip();
                sounds.LoadAllSoundsInfoFromSlideHTMLS(folder.WritePublishedFolder());

                Assert.Equal(3, sounds.GetSoundsCount());
                Assert.Equal(0, sounds.GetNumberOfSoundsInThisSlide(1));
                Assert.Equal(2, sounds.GetNumberOfSoundsInThisSlide(2));

                // Index 1 is the first sound in the presentation, which is on slide 2. Its shape
                // ID 2050 comes from the o:srcRef value, repeatCount and endAfterSlide carry over,
                // and its main-sequence index is 1 because the sequence starts TimeNode3.
                SoundInfo first = sounds.GetSoundInfo(1);
                Assert.Equal("slide0002_sound.wav", first.soundFilename);
                Assert.Equal("slide2_sound1", first.soundObjectNameForACScript);
                Assert.Equal("2050", first.srcShapeID);
                Assert.Equal(2, first.repeatCount);
                Assert.Equal(3, first.stopAfterSlide);
                Assert.Equal(1, first.mainSequanceIndex);

                // An audio element with no repeat or end attributes, and not started by the main
                // sequence, gets a repeat count of 1 and -1 for both other fields.
                SoundInfo click = sounds.GetSoundInfo(2, "2051");
                Assert.Equal("slide0002_click.wav", click.soundFilename);
                Assert.Equal(1, click.repeatCount);
                Assert.Equal(-1, click.stopAfterSlide);
                Assert.Equal(-1, click.mainSequanceIndex);

                SoundInfo last = null;
                // end="document.onpptnext" maps to stopAfterSlide 0. Shape 2050 belongs to slide
                // 2, so looking it up on slide 3 fails.
                Assert.True(sounds.GetSoundInfo(ref last, "3074", 3));
                Assert.Equal(0, last.stopAfterSlide);
                Assert.False(sounds.GetSoundInfo(ref last, "2050", 3));

                SoundInfo started = null;
                sounds.GetSoundInfoFromMainSequance(ref started, 3, 1);
                // Same checks identity: both lookups return the one stored SoundInfo object.
                Assert.Same(last, started);
            }
        }

        [Fact]
        public void UnknownSlideOrFolderGivesNoSound()
        {
            SoundInfoManip sounds = new SoundInfoManip();
            sounds.LoadAllSoundsInfoFromSlideHTMLS("/no/such/folder");

            Assert.Equal(0, sounds.GetSoundsCount());
            Assert.False(sounds.LoadSoundsInfoFromThisSlideHTML("/no/such/slide0001.htm", 1));
            // For an unknown sound the lookup returns an object with empty fields, not null.
            Assert.Null(sounds.GetSoundInfo(1, "2050").soundFilename);
        }
    }
}
