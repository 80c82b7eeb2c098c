// Stand-in for GeneralFunctions of the maker's ZendaVik.Utils library, which is not to be had:
// only the member that the PowerFlashPoint libraries call.
namespace ZendaVik.Utils.GeneralFunctions
{
    public class GeneralFunctions
    {
        /// <summary>
        /// Ends a folder path with a separator so that a file or folder name can be appended.
        /// </summary>
        public static void AppendSlashIfNecessary(ref string path)
        {
            if (!string.IsNullOrEmpty(path) && !path.EndsWith("\\") && !path.EndsWith("/"))
            {
                path += "\\";
            }
        }
    }
}
