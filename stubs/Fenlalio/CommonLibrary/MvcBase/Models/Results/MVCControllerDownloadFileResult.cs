// Stand-in for the maker's framework: the file download result of a screen's action, which the generated controllers of part 004's
// Users screens name by an alias (and use nothing of).
namespace Fenlalio.CommonLibrary.MvcBase.Models.Results
{
    public class MVCControllerDownloadFileResult
    {
    }
}
