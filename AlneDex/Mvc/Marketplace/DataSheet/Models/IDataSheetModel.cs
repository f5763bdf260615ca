// Stand-in for the product's own code: a data sheet (a questionnaire) as a screen's model holds it. The data sheet manager that
// fills and prints it is not rebuilt (see AlneDex.DataSheetManager), so it declares no member.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface IDataSheetModel : IMVCModel
    {
        // The sheet's id and unique identifier (part 024's procedure edit reads them of its questionnaire's current sheet before it
        // adds or removes a lot).
        Int64ValueNode Id { get; }

        StringValueNode UniqueIdentifier { get; }
    }
}
