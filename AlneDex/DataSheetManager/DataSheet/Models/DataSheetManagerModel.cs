// Plain stand-in of the missing data sheet manager (the product's questionnaire engine, which no part holds): the model its callers
// fill before asking it to print a questionnaire (the sheet, its owner, lots, divisions, decimal places, types and currency), and the division being edited, which an including screen takes back.
namespace AlneDex.DataSheetManager.DataSheet.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.DataSheet.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    [Serializable]
    public class DataSheetManagerModel : MVCEntityModelBase
    {
        public DataSheetManagerModel()
        {
            AddQuestionnaireCreatorNodes();
            AddChildNode(AllowAuction = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(AmendmentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(BusinessItemConfigurationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(CategoryRefDataCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DataSheetManagerStepName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(DataSheetQuestionsAvailabilityMode = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetQuestionsAvailabilityModeValueNode());
            AddChildNode(DefaultPriceListScreenConfigurationName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(FlatTreeSort = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ProcedureProfileInstanceCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ProfileDocUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ProfileDocumentUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ShowFlatTreeHeaderOptionForAuctions = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(UseDataSheetManagerItemBox = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        // The nodes part 024's procedure edit's questionnaire model creator sets.
        private void AddQuestionnaireCreatorNodes()
        {
            AddChildNode(IsInStepManager = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(DataSheetManagerItemBoxModelKey = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(InitialValueDifferentPerBidder = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
            AddChildNode(ParentAreaNameVersionNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ParentControllerNameVersionNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
            AddChildNode(ParentControllerActionNameVersionNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
        }

        public DataSheetManagerModel(DataSheetManagerInitActionEnum initAction, DataSheetManagerPerspectiveEnum perspective) : this()
        {
            InitAction = initAction;
            CurrentPerspective = perspective;
            SheetOwnerUniqueIdentifier = new StringValueNode();
            AddChildNode(SheetOwnerUniqueIdentifier);
            CurrentSheet = new IDataSheetModelValueNode();
            AddChildNode(CurrentSheet);
            Lots = new LotModelValueNodeCollectionValueNode();
            AddChildNode(Lots);
            DivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            AddChildNode(DivisionInformations);
            PrintDivisionInformations = new DataSheetDivisionInformationModelValueNodeCollectionValueNode();
            AddChildNode(PrintDivisionInformations);
            IntermediumDecimalPlaces = new Int16ValueNode();
            AddChildNode(IntermediumDecimalPlaces);
            TotalsDecimalPlaces = new Int16ValueNode();
            AddChildNode(TotalsDecimalPlaces);
            UseLotsFilter = new BooleanValueNode();
            AddChildNode(UseLotsFilter);
            AddChildNode(LotsSelectedIdentifier = new StringValueNodeCollection());
            AddChildNode(LotsSelectedIdentifierEnabled = new BooleanValueNode());
            AddChildNode(CurrentDataSheetSelection = new DataSheetSelectionModelValueNode());
            DocumentType = new DataSheetDocumentTypeValueNode();
            AddChildNode(DocumentType);
            DataSheetType = new DataSheetTypeValueNode();
            AddChildNode(DataSheetType);
            LotsEnabled = new BooleanValueNode();
            AddChildNode(LotsEnabled);
            UseDataSheetSummary = new BooleanValueNode();
            AddChildNode(UseDataSheetSummary);
            CurrentCurrency = new CurrencyRefDataModelValueNode();
            AddChildNode(CurrentCurrency);
            ProcedureRequestUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcedureRequestUniqueIdentifier);
            AddChildNode(ProcedureReplyUniqueIdentifier = new StringValueNode());
            AddChildNode(IsExportableToExcel = new BooleanValueNode());
            AddChildNode(CategorizationSystemUniqueName = new StringValueNode());
            AddChildNode(CurrentDivision = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode());
            AddChildNode(CurrentDivisionIdentifier = new StringValueNode());
            AddChildNode(TimeUnits = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection());
            AddChildNode(SaveBusinessItems = new BooleanValueNode());
            AddChildNode(SaveBusinessItemLineValues = new BooleanValueNode());
            AddChildNode(SavePriceListBusinessItemLineValues = new BooleanValueNode());
            AddChildNode(Divisions = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode());
            AddChildNode(DataSheetSummaryDisplayed = new BooleanValueNode());
            AddChildNode(SummaryMode = new AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSummaryModeValueNode());
            AddChildNode(BusinessCardName = new StringValueNode());
            AddChildNode(FlatTreeInitialized = new BooleanValueNode());
            AddChildNode(JSONBusinessItemValues = new StringValueNode());
            AddChildNode(JSONPriceListLineValues = new StringValueNode());
            AddChildNode(BuyerCatalogId = new Int64ValueNode());
            AddChildNode(SheetOwnerId = new Int64ValueNode());
            AddChildNode(DocumentGroupUniqueIdentifier = new StringValueNode());
            AddChildNode(CustomOwnerCodes = new StringValueNode());
            AddChildNode(CustomOwnerTypes = new StringValueNode());
            AddChildNode(QuestionsList = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode());
            AddChildNode(RequestBuyerCompanyCode = new StringValueNode());
            AddChildNode(ReferenceIdentifier = new StringValueNode());
            AddChildNode(QuestionnaireLocked = new BooleanValueNode());
            AddChildNode(ProfileDocumentSate = new StringValueNode());
            AddChildNode(ProcedureProfileUniqueName = new StringValueNode());
            AddChildNode(ParentModelKey = new StringValueNode());
            AddChildNode(ParentControllerName = new StringValueNode());
            AddChildNode(ParentControllerActionName = new StringValueNode());
            AddChildNode(ParentAreaName = new StringValueNode());
            AddChildNode(Market = new StringValueNode());
            AddChildNode(DocumentName = new StringValueNode());
            AddChildNode(CommentRenderSide = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.LineCommentRenderSideValueNode());
            AddChildNode(CheckTimestampBalance = new BooleanValueNode());
            AddChildNode(AcceptExtraItems = new BooleanValueNode());
            AddChildNode(AcceptAlternativeItems = new BooleanValueNode());
            AddChildNode(BudgetGroups = new AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNodeCollectionValueNode());
        }

        // The sheet's rows with their values, as saved from the page (SaveDataSheetViewModel); a budget's data (part 024's budget edit)
        // holds its own, the lines the budget service answered.
        public System.Collections.Generic.List<AlneDex.DataSheetManager.DataSheet.RowCreatorsModel.DataSheetFlatTreeRowModel> Rows => (CurrentSheet.Value as AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetDataModel)?.Rows ?? rows;

        private readonly System.Collections.Generic.List<AlneDex.DataSheetManager.DataSheet.RowCreatorsModel.DataSheetFlatTreeRowModel> rows = new System.Collections.Generic.List<AlneDex.DataSheetManager.DataSheet.RowCreatorsModel.DataSheetFlatTreeRowModel>();

        // The groups of the budget whose items the sheet holds (part 024's budget edit gives them).
        public AlneDex.Mvc.Marketplace.OpportunityBudget.Models.BudgetGroupModelValueNodeCollectionValueNode BudgetGroups { get; set; }

        public DataSheetManagerInitActionEnum InitAction { get; private set; }

        public DataSheetManagerPerspectiveEnum CurrentPerspective { get; set; }

        public StringValueNode SheetOwnerUniqueIdentifier { get; set; }

        public IDataSheetModelValueNode CurrentSheet { get; set; }

        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        public DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations { get; set; }

        public DataSheetDivisionInformationModelValueNodeCollectionValueNode PrintDivisionInformations { get; set; }

        public Int16ValueNode IntermediumDecimalPlaces { get; set; }

        public Int16ValueNode TotalsDecimalPlaces { get; set; }

        public BooleanValueNode UseLotsFilter { get; set; }

        // The lots chosen, whether they may be chosen, and the sheet's current selection (part 024's negotiation request edit).
        public StringValueNodeCollection LotsSelectedIdentifier { get; set; }

        public BooleanValueNode LotsSelectedIdentifierEnabled { get; set; }

        public DataSheetSelectionModelValueNode CurrentDataSheetSelection { get; set; }

        public DataSheetDocumentTypeValueNode DocumentType { get; set; }

        public DataSheetTypeValueNode DataSheetType { get; set; }

        public BooleanValueNode LotsEnabled { get; set; }

        public BooleanValueNode UseDataSheetSummary { get; set; }

        public CurrencyRefDataModelValueNode CurrentCurrency { get; set; }

        public StringValueNode ProcedureRequestUniqueIdentifier { get; set; }

        // The reply whose data sheet it is, whether its price list may be exported to Excel, and the categorization system of its
        // business items (part 024's reply analysis edit gives them).
        public StringValueNode ProcedureReplyUniqueIdentifier { get; set; }

        public BooleanValueNode IsExportableToExcel { get; set; }

        public StringValueNode CategorizationSystemUniqueName { get; set; }

        // The division of the data sheet being edited, which the including screen takes back.
        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModelValueNode CurrentDivision { get; set; }

        // The identifier of the division being edited, as the including screen gives it.
        public StringValueNode CurrentDivisionIdentifier { get; set; }

        // The time units the questionnaire's answers may be given in.
        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.TimeUnitLovValueNodeCollection TimeUnits { get; set; }

        // Whether the questionnaire saves its business items, their lines' values and the price list lines' values (an including
        // screen that only shows them sets none).
        public BooleanValueNode SaveBusinessItems { get; set; }

        public BooleanValueNode SaveBusinessItemLineValues { get; set; }

        public BooleanValueNode SavePriceListBusinessItemLineValues { get; set; }

        // The divisions of the sheet (identifier and name), among which the including screen edits one.
        public Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode Divisions { get; set; }

        // Whether the sheet's summary is shown, and how.
        public BooleanValueNode DataSheetSummaryDisplayed { get; set; }

        public AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetSummaryModeValueNode SummaryMode { get; set; }

        // The business card name of the party whose answers these are.
        public StringValueNode BusinessCardName { get; set; }

        // Whether the questionnaire's rows were built (an including screen clears it to have them built again).
        public BooleanValueNode FlatTreeInitialized { get; set; }

        // The answers and the price list lines' values that the page posts, as JSON, for SaveDataSheetViewModel.
        public StringValueNode JSONBusinessItemValues { get; set; }

        public StringValueNode JSONPriceListLineValues { get; set; }

        // Part 024's buyer catalogue edit's questionnaire: the catalogue's id, the id of the sheet's owner, the catalogue as the
        // sheet's document group and custom owner (its code and type), and the questions the catalogue holds.
        public Int64ValueNode BuyerCatalogId { get; set; }

        public Int64ValueNode SheetOwnerId { get; set; }

        public StringValueNode DocumentGroupUniqueIdentifier { get; set; }

        public StringValueNode CustomOwnerCodes { get; set; }

        public StringValueNode CustomOwnerTypes { get; set; }

        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNodeCollectionValueNode QuestionsList { get; set; }

        // Part 024's procedure reply edit's questionnaire: the buyer's company, the line of the reference asked for, whether the
        // questionnaire is locked, the reply's state, profile and document, the screen to call back (area, controller, action, model key)
        // when a question is imported, the market, where the lines' comments show, and whether the timestamp balance is checked and
        // extra and alternative items are accepted.
        public StringValueNode RequestBuyerCompanyCode { get; set; }

        public StringValueNode ReferenceIdentifier { get; set; }

        public BooleanValueNode QuestionnaireLocked { get; set; }

        public StringValueNode ProfileDocumentSate { get; set; }

        public StringValueNode ProcedureProfileUniqueName { get; set; }

        public StringValueNode ParentModelKey { get; set; }

        public StringValueNode ParentControllerName { get; set; }

        public StringValueNode ParentControllerActionName { get; set; }

        public StringValueNode ParentAreaName { get; set; }

        public StringValueNode Market { get; set; }

        public StringValueNode DocumentName { get; set; }

        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.LineCommentRenderSideValueNode CommentRenderSide { get; set; }

        public BooleanValueNode CheckTimestampBalance { get; set; }

        public BooleanValueNode AcceptExtraItems { get; set; }

        public BooleanValueNode AcceptAlternativeItems { get; set; }

        // Releases the model when the including screen drops it (its language switched): the stand-in holds no engine resource, so
        // there is nothing to free.
        public void Dispose()
        {
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AllowAuction { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AmendmentUniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BusinessItemConfigurationName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DataSheetManagerStepName { get; set; }

        public AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetQuestionsAvailabilityModeValueNode DataSheetQuestionsAvailabilityMode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DefaultPriceListScreenConfigurationName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode FlatTreeSort { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureProfileInstanceCode { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocUniqueName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocumentUniqueName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode ShowFlatTreeHeaderOptionForAuctions { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode UseDataSheetManagerItemBox { get; set; }

        // Members part 024's procedure edit's questionnaire include sets: whether the sheet is in the edit's step manager, the model key of its items box, whether an
        // auction's initial value differs per bidder, and the area/controller/action the manager calls back with the request's version number.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsInStepManager { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DataSheetManagerItemBoxModelKey { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InitialValueDifferentPerBidder { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentAreaNameVersionNumber { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentControllerNameVersionNumber { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ParentControllerActionNameVersionNumber { get; set; }
    }
}
