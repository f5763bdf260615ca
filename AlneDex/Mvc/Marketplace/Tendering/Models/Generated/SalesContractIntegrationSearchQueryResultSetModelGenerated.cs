// Stand-in for the product's own code: the generated base of a row of the sales contract integration search, as the screens' model holds it (part 022).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SalesContractIntegrationSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected SalesContractIntegrationSearchQueryResultSetModelGenerated()
        {
            Reference = new StringValueNode();
            AddChildNode(Reference);
            BuyerName = new StringValueNode();
            AddChildNode(BuyerName);
            OperationName = new StringValueNode();
            AddChildNode(OperationName);
            Type = new StringValueNode();
            AddChildNode(Type);
            State = new StringValueNode();
            AddChildNode(State);
        }

        public StringValueNode Reference { get; set; }

        public StringValueNode BuyerName { get; set; }

        public StringValueNode OperationName { get; set; }

        public StringValueNode Type { get; set; }

        public StringValueNode State { get; set; }
    }
}
