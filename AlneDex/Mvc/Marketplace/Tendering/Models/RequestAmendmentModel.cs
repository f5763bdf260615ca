// Stand-in for the product's own code: an amendment of a request, as part 024's opening phases configuration model holds it (the
// amendment in course) and the evaluation configuration edit works on (a procedure document of the engine).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class RequestAmendmentModel : MVCModelBase, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public RequestAmendmentModel()
        {
            AddChildNode(Id = new Int64ValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(TimeZoneCode = new StringValueNode());
            AddChildNode(TypeOfContractCode = new StringValueNode());
            AddChildNode(JustificationTypeOfContractCode = new StringValueNode());
            AddChildNode(JustificationTypeOfContractFreeText = new StringValueNode());
            AddChildNode(Duration = new Int32ValueNode());
            AddChildNode(DurationType = new DurationTypeLovValueNode());
            AddChildNode(ContractEndDate = new DateTimeValueNode());
            AddChildNode(OnlyPublicity = new BooleanValueNode());
            AddChildNode(AwardedCompanyCode = new StringValueNode());
            AddChildNode(RenewableContract = new BooleanValueNode());
            AddChildNode(DueDateRenewingContract = new DateTimeValueNode());
            AddChildNode(DefineLots = new BooleanValueNode());
            AddChildNode(Lots = new LotModelValueNodeCollectionValueNode());
            AddChildNode(PriceBoundariesPerLot = new BooleanValueNode());
            AddChildNode(DefineBasePrice = new BooleanValueNode());
            AddChildNode(BasePrice = new DecimalValueNode());
            AddChildNode(DefineMinimumPrice = new BooleanValueNode());
            AddChildNode(MinPrice = new DecimalValueNode());
            AddChildNode(UsePriceListValues = new BooleanValueNode());
            AddChildNode(LimitRepliesToSmallCompanies = new BooleanValueNode());
            AddChildNode(LimitRepliesToSmallCompaniesByLot = new BooleanValueNode());
            AddChildNode(AllowAuctionInfo = new BooleanValueNode());
            AddChildNode(AuctionPublishingDate = new DateTimeValueNode());
            AddChildNode(AuctionStartDateTime = new DateTimeValueNode());
            AddChildNode(AuctionEndDateTime = new DateTimeValueNode());
            AddChildNode(Schedule = new RequestDateModelValueNodeCollectionValueNode());
            AddChildNode(SIIFIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode());
            AddChildNode(SPGRIntegration = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationModelValueNode());
            AddChildNode(BPINItems = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNodeCollectionValueNode());
            AddChildNode(FinancialSettings = new FinancialSettingsModelValueNode());
        }

        public Int64ValueNode Id { get; set; }

        // The identifiers the amendment is known by: its own and its procedure's (PPI).
        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode PPI { get; set; }

        // The amended settings of the request as the procedure edit reads them (its amendment perspective): time zone, type of contract and
        // its justification, publicity only and the awarded company, a renewable contract's due date, its lots and their prices, the
        // small companies limits, its auction's dates and its schedule.
        public StringValueNode TimeZoneCode { get; set; }

        public StringValueNode TypeOfContractCode { get; set; }

        public StringValueNode JustificationTypeOfContractCode { get; set; }

        // The amended object classification as the procedure edit's amendment dialog changes it (part 024's
        // ChangeObjectClassificationForAmendmentSupport): the free text of an "other" justification, the expected duration of the
        // contract with its unit, and the contract's end date.
        public StringValueNode JustificationTypeOfContractFreeText { get; set; }

        public Int32ValueNode Duration { get; set; }

        public DurationTypeLovValueNode DurationType { get; set; }

        public DateTimeValueNode ContractEndDate { get; set; }

        public BooleanValueNode OnlyPublicity { get; set; }

        public StringValueNode AwardedCompanyCode { get; set; }

        public BooleanValueNode RenewableContract { get; set; }

        public DateTimeValueNode DueDateRenewingContract { get; set; }

        public BooleanValueNode DefineLots { get; set; }

        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        public BooleanValueNode PriceBoundariesPerLot { get; set; }

        public BooleanValueNode DefineBasePrice { get; set; }

        public DecimalValueNode BasePrice { get; set; }

        public BooleanValueNode DefineMinimumPrice { get; set; }

        public DecimalValueNode MinPrice { get; set; }

        public BooleanValueNode UsePriceListValues { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompanies { get; set; }

        public BooleanValueNode LimitRepliesToSmallCompaniesByLot { get; set; }

        public BooleanValueNode AllowAuctionInfo { get; set; }

        public DateTimeValueNode AuctionPublishingDate { get; set; }

        public DateTimeValueNode AuctionStartDateTime { get; set; }

        public DateTimeValueNode AuctionEndDateTime { get; set; }

        public RequestDateModelValueNodeCollectionValueNode Schedule { get; set; }

        // Its SIIF integration data and its financial settings.
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SIIFIntegrationModelValueNode SIIFIntegration { get; set; }

        // The amendment's SPGR integration and BPIN codes (the SPGR item edit reads them).
        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.SPGRIntegrationModelValueNode SPGRIntegration { get; set; }

        public AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNodeCollectionValueNode BPINItems { get; set; }

        public FinancialSettingsModelValueNode FinancialSettings { get; set; }
    }
}
