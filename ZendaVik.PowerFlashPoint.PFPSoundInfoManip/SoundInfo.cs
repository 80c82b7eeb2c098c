using System;

namespace ZendaVik.PowerFlashPoint.PFPSoundInfoManip
{
    public class SoundInfo
    {
        public int soundIndex;
        public String soundFilename;
        public String soundObjectNameForACScript;
        public int slideIndex;
        public int stopAfterSlide;
        public int repeatCount;
        public int volume;
        public int mainSequanceIndex;
        public String srcShapeID; //shape id in slideHTML
        public SoundInfo()
        {
            //repeatCount = 1 means , the music is played only one time
            stopAfterSlide = -1; repeatCount = 1; mainSequanceIndex = -1; volume = 0;
        }
    }
}
