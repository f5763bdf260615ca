// Stand-in for the product's own code: the questionnaire of a supplier evaluation, a data sheet (part 024's supplier evaluation
// edit gives it to the data sheet manager as the sheet it shows, and saves its answers against its id and unique identifier).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class SupplierEvaluationDataModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.DataSheet.Models.IDataSheetModel
    {
        public SupplierEvaluationDataModel()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
