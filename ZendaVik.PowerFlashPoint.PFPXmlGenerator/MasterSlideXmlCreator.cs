/*
 * Writes an XML description of a one-frame Flash movie for a master slide. SetInfo and
 * SetBackgroundColor store the stage size, player version, frame rate, JPEG compression and
 * background color. CreateFlashXML reads only these fields, so they must be set first. It then
 * writes the header, the background, an image-filled rectangle covering the stage and its
 * placement, and saves the file.
 */
using System.Drawing;
using ZendaVik.Utils;
using ZendaVik.Utils.XML;
using ZendaVik.Utils.FlashConverter;
using ZendaVik.PowerFlashPoint.PFPSoundInfoManip;


namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
    public class MasterSlideXmlCreator
    {
	   public int right;
	   public int bottom;
	   public byte version;
	   public float frameRate;
	   public int R;
	   public int G;
	   public int B;

	   public int jpegCompression;

	   public void SetInfo(int right,int bottom, byte version,float frameRate,int jpegCompression)
	   {
		   this.right = right;
		   this.bottom = bottom;
		   this.version = version;
		   this.frameRate = frameRate;
		   this.jpegCompression = jpegCompression;
	   }

	   
		public void SetBackgroundColor(int red,int green,int blue)
		{
			R = red;
			G = green;
			B = blue;
		}


		public void CreateFlashXML(string outputXMLFile,string backgroundImageFile)
		{	
			MovieAttributes movieAttribs= new MovieAttributes();
			FillStyleNodeInfo fillInfo = new FillStyleNodeInfo();
			ShapeNodeInfo shapeInfo = new ShapeNodeInfo();
			FlashXMLDocWriter flashXMLWriter = new FlashXMLDocWriter();
			movieAttribs.SetAttributes(0, 0, right, bottom, frameRate, version,true,jpegCompression);
			flashXMLWriter.CreateMovieHeaderNode(movieAttribs);
			flashXMLWriter.AddBackgroundNode(R, G, B);
			Rectangle slideRectangle = Rectangle.FromLTRB(0,0,right,bottom);
			fillInfo.SeImageFillInfo(backgroundImageFile, 1);
			// The rectangle runs from the origin to right and bottom, so the image covers the
			// whole stage; the same id is then placed at depth 0.
			shapeInfo.SetRectangleShapeInfo("BgShp1",slideRectangle,fillInfo);
			flashXMLWriter.AddRectangleShapeNode(shapeInfo);
			flashXMLWriter.AddPlaceObjectNode("BgShp1","0","Shape",true);

			flashXMLWriter.SaveDocument(outputXMLFile);
		}
    }
}
