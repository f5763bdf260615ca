// Stand-in for the product's own code: the generated base of a buyer catalogue's supplier, holding the members that part 024's buyer
// catalogue edit reads through this type (its company code, the lots it supplies, its reply's data sheet).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class CatalogSupplierDataModelGenerated : MVCEntityModelBase
    {
        protected CatalogSupplierDataModelGenerated()
        {
            LotsDataSource = new LotModelValueNodeCollectionValueNode();
            AddChildNode(LotsDataSource);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            SupplierReplyData = new ReplyDataModelValueNode();
            AddChildNode(SupplierReplyData);
        }

        // The supplier's reply data (the data sheet of its quotations, which the catalogue edit's quotation questionnaire shows).
        public ReplyDataModelValueNode SupplierReplyData { get; set; }

        // The supplier's company code (part 024's qualified entity dialog leaves listed companies out of its search by it).
        public StringValueNode CompanyCode { get; set; }

        public LotModelValueNodeCollectionValueNode LotsDataSource { get; set; }
    }
}
