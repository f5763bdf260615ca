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
        public DataSheetManagerModel(DataSheetManagerInitActionEnum initAction, DataSheetManagerPerspectiveEnum perspective)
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
        }

        public DataSheetManagerInitActionEnum InitAction { get; private set; }

        public DataSheetManagerPerspectiveEnum CurrentPerspective { get; private set; }

        public StringValueNode SheetOwnerUniqueIdentifier { get; set; }

        public IDataSheetModelValueNode CurrentSheet { get; set; }

        public LotModelValueNodeCollectionValueNode Lots { get; set; }

        public DataSheetDivisionInformationModelValueNodeCollectionValueNode DivisionInformations { get; set; }

        public DataSheetDivisionInformationModelValueNodeCollectionValueNode PrintDivisionInformations { get; set; }

        public Int16ValueNode IntermediumDecimalPlaces { get; set; }

        public Int16ValueNode TotalsDecimalPlaces { get; set; }

        public BooleanValueNode UseLotsFilter { get; set; }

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

        // Releases the model when the including screen drops it (its language switched): the stand-in holds no engine resource, so
        // there is nothing to free.
        public void Dispose()
        {
        }
    }
}
