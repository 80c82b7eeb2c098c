/*
 * Builds a Transitions XML document with one Trans element per slide transition and saves it. Each
 * element holds SlideIndex, EffectName, Speed and SoundFile attributes. Create must run first so
 * the root exists. Both AddTransInfo overloads then append the same element shape, one from a
 * TransInfo struct and one from separate strings.
 */
using ZendaVik.Utils.GeneralFunctions;
using ZendaVik.Utils.XML;
namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
	public struct TransInfo
	{
		/// <summary>
		/// All values are strings and are handed straight to AddAttribute.
		/// </summary>
		public string SlideIndex;
		public string Speed;
		public string SoundFileName;
		public string EffectName;
	}

	public class TransInfoXmlCreator
	{
		XMLDocWriter xmlDocwriter= new XMLDocWriter();
		public const string NodeTransitions="Transitions";
		public const string NodeTransition="Trans";

		public const string AttribSlideIndex="SlideIndex";
		public const string AttribEffectName="EffectName";
		public const string AttribSoundFile="SoundFile";
		public const string AttribSpeed="Speed";
		
		
		public void Create()
		{
			xmlDocwriter.CreateRootNode(NodeTransitions);
		}

		public void AddTransInfo(TransInfo transInfo)
		{
			xmlDocwriter.AddChildNodeToRoot(NodeTransition,true);
			xmlDocwriter.AddAttribute(AttribSlideIndex,transInfo.SlideIndex);
			xmlDocwriter.AddAttribute(AttribEffectName,transInfo.EffectName);
			xmlDocwriter.AddAttribute(AttribSpeed,transInfo.Speed);
			xmlDocwriter.AddAttribute(AttribSoundFile,transInfo.SoundFileName);
		}
		public void AddTransInfo(string SlideIndex,string Speed ,string SoundFileName ,string EffectName)
		{
			xmlDocwriter.AddChildNodeToRoot(NodeTransition,true);
			xmlDocwriter.AddAttribute(AttribSlideIndex,SlideIndex);
			xmlDocwriter.AddAttribute(AttribEffectName,EffectName);
			xmlDocwriter.AddAttribute(AttribSpeed,Speed);
			xmlDocwriter.AddAttribute(AttribSoundFile,SoundFileName);
		}

		public void SaveFile(string outPutFilePath)
		{
			xmlDocwriter.SaveDocument(outPutFilePath);
		}
	}
}
