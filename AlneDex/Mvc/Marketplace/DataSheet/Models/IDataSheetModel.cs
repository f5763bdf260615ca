// Stand-in for the product's own code: a data sheet (a questionnaire) as a screen's model holds it. The data sheet manager that
// fills and prints it is not rebuilt (see AlneDex.DataSheetManager), so it declares no member.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public interface IDataSheetModel : IMVCModel
    {
    }
}
