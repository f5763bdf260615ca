// Stand-in for the product's own code: the model of a buyer catalogue, as part 024's screens hold it: its id and identifier, its
// reference, title, type, main category and base state, the company that created it, its lots, its suppliers, the ids of its documents,
// its validity dates, its contracting authorities and audit fields; a
// procedure document (its documents screen is on the procedure profile engine's base) of a procedure profile instance (PPI).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

    [Serializable]
    public class BuyerCatalogModel : Generated.BuyerCatalogModelGenerated, IProcedureDocumentModel
    {
        public BuyerCatalogModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            CatalogTitle = new StringValueNode();
            AddChildNode(CatalogTitle);
            CatalogType = new BuyerCatalogTypeValueNode();
            AddChildNode(CatalogType);
            SelectedMainCategory = new StringValueNode();
            DefaultCurrencyCode = new StringValueNode();
            AddChildNode(DefaultCurrencyCode);
            AddChildNode(SelectedMainCategory);
            CompanyCreationCode = new StringValueNode();
            AddChildNode(CompanyCreationCode);
            Lots = new LotModelValueNodeCollectionValueNode();
            AddChildNode(Lots);
            VirtualCategory = new CategorizationModelValueNode();
            AddChildNode(VirtualCategory);
            DocumentListIds = new Int64ValueNodeCollection();
            AddChildNode(DocumentListIds);
            PPI = new StringValueNode();
            AddChildNode(PPI);
            SerialNumber = new StringValueNode();
            AddChildNode(SerialNumber);
            CreationType = new StringValueNode();
            AddChildNode(CreationType);
            BaseState = new BuyerCatalogBaseStateValueNode();
            AddChildNode(BaseState);
            StartDate = new DateTimeValueNode();
            AddChildNode(StartDate);
            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);
            IsEndDateRenewable = new BooleanValueNode();
            AddChildNode(IsEndDateRenewable);
            DueDateForRenew = new DateTimeValueNode();
            AddChildNode(DueDateForRenew);
            HasLimitedQuantities = new BooleanValueNode();
            AddChildNode(HasLimitedQuantities);
            QualifiedCntAuth = new QualifiedCntAuthModelValueNodeCollectionValueNode();
            AddChildNode(QualifiedCntAuth);
            AuditFields = new AuditFieldsModelValueNode();
            AddChildNode(AuditFields);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode CatalogTitle { get; set; }

        public BuyerCatalogTypeValueNode CatalogType { get; set; }

        public StringValueNode SelectedMainCategory { get; set; }

        public StringValueNode DefaultCurrencyCode { get; set; }

        public StringValueNode CompanyCreationCode { get; set; }

        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        // The catalogue's categorization (part 027's model), which its categorization step edits.
        public CategorizationModelValueNode VirtualCategory { get; set; }

        public Int64ValueNodeCollection DocumentListIds { get; set; }

        public StringValueNode PPI { get; set; }

        // The document's serial number (the identifiers summary widget shows it).
        public StringValueNode SerialNumber { get; set; }

        // How it was created (shown as a text).
        public StringValueNode CreationType { get; set; }

        public BuyerCatalogBaseStateValueNode BaseState { get; set; }

        // Its validity: from its start to its end date, which may be renewable (then renewed by the due date given).
        public DateTimeValueNode StartDate { get; set; }

        public DateTimeValueNode EndDate { get; set; }

        public BooleanValueNode IsEndDateRenewable { get; set; }

        public DateTimeValueNode DueDateForRenew { get; set; }

        public BooleanValueNode HasLimitedQuantities { get; set; }

        // The contracting authorities that may buy from the catalogue, each with its party and lots.
        public QualifiedCntAuthModelValueNodeCollectionValueNode QualifiedCntAuth { get; set; }

        // Who created it and when.
        public AuditFieldsModelValueNode AuditFields { get; set; }
    }
}
