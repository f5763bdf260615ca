// Stand-in for the product's own generated code: a buyer catalogue of a procedure: its reference, title, start date and activation state, with the members its callers read (part 024's buyer work area grids).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BuyerCatalogByPPIQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected BuyerCatalogByPPIQueryResultSetModelGenerated()
        {
            Reference = new StringValueNode();
            AddChildNode(Reference);
            CatalogTitle = new StringValueNode();
            AddChildNode(CatalogTitle);
            StartDate = new DateTimeValueNode();
            AddChildNode(StartDate);
            ActivationState = new StringValueNode();
            AddChildNode(ActivationState);
        }

        public StringValueNode Reference { get; set; }

        public StringValueNode CatalogTitle { get; set; }

        public DateTimeValueNode StartDate { get; set; }

        public StringValueNode ActivationState { get; set; }
    }
}
