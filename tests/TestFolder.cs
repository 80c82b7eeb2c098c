/*
 * Gives each test its own scratch folder under the system temp path, writes files into it on
 * demand and deletes it recursively on Dispose. WritePublishedFolder lays out a small presentation
 * published as HTML, which the sound and presentation builder tests read. The assembly attribute
 * runs tests one at a time, because the registry tests share one local machine key and read errors
 * back through static calls.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PowerFlashPoint.Tests
{
    /// <summary>
    /// A fresh folder under the system temp folder, removed after the test.
    /// </summary>
    public sealed class TestFolder : IDisposable
    {
        /// <summary>
        /// A GUID in N format (32 hex digits, no hyphens) gives each instance its own folder name.
        /// </summary>
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pfp-test-" + Guid.NewGuid().ToString("N"));

        public TestFolder()
        {
            Directory.CreateDirectory(Path);
        }

        /// <summary>
        /// The name may contain subfolders, as in trans/Box Out.swf, so the parent folders are
        /// created first. WriteAllText writes UTF-8 without a byte order mark, so ASCII content
        /// takes one byte per character and the default empty content gives a zero-byte file. An
        /// existing file is overwritten, and the full path is returned.
        /// </summary>
        public string File(string name, string content = "")
        {
            string path = System.IO.Path.Combine(Path, name);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            System.IO.File.WriteAllText(path, content);
            return path;
        }

        public static XmlDocument Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            return doc;
        }

        /// <summary>
        /// A presentation published as HTML: three slides, the second with a sound that the main
        /// sequence starts and one that it does not.
        /// </summary>
        public string WritePublishedFolder()
        {
            // master03.htm is listed before the slides, yet the tests expect slide numbers 1 to 3
            // to match slide0001 to slide0003.
            File("pub/filelist.xml", "<xml xmlns:o=\"urn:schemas-microsoft-com:office:office\">" +
                "<o:File HRef=\"master03.htm\"/><o:File HRef=\"slide0001.htm\"/><o:File HRef=\"slide0002.htm\"/>" +
                "<o:File HRef=\"slide0003.htm\"/></xml>");
            File("pub/slide0001.htm", "<html><body>no sound</body></html>");
            // On slide 2, TimeNode3 has repeat and end-after-slide values and is started by the
            // main sequence; TimeNode9 has neither and is not started.
            File("pub/slide0002.htm", "<html><body>" +
                "<oa:audio id=\"TimeNode3\" src=\"slide0002_sound.wav\" o:srcRef=\"_x0000_s2050\" repeatCount=\"2\" endAfterSlide=\"3\"/>" +
                "<oa:audio id=\"TimeNode9\" src=\"slide0002_click.wav\" o:srcRef=\"_x0000_s2051\"/>" +
                "<oa:seq nodeType=\"mainSeq\"><oa:par><oa:command targetElement=\"TimeNode3\" cmd=\"playFrom(0.0)\"/></oa:par></oa:seq>" +
                "</body></html>");
            File("pub/slide0003.htm", "<html><body>" +
                "<oa:audio id=\"TimeNode4\" src=\"slide0003_sound.wav\" o:srcRef=\"_x0000_s3074\" end=\"document.onpptnext\"/>" +
                "<oa:seq nodeType=\"mainSeq\"><oa:par><oa:command targetElement=\"TimeNode4\" cmd=\"playFrom(0.0)\"/></oa:par></oa:seq>" +
                "</body></html>");
            return System.IO.Path.Combine(Path, "pub");
        }

        public void Dispose()
        {
            // The recursive delete removes the folder together with everything the test wrote.
            Directory.Delete(Path, true);
        }
    }
}
