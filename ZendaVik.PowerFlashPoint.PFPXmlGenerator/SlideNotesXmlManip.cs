/*
 * Writes and reads a SlideNotes XML document whose Note children hold a slide index in sldIndex
 * and the note as inner text. Writing (Create, AddNote, SaveFile) and reading (OpenDoc, then the
 * getters) use separate objects. The getters therefore see only what OpenDoc loaded, never notes
 * added in memory.
 */
using System;
using System.Xml;
using ZendaVik.Utils.GeneralFunctions;
using ZendaVik.Utils.XML;
namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
	/// <summary>
	/// Summary description for SlideNotesXmlManip.
	/// </summary>
	public class SlideNotesXmlManip
	{
		public const string NodeSlideNotes="SlideNotes";
		public const string NodeNote="Note";

		public const string AttribSlideIndex="sldIndex";

		XMLDocWriter xmlDocWriter;
		XMLDocReader xmlDocReader;

		public SlideNotesXmlManip()
		{
			xmlDocWriter = new XMLDocWriter();
			xmlDocReader = new XMLDocReader();
		}
		public void Create()
		{
				xmlDocWriter.CreateRootNode(NodeSlideNotes);
		}
		public void AddNote(int sldIndex,string sldNote)
		{
			xmlDocWriter.SetRootAsCurrentNode();
			xmlDocWriter.AddChildNode(NodeNote,true);
			xmlDocWriter.AddAttribute(AttribSlideIndex,sldIndex.ToString());
			xmlDocWriter.AddInnerText(sldNote);
		}
		public void SaveFile(string fileNameWithPath)
		{
			xmlDocWriter.SaveDocument(fileNameWithPath);
		}

		/// <summary>
		/// Returns the inner text of the first Note whose sldIndex equals slideIndex, or an empty
		/// string when none matches; int.Parse throws if an attribute is not numeric.
		/// </summary>
		public string GetSlideNotesBySlideIndex(int slideIndex)
		{
			String sldNotes="";
			XmlNodeList nodeList=xmlDocReader.xmlDocumentObject.DocumentElement.ChildNodes;
			if(nodeList!=null)
			{
				for(int i=0;i<nodeList.Count;i++)
				{
					string attrib=(nodeList.Item(i)).Attributes.GetNamedItem(AttribSlideIndex).Value;
					if((int.Parse(attrib))==slideIndex)
					{
						sldNotes=nodeList.Item(i).InnerText;
						break;
					}
				}
			}
			return sldNotes;
		}

		public void OpenDoc(string fileName)
		{
			xmlDocReader.LoadDocument(fileName);
		}
		/// <summary>
		/// index is 1-based, so 1 reads the first Note.
		/// </summary>
		public string GetSlideNotesByNodeIndex(int index)
		{
			String sldNotes="";
			XmlNodeList nodeList=xmlDocReader.xmlDocumentObject.DocumentElement.ChildNodes;
			if(nodeList != null)
			{
				sldNotes=nodeList.Item(index-1).InnerText;
			}
			return sldNotes;
		}
	}
}
