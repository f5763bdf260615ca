// Stand-in for the product's own code: a value node holding the name of a column of a qualification grid.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    [Serializable]
    public class GridColumnNameValueNode : EnumValueNodeBase<GridColumnNameDataContract>
    {
        public GridColumnNameValueNode()
        {
        }

        public GridColumnNameValueNode(GridColumnNameDataContract? value)
            : base(value)
        {
        }
    }
}
