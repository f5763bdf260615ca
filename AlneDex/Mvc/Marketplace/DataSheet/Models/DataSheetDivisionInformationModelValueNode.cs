// Stand-in for the product's own code: a node of the model tree holding a DataSheetDivisionInformationModel.
namespace AlneDex.Mvc.Marketplace.DataSheet.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DataSheetDivisionInformationModelValueNode : MVCModelValueNodeBase<DataSheetDivisionInformationModel>
    {
        public DataSheetDivisionInformationModelValueNode()
        {
        }

        public DataSheetDivisionInformationModelValueNode(DataSheetDivisionInformationModel value)
            : base(value)
        {
        }

        // The division's identifier, read on its node (part 024's negotiation reply edit prints each division so).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Identifier => Value?.Identifier;
    }
}
