/*
 * Reads the slide HTML files of a published presentation folder and stores the audio elements
 * found in them as SoundInfo records, keyed by a running sound number.
 * LoadAllSoundsInfoFromSlideHTMLS finds slide file names in filelist.xml and calls
 * LoadSoundsInfoFromThisSlideHTML once per name. That method wraps the slide's audio tags in one
 * XML document, builds a string of main-sequence command targets that name those audio ids, and
 * copies each tag's attributes into a SoundInfo. The soundCount field and the sorted list persist
 * across calls, so sound numbers keep rising from slide to slide, and the lookup methods only see
 * sounds loaded so far.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using System.Xml;
using ZendaVik.Utils.GeneralFunctions;

namespace ZendaVik.PowerFlashPoint.PFPSoundInfoManip
{
    public class SoundInfoManip
    {
        /// <summary>
        /// Keys are soundIndex values 1, 2, 3… with no gaps, so GetByIndex(i) returns sound i+1 and
        /// the list order is also the loading order.
        /// </summary>
        private SortedList soundInfoList;
        /// <summary>
        /// Counts every sound loaded through this instance and is never reset between slides.
        /// </summary>
        private int soundCount; //number of sounds for this slide
        public SoundInfoManip()
        {
            soundCount = 0;
            soundInfoList = new SortedList();
        }
        public void LoadAllSoundsInfoFromSlideHTMLS(String publishedFolderPath)
        {
            String fileName, fileListPath;
            string fileListRawData = "";
            int slideIndex = 1;

            GeneralFunctions.AppendSlashIfNecessary(ref publishedFolderPath);
            fileListPath = publishedFolderPath + "filelist.xml";

            // When filelist.xml is missing, nothing is loaded and no error is raised.
            if (File.Exists(fileListPath))
            {
                StreamReader sr = File.OpenText(fileListPath);
                fileListRawData = sr.ReadToEnd();
                sr.Close();
                // Each match in the raw filelist text is loaded as a slide, numbered by match
                // order from 1 rather than by the digits in the name; a name listed twice is
                // loaded twice under two slide numbers.
                Regex r = new Regex("slide[\\d]*.htm");
                for (Match m = r.Match(fileListRawData); m.Success; m = m.NextMatch())
                {
                    fileName = publishedFolderPath + m.Value;
                    LoadSoundsInfoFromThisSlideHTML(fileName, slideIndex++);
                }
            }
        }

        /// <summary>
        /// True only for a non-empty run of ASCII digits, so signs, decimals and words give false.
        /// </summary>
        private bool IsNumeric(String expression)
        {
            bool retval = false;
            Regex r = new Regex(@"^[0-9]+$");

            if (r.IsMatch(expression))
            {
                retval = true;
            }
            return retval;
        }
        //loads audio info for this slide
        public bool LoadSoundsInfoFromThisSlideHTML(String slideHTMLFile, int slideIndex)
        {
            String strXML = "";
            String strCommandListForAudio = "";

            // Returns false when the file is missing or has no matching audio tag, and otherwise
            // appends one SoundInfo per audio element and returns true.
            if (!File.Exists(slideHTMLFile))
            {
                return false;
            }
            StreamReader sr = File.OpenText(slideHTMLFile);
            String fileData = sr.ReadToEnd();
            sr.Close();

            strXML = CreateAudioXML(fileData);
            if (strXML == null)
            {
                return false; //this slide html does not have audio
            }

            // May be null when no command targets an audio id here, in which case
            // GetMainSequancsIndex returns -1 for every sound of this slide.
            strCommandListForAudio = CreateCommandListForAudio(fileData, strXML);
            XmlDocument doc = new XmlDocument();
            // Throws XmlException if the joined tags are not well-formed; the wrapper built in
            // CreateAudioXML declares the oa, o and p prefixes so prefixed attributes resolve.
            doc.LoadXml(strXML);
            XmlNode childItem, node;
            int nChildCount = doc.DocumentElement.ChildNodes.Count;
            string rawVal = "";
            string sAudioIDInShapes = "";
            for (int i = 0; i < nChildCount; i++)
            {
                SoundInfo soundInfo = new SoundInfo(); //clear sound info
                childItem = doc.DocumentElement.ChildNodes.Item(i);
                // Numbering continues across slides: if slide 1 holds two sounds (1 and 2), slide
                // 2's first sound gets 3 and the script name "slide2_sound3".
                soundInfo.soundIndex = ++soundCount;
                soundInfo.soundObjectNameForACScript = "slide" + slideIndex + "_sound" + soundInfo.soundIndex;
                soundInfo.slideIndex = slideIndex;
                node = childItem.Attributes.GetNamedItem("src");
                if (node != null)
                {
                    soundInfo.soundFilename = node.Value;
                }
                node = childItem.Attributes.GetNamedItem("o:srcRef");
                if (node != null)
                {
                    sAudioIDInShapes = node.Value;
                    // This pattern always succeeds because it takes the trailing digits, possibly
                    // none: "Audio12" yields "12".
                    Regex r = new Regex(@"[0-9]*$");//get the numeric part of the string
                    Match m = r.Match(sAudioIDInShapes);
                    if (m.Success)
                    {
                        soundInfo.srcShapeID = m.Value; //the id to be used in the slideHTML
                    }
                }
                node = childItem.Attributes.GetNamedItem("repeatCount");
                if (node != null)
                {
                    // Values such as "indefinite" or "2.5" fail the digit check and leave the
                    // default of 1.
                    if (IsNumeric(node.Value))
                        soundInfo.repeatCount = (int)(float.Parse(node.Value));
                }

                node = childItem.Attributes.GetNamedItem("endAfterSlide");
                if (node != null)
                {
                    // Unlike repeatCount, this value is not checked first, so a non-integer value
                    // makes int.Parse throw FormatException.
                    soundInfo.stopAfterSlide = int.Parse(node.Value);
                }

                node = childItem.Attributes.GetNamedItem("end");
                // Runs after endAfterSlide, so an end attribute that mentions document.onpptnext
                // overrides it with 0.
                if (node != null && node.InnerText.Contains("document.onpptnext"))
                {
                    soundInfo.stopAfterSlide = 0;
                }

                node = childItem.Attributes.GetNamedItem("id");
                if (node != null)
                {
                    rawVal = node.Value;/*Audio1Post*/
                    // The id is compared as a whole string against the TimeNode tokens in the
                    // command list.
                    soundInfo.mainSequanceIndex = GetMainSequancsIndex(rawVal, strCommandListForAudio);
                }
                soundInfoList.Add(soundInfo.soundIndex, soundInfo);
            }
            return true;
        }

        private String CreateAudioXML(String slideHTML)
        {
            Match m;
            String retVal = null;
            Boolean found = false;
            // Only self-closing audio tags built from the listed characters match; a tag
            // containing any other character, such as '/' or '&', is skipped entirely.
            String regEx = "<oa:audio[\\w\\d\\s\\\":;\\._=-]*/>";
            Regex r = new Regex(regEx);
            m = r.Match(slideHTML);
            found = m.Success;
            while (found)
            {
                // Tags are joined with no separator, and retVal stays null when none match, which
                // the caller treats as "no audio".
                retVal += m.Value;
                m = m.NextMatch();
                found = m.Success;
            }
            if (retVal != null)
            {
                retVal = "<audio xmlns:oa=\"urn:schemas-microsoft-com:office:activation\" " +
                         "xmlns:o=\"urn:schemas-microsoft-com:office:office\" xmlns:p=\"urn:schemas-microsoft-com:office:powerpoint\">" + retVal + "</audio>";
            }
            return retVal;
        }
        //creates a list that catches main sequances (which are using for diplaying the slide) audio asscociations
        private String CreateCommandListForAudio(String slideHTML, String audioXML)
        {
            String retVal = null;
            Boolean found = false;
            String regEx = "<oa:command[\\s\\d\\w:\\\"\\.=\\(\\)]*/>";//for children command tags
            // First looks for an oa:seq block that carries nodeType="mainSeq".
            String regEx2 = ("<oa:seq[\\t\\s\\d\\w:\\\"\\.=\\(\\)/><;#_*%$@\\-\\+\\,\\!\\[\\]]*(nodeType=\"mainSeq\")[\\t\\s\\d\\w:\\\"\\.=\\(\\)/><;#_*%$@\\-\\+\\,\\!\\[\\]]*</oa:seq>");

            Match mClassCommands;
            Regex r = new Regex(regEx);
            Regex rClass = new Regex(regEx2);
            String cooked = "";
            mClassCommands = rClass.Match(slideHTML);
            if (!mClassCommands.Success)
            {
                // Fallback: "seq+" allows repeated q, and the greedy [^~]+ runs to the last
                // closing seq tag, so the match can span several sequence blocks.
                regEx2 = ("<oa:seq+[^~]+</oa:seq>");
                Regex r2 = new Regex(regEx2);
                mClassCommands = r2.Match(slideHTML);
            }

            if (mClassCommands.Success)
            {
                // Only the first sequence block found is searched; each command whose target names
                // an audio id appends that id with no separator, so the same id can appear more
                // than once.
                mClassCommands = r.Match(mClassCommands.Value);
                found = mClassCommands.Success;
                while (found)
                {
                    if (IsThisCommandForAudio(mClassCommands.Value, audioXML, ref cooked))
                    {
                        retVal += cooked;
                    }
                    mClassCommands = mClassCommands.NextMatch();
                    found = mClassCommands.Success;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Takes the targetElement value, extracts a TimeNode token (or else the literal
        /// narrationID) and uses it as a pattern against the audio XML; targetVal is written only
        /// on success and is otherwise left unchanged.
        /// </summary>
        private bool IsThisCommandForAudio(String commandTag, String audioXML, ref String targetVal)
        {
            bool retVal = false;
            Match m;
            Regex r = new Regex(@"targetElement=[""\w\d]*");
            m = r.Match(commandTag);
            if (m.Success)
            {
                String cooked = m.Value;
                Regex r2 = new Regex(@"TimeNode[\d]*");
                m = r2.Match(cooked);
                if (!m.Success)
                {
                    Regex r3 = new Regex(@"narrationID");
                    m = r3.Match(cooked);
                }

                if (m.Success)
                {
                    // A prefix also matches, so "TimeNode1" succeeds against audio XML that holds
                    // only "TimeNode12".
                    Regex r4 = new Regex(m.Value);
                    m = r4.Match(audioXML);
                    retVal = m.Success;
                    if (retVal)
                    {
                        targetVal = m.Value;
                    }
                }
            }
            return retVal;
        }
        //gets the index number of the sound. It can be used for starting the music at a particuler target in the path
        private int GetMainSequancsIndex(String audioID, String commandListForAudio)
        {
            // Returns the 1-based position of the first TimeNode token equal to audioID: for the
            // list "TimeNode5TimeNode9" and id "TimeNode9" the result is 2.
            Regex r = new Regex(@"TimeNode[\d]*");
            Match m;
            bool found = false;
            bool recFound = false;
            int mainSeqIndex = 0;

            if (commandListForAudio == null || commandListForAudio == "")
            {
                return -1; //it cannot be found
            }
            m = r.Match(commandListForAudio);
            found = m.Success;
            while (found)
            {
                mainSeqIndex++;
                if (audioID == m.Value)
                {
                    recFound = true;
                    break;
                }
                m = m.NextMatch();
                found = m.Success;
            }

            // After a full scan without a hit, mainSeqIndex equals the number of TimeNode tokens,
            // so a narration id present in the list ranks after all of them: two tokens give 3.
            if (!recFound)
            {
                Regex r2 = new Regex(@"narrationID");
                m = r2.Match(commandListForAudio);
                if (audioID == m.Value)
                {
                    mainSeqIndex++;
                    recFound = true;
                }
            }

            if (!recFound)
            {
                return -1;
            }
            return mainSeqIndex;
        }
        /// <summary>
        /// Total over all slides loaded so far, not per slide.
        /// </summary>
        public int GetSoundsCount()
        {
            return soundCount;
        }
        public int GetNumberOfSoundsInThisSlide(int slideIndex)
        {
            int numOfMusicInThisSlide = 0;
            for (int i = 0; i < soundInfoList.Count; i++)
            {
                SoundInfo soundInfo = (SoundInfo)soundInfoList.GetByIndex(i);
                if (soundInfo.slideIndex == slideIndex)
                {
                    numOfMusicInThisSlide++;
                }
            }
            return numOfMusicInThisSlide;
        }
        public SoundInfo GetSoundInfo(int soundIndex)
        {
            // soundIndex is 1-based, so values outside 1 to count throw
            // ArgumentOutOfRangeException.
            return (SoundInfo)soundInfoList.GetByIndex(soundIndex - 1);
        }
        public SoundInfo GetSoundInfo(int slideIndex, String shapeID)
        {
            // When nothing matches, a new default instance (slideIndex 0, mainSequanceIndex -1) is
            // returned instead of null.
            SoundInfo retVal = new SoundInfo();
            for (int i = 0; i < soundInfoList.Count; i++)
            {
                SoundInfo soundInfo = (SoundInfo)soundInfoList.GetByIndex(i);
                if (soundInfo.slideIndex == slideIndex && soundInfo.srcShapeID == shapeID)
                {
                    retVal = soundInfo;
                    break;
                }
            }
            return retVal;
        }
        /// <summary>
        /// soundIndex here is a main-sequence position compared with mainSequanceIndex; the ref
        /// argument is left unchanged when no sound matches.
        /// </summary>
        public void GetSoundInfoFromMainSequance(ref SoundInfo soundInfo, int slideIndex, int soundIndex)
        {
            SoundInfo tmpSound = new SoundInfo();
            int numOfMainSequancsInThisSlide = 0;
            for (int i = 0; i < soundInfoList.Count; i++)
            {
                tmpSound = (SoundInfo)soundInfoList.GetByIndex(i);

                if (tmpSound.mainSequanceIndex != -1 && tmpSound.slideIndex == slideIndex)
                {
                    numOfMainSequancsInThisSlide++;
                    if (soundIndex == tmpSound.mainSequanceIndex)
                    {
                        soundInfo = tmpSound;
                        return;
                    }
                }
                // Stopping early assumes the sounds are stored in ascending slide order, as the
                // loading by increasing slide number produces.
                if (tmpSound.slideIndex > slideIndex)
                {
                    return;
                }

            }
        }
        /// <summary>
        /// Unlike the overload above, there is no break on a match, so the last matching sound on
        /// that slide is kept; the result tells whether any matched.
        /// </summary>
        public bool GetSoundInfo(ref SoundInfo soundInfo, String shapeID, int slideIndex)
        {
            bool retVal = false;
            SoundInfo tmpSound = new SoundInfo();
            for (int i = 0; i < soundInfoList.Count; i++)
            {
                tmpSound = (SoundInfo)soundInfoList.GetByIndex(i);
                if (tmpSound.slideIndex == slideIndex && tmpSound.srcShapeID == shapeID)
                {
                    soundInfo = tmpSound;
                    retVal = true;
                }
                if (tmpSound.slideIndex > slideIndex)
                    break;
            }
            return retVal;
        }
    }
}
