/*
 * Builds an XML slide list: Create makes the SlideList root, each AddSlideListInfo adds a child
 * named "slide" plus the index with text such as "3. Title", and SaveFile writes the document to
 * the given path.
 */
using ZendaVik.Utils.XML;
using ZendaVik.Utils.FlashConverter;


namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
	public class SlideListXmlCreator
	{
		const string NodeSlideList = "SlideList";
		
		XMLDocWriter xmlDocwriter = new XMLDocWriter();
		public void Create()
		{
    		xmlDocwriter.CreateRootNode(NodeSlideList);
		}
		
		public void AddSlideListInfo(string slidetitle, string slideIndex)
		{			
			string nodeName = "slide"+slideIndex;
			xmlDocwriter.AddChildNodeToRoot ( nodeName,true);
			string innerTxt = slideIndex + ". " + slidetitle;
			xmlDocwriter.AddInnerText( innerTxt );
		}

		public void SaveFile(string outPutFilePath)
		{   
			xmlDocwriter.SaveDocument(outPutFilePath);		   					
		}
	}
}
