/*
 * Holds one slide's master and design data and builds a key for its master slide from the master
 * name, design index and background color, plus the custom layout index when one is set.
 */
namespace ZendaVik.PowerFlashPoint.PFPXmlGenerator
{
	public class SlideInfo
	{
		public int slideIndex;
		public string masterName;
		public int designIndex;
		public string designName;
		public long slideBgColor;
		public int customLayoutIndex;
		public int followMasterbackground;
		public string fileNameForMasterSlide ;
		public string languageIndependentFileNameForMaster;
		public SlideInfo()
		{
			
			customLayoutIndex =  -1;
			followMasterbackground = -1;			
		}

		public void CreateFileNameForMasterSlide()
		{	
			if(masterName!=null && masterName!="")
			{
				// For example, master "M", designIndex 2 and color 255 give "M2255"; a
				// customLayoutIndex of 3 makes it "M22553".
				fileNameForMasterSlide  = masterName + designIndex + slideBgColor.ToString();				
				if(customLayoutIndex!=(-1))  //Means that this presentation uses custom layouts.
					fileNameForMasterSlide +=  customLayoutIndex;
			}
		}

	}
}
