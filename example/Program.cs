// The example: turns a presentation published as HTML into the XML files from which the converter
// makes its Flash movies, using the libraries as the converter does.
using System;
using System.Collections;
using System.IO;
using ZendaVik.PowerFlashPoint.PFPConstants;
using ZendaVik.PowerFlashPoint.PFPSoundInfoManip;
using ZendaVik.PowerFlashPoint.PFPXmlGenerator;

namespace PowerFlashPoint.Example
{
    class Program
    {
        /// <summary>
        /// Returns 2 when the two folder arguments are missing and 0 once every file is written;
        /// exceptions from the libraries or from file access are not caught here.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Example.exe PUBLISHED_FOLDER OUTPUT_FOLDER [SLIDE_TITLE ...]");
                return 2;
            }
            // Separators are trimmed from the published path so that Path.GetFileName below yields
            // the folder's own name; for Decks\Sales\ it would otherwise give an empty caption.
            string published = Path.GetFullPath(args[0]).TrimEnd('/', '\\'), output = args[1];
            Directory.CreateDirectory(output);
            string transInfoFile = Path.Combine(output, GeneralConstants.TransInfoXmlFileName);
            string notesFile = Path.Combine(output, GeneralConstants.SlideNotesXmlFileName);
            string slideListFile = Path.Combine(output, GeneralConstants.SlideListInfoXMLName);
            string stripFile = Path.Combine(output, GeneralConstants.SlideListButtonstripFlashXMLName);
            string presFile = Path.Combine(output, GeneralConstants.PresentationXMLName);
            string playerFile = Path.Combine(output, GeneralConstants.PlayerFlashXMLFileName);

            // The slide count is the number of slide*.htm files directly in the published folder;
            // every list and SetInfo below use it, and with zero files the loop adds nothing.
            int slides = Directory.GetFiles(published, "slide*.htm").Length;
            TransInfoXmlCreator transInfo = new TransInfoXmlCreator();
            SlideNotesXmlManip notes = new SlideNotesXmlManip();
            SlideListXmlCreator slideList = new SlideListXmlCreator();
            SortedList slideInfoList = new SortedList();
            transInfo.Create();
            notes.Create();
            slideList.Create();
            // Slides are numbered from 1, matching the keys of slideInfoList and the numbers
            // written into each list.
            for (int i = 1; i <= slides; i++)
            {
                transInfo.AddTransInfo(i.ToString(), "0", "", "");
                notes.AddNote(i, "");
                // Titles come from the third argument on: slide i takes args[i + 1], so with the
                // arguments pub out Intro, slide 1 is Intro and slide 2 falls back to Slide 2.
                slideList.AddSlideListInfo(i + 1 < args.Length ? args[i + 1] : "Slide " + i, i.ToString());
                slideInfoList.Add(i, new SlideInfo { slideIndex = i });
            }
            // These files are saved before the steps that take their paths: the strip reads
            // slideListFile, and CreatePresXml reads transInfoFile and notesFile.
            transInfo.SaveFile(transInfoFile);
            Console.WriteLine(transInfoFile);
            notes.SaveFile(notesFile);
            Console.WriteLine(notesFile);
            slideList.SaveFile(slideListFile);
            Console.WriteLine(slideListFile);

            SlideListButtonStripFlashXmlCreator strip = new SlideListButtonStripFlashXmlCreator();
            strip.SetSlideListXmlPath(slideListFile);
            // The strip settings come from the support folder beside the running executable, not
            // from the published folder.
            strip.LoadButtonStripSlideListInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                GeneralConstants.SupportFolderName, GeneralConstants.SlideListButtonstripInfoXMLName));
            strip.CreateButtonStripSlideListXml(stripFile);
            Console.WriteLine(stripFile);

            SoundInfoManip sounds = new SoundInfoManip();
            // Sound details are read from the slide HTML files of the published folder and handed
            // to CreatePresXml by reference, together with the preloader and slide info list.
            sounds.LoadAllSoundsInfoFromSlideHTMLS(published);
            PreloaderInfo preloader = new PreloaderInfo();
            PresentationXmlCreator presentation = new PresentationXmlCreator();
            // The creator's own slideWidth and slideHeight are passed back, so the slide size
            // stays whatever the new instance holds; 7 and 12f are repeated in the player's
            // SetAttributes call below.
            presentation.SetInfo(presentation.slideWidth, presentation.slideHeight, slides, 7, 12f);
            presentation.jpegQuality = 100;
            presentation.CreatePresXml(transInfoFile, GeneralConstants.TransitionTemplateFolderPath, GeneralConstants.SlidesFolderName,
                notesFile, ref sounds, ref preloader, presFile, GeneralConstants.FontSWFFileName, ref slideInfoList,
                GeneralConstants.FirstSlideThumbnailMovieName);
            Console.WriteLine(presFile);

            PlayerInfo player = new PlayerInfo();
            // The player movie spans from 0,0 to the player width and height constants and uses
            // the same 7 and 12f as the presentation.
            player.movieAttributes.SetAttributes(0, 0, GeneralConstants.FlashPlayerWidth, GeneralConstants.FlashPlayerHeight, 12f, 7, true, 100);
            player.slideListStripSWFFileName = GeneralConstants.SlideListButtonstripSWFName;
            player.templateSWFFileName = GeneralConstants.PlayerTemplateName;
            player.presentationSWFFileName = GeneralConstants.PresentationSWFName;
            // The caption is the published folder's name, which relies on the trimming done when
            // the path was read.
            player.presentationCaption = Path.GetFileName(published);
            new PlayerFlashXMLCreator().CreateXML(playerFile, ref player);
            Console.WriteLine(playerFile);
            return 0;
        }
    }
}
