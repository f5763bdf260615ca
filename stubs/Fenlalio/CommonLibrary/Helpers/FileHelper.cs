// Stand-in for the maker's framework: helpers of file names (part 024's procedure edit names its documents' zip after the request's
// reference).
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class FileHelper
    {
        // The text with the characters a file name may not hold taken out.
        public static string RemoveInvalidCharsFromStringToUseAsFileName(string value)
        {
            return value.RemoveInvalidCharsFromStringToUseAsFileName();
        }
    }
}
