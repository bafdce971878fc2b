/*
 * Three status codes; NONE is listed first, so it has the value zero, which is also the enum's
 * default.
 */
namespace Algorithm.Logic
{
    public enum ERROR
    {
        NONE ,
        NO_ROUND,
        RESULTS_FOUND
    }
}
