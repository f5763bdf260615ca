// Stand-in for the product's own code: the model of a buyer catalogue, as part 024's screens hold it: its id and identifier, its
// reference, title, type and main category, the company that created it, its lots, its suppliers and the ids of its documents; a
// procedure document (its documents screen is on the procedure profile engine's base) of a procedure profile instance (PPI).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    [Serializable]
    public class BuyerCatalogModel : MVCEntityModelBase, IProcedureDocumentModel
    {
        public BuyerCatalogModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            CatalogTitle = new StringValueNode();
            AddChildNode(CatalogTitle);
            CatalogType = new BuyerCatalogTypeValueNode();
            AddChildNode(CatalogType);
            SelectedMainCategory = new StringValueNode();
            AddChildNode(SelectedMainCategory);
            CompanyCreationCode = new StringValueNode();
            AddChildNode(CompanyCreationCode);
            Lots = new LotModelValueNodeCollectionValueNode();
            AddChildNode(Lots);
            CatalogSupplierData = new CatalogSupplierDataModelValueNodeCollectionValueNode();
            AddChildNode(CatalogSupplierData);
            DocumentListIds = new Int64ValueNodeCollection();
            AddChildNode(DocumentListIds);
            PPI = new StringValueNode();
            AddChildNode(PPI);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode CatalogTitle { get; set; }

        public BuyerCatalogTypeValueNode CatalogType { get; set; }

        public StringValueNode SelectedMainCategory { get; set; }

        public StringValueNode CompanyCreationCode { get; set; }

        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        public CatalogSupplierDataModelValueNodeCollectionValueNode CatalogSupplierData { get; set; }

        public Int64ValueNodeCollection DocumentListIds { get; set; }

        public StringValueNode PPI { get; set; }
    }
}
