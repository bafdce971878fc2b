/*
 * Maps each of the three FILE_TYPE values to the service's file-type name, and any other value to
 * an empty string.
 */
namespace Wspomagacz2.State
{
    public class ConvertToGarrivik
    {
        public static string ConvertFileType(FILE_TYPE type)
        {
            if (type == FILE_TYPE.CLASSIFICATION)
                return "KLASYFIKACJA";
            if (type == FILE_TYPE.RESULT)
                return "WYNIKI";
            if (type == FILE_TYPE.DRAW)
                return "ROZSTAWIENIE";
            
            return ""; 
        }
    }
}
