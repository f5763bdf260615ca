// Stand-in for the product's own code: the marketplace NegotiationRequestDataModel that part 024's negotiation request edit names (the data sheet of a negotiation request: its identifier).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationRequestDataModel : MVCEntityModelBase, AlneDex.Mvc.Marketplace.DataSheet.Models.IDataSheetModel
    {
        public NegotiationRequestDataModel()
        {
            AddChildNode(UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DataSheetSelection = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSelectionModelValueNode());
        }

        // The selection of its data sheet's items (which the questionnaire is given and a lot's removal resets).
        public AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSelectionModelValueNode DataSheetSelection { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }
    }
}
