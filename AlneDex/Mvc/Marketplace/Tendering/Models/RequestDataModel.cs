// Stand-in for the product's own code: the data of a procedure request, as part 024's procedure edit model holds it; a data sheet
// (the buyer catalogue items list gives it to the data sheet manager as the sheet it shows).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RequestDataModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.DataSheet.Models.IDataSheetModel
    {
        public RequestDataModel()
        {
            AddChildNode(DataSheetSelection = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSelectionModelValueNode());
            AddChildNode(UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        // The data sheet selected for the request (the e-auction's questionnaire): a node holding the selection, as the negotiation
        // request's data holds it (the procedure edit's questionnaire include takes its Value; its validation marks the node's step).
        public AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSelectionModelValueNode DataSheetSelection { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        // The request's data as the JS math engine reads it (part 024's procedure edit sends it as "RequestDataModel"): written plain, no
        // part gives its members; the sheet's model key and identifier.
        public object GetJsonModel(AlneDex.BusinessItemLibrary.MVC.DocumentsMathEngine.JsMathEngine engine)
        {
            return new System.Collections.Generic.Dictionary<string, object>
            {
                { "ModelKey", engine == null ? null : engine.SheetType.ToString() },
                { "UniqueIdentifier", UniqueIdentifier.Value }
            };
        }
    }
}
