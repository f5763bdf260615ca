/*
 * Handles the model and element lifecycle of the buyer catalog edit screen and its Save post.
 * CleanElements drops every cached view element, so the null-guarded element initializers build a
 * fresh tree on their next call instead of returning early. SetModelDefaultValues fills only model
 * values that are still unset, while InitializeModelAttributes replaces the catalog and its list
 * containers with new empty ones. Save binds the posted form, validates the model and a set of
 * catalog nodes, then runs the credit check, the before and after meta actions and the overridable
 * SaveInternal. Derived controllers extend it through SaveInternal and AddValidationNodesForSave.
 */
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Configuration;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        /// <summary>
        /// Sets every cached view element field to null. Each element initializer returns early
        /// when its field is already set, so without this a rebuild would reuse old elements whose
        /// values were fixed at creation, such as the dropdown's IsEnabled, computed from the
        /// model's perspective and categorization system name at that moment.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The main form, its table and the toolbars above and below the steps come first; all
            // fields are null before any rebuild starts, so their order here has no effect.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _btnPreviousStepButton = null;
            _btnCreateButton = null;
            _btnCreateAndBackButton = null;
            _btnDorviFenButton = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _tblInnerContent = null;
            _tblInnerContentTrMain = null;
            _tblInnerContentTrMainTdCell1 = null;
            _stphStepManagerPlaceHolder = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCreateAndBackButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnDorviFenButton = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
            // The step manager and each step's elements follow, grouped by step.
            _stpmStepManager = null;
            _stpCatalogSummaryInfo = null;
            _fdsCatalogSummary = null;
            _fdsCatalogSummaryTblCatalogSummary = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow1 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell1 = null;
            _lblContractUniqueIdentifierGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell2 = null;
            _txtUniqueIdentifierTextBoxGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow1TdCell3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow2 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell1 = null;
            _lblContractReferenceGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow2TdCell2 = null;
            _txtCatalogReferenceTextBoxGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell1 = null;
            _lblContractTitleGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2 = null;
            _txtCatalogTitleTextBoxGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow4 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1 = null;
            _lblContractTypeGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2 = null;
            _selCatalogTypeSelect = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow5 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell1 = null;
            _lblContractStartDateGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell2 = null;
            _dtmbCatalogStartDateBoxGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow5TdCell3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell1 = null;
            _lblContractEndDateGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTable = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTableTrRow1 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTableTrRow1TdCell1 = null;
            _dtmbCatalogEndDateBoxGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell2TblEndDateDefTableTrRow1TdCell2 = null;
            _chkIsRenewableCheckboxP3Gen = null;
            _spnRenewableGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6TdCell3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6_2 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell1 = null;
            _lblDueDateForContractRenewalGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell2 = null;
            _dtmbCatalogRenewDateBoxGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow6_2TdCell3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow7 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell1 = null;
            _lblLimitedQuantitiesGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell2 = null;
            _rdbgLimitedQuantitiesRadioButtonGrP2Gen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow7TdCell3 = null;
            // Row 9 is listed before row 8; since nothing is rebuilt until this method returns,
            // that order changes nothing.
            _fdsCatalogSummaryTblCatalogSummaryTrRow9 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell1 = null;
            _lblCurrencyGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell2 = null;
            _selDefaultCurrency = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow9TdCell3 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow8 = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell1 = null;
            _lblCategorizationSystemGen = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell2 = null;
            // Clearing the dropdown means the next initialization creates a new instance and adds
            // its change trigger once, to that instance only.
            _selCategorizationSystemSelect = null;
            _fdsCatalogSummaryTblCatalogSummaryTrRow8TdCell3 = null;
            _divCategorizatinContainer = null;
            _fdsCatalogLotsList = null;
            _fdsCatalogLotsListTblLotsContentTable = null;
            _fdsCatalogLotsListTblLotsContentTableTrRow1 = null;
            _fdsCatalogLotsListTblLotsContentTableTrRow1TdCell1 = null;
            _fdsCatalogLotsListDivAddLotsArea = null;
            _btnRemoveSelectedGen = null;
            _btnAddLotGen = null;
            _stpProductsAndServicesInfo = null;
            _tblProdsAndServsTable = null;
            _tblProdsAndServsTableTrRow3 = null;
            _tblProdsAndServsTableTrRow3TdCell1 = null;
            _stpQualifiedSuppliersInfo = null;
            _fdsQualifiedSuppliersFieldset = null;
            _tblQualifiedSuppliersMainTable = null;
            _tblQualifiedSuppliersMainTableTrRow1 = null;
            _tblQualifiedSuppliersMainTableTrRow1TdCell1 = null;
            _tblQualifiedSuppliersMainTableTrRow1TdCell1DivQualifiedSuppliersTopButtonLine = null;
            _btnRemoveSelected1Gen = null;
            _btnAddSupplierGen = null;
            _btnImportListGen = null;
            _tblQualifiedSuppliersMainTableTrRow2 = null;
            _tblQualifiedSuppliersMainTableTrRow2TdCell1 = null;
            _tblQualifiedSuppliersMainTableTrRow3 = null;
            _tblQualifiedSuppliersMainTableTrRow3TdCell1 = null;
            _tblQualifiedSuppliersMainTableTrRow3TdCell1DivQualifiedSuppliersBottomButtonLine = null;
            _btnCreateQuotationGen = null;
            _stpItemsQuotations = null;
            _fdsCatalogPriceListFieldset = null;
            _tblPriceListContainerTable = null;
            _tblPriceListContainerTableTrRow1 = null;
            _tblPriceListContainerTableTrRow1TdCell1 = null;
            _tblPriceListHeaderTable = null;
            _tblPriceListHeaderTableTrRow2 = null;
            _tblPriceListHeaderTableTrRow2TdCell1 = null;
            _lblSupplierGen = null;
            _tblPriceListHeaderTableTrRow2TdCell2 = null;
            _selSupplierListSelect = null;
            _tblPriceListContainerTableTrRowSeparator = null;
            _trSupplierBusinessCardRow = null;
            _trSupplierBusinessCardRowTdCell1 = null;
            _trSupplierBusinessCardRowTdCell1CtzSupplierBusinessCard = null;
            _trPriceListQuotationButtonRow = null;
            _trPriceListQuotationButtonRowTdCell1 = null;
            _trPriceListQuotationButtonRowTdCell1DivPriceListQuotationButtonLine = null;
            _btnQuotationGen = null;
            _fdsLotQuotationFieldset = null;
            _tblLotsQuotationTable = null;
            _tblLotsQuotationTableTrRow2 = null;
            _tblLotsQuotationTableTrRow2TdCell1 = null;
            _tblLotsQuotationTableTrRowSeparator2 = null;
            _tblLotsQuotationTableTrRow3 = null;
            _tblLotsQuotationTableTrRow3TdCell1 = null;
            _tblLotsQuotationTableTrRow3TdCell1DivLotQuotationButtonLine = null;
            _btnCancelGen = null;
            _btnConfirmGen = null;
            _stpContractAuthorities = null;
            _fdsQualifiedCntAuthsFieldset = null;
            _tblQualifiedCntAuthsMainTable = null;
            _tblQualifiedCntAuthsMainTableTrRow1 = null;
            _tblQualifiedCntAuthsMainTableTrRow1TdCell1 = null;
            _tblQualifiedCntAuthsMainTableTrRow1TdCell1DivQualifiedCntAuthsTopButtonLine = null;
            _btnRemoveSelected2Gen = null;
            _btnAddContractAuthoritiesGen = null;
            _btnImportList1Gen = null;
            _tblQualifiedCntAuthsMainTableTrRow2 = null;
            _tblQualifiedCntAuthsMainTableTrRow2TdCell1 = null;
            _stpEvaluationStep = null;
            _stpContractDocumentsStep = null;
        }

        /// <summary>
        /// Fills only values that are still unset, so a value already bound from a post or from
        /// stored model state is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.CompaniesToInviteStartIndex.HasValue)
            {
                // The invite window starts at index 1.
                Model.CompaniesToInviteStartIndex.Value = 1;
            }

            if (!Model.LotsQuotationVisible.HasValue)
            {
                Model.LotsQuotationVisible.Value = false;
            }

            if (!Model.CompaniesToInviteEndIndex.HasValue)
            {
                // int.Parse throws if the DefaultGridDatasourceSize setting is missing or not an
                // integer. With a setting of 20 and nothing set before, the defaults are start 1,
                // end 20 and page number 0.
                Model.CompaniesToInviteEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }

            if (!Model.CompaniesToInvitePageNumber.HasValue)
            {
                Model.CompaniesToInvitePageNumber.Value = 0;
            }

        }

        /// <summary>
        /// Assigns new empty objects without checking HasValue, so any catalog, lots, selections or
        /// search data already held by the model are replaced.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentCatalog.Value = new BuyerCatalogModel();
            Model.CurrentCatalog.Value.Lots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            // Each list of selected ids gets its child nodes initialized straight after creation.
            Model.LotsSelected.Value = new NodeBase<Int64ValueNode>();
            Model.LotsSelected.Value.InitializeChildNodes();
            Model.AllLots.Value = new NodeBase<Int64ValueNode>();
            Model.AllLots.Value.InitializeChildNodes();
            Model.EditingLot.Value = new LotModel();
            Model.CompaniesToInviteSearchCriteria.Value = new CompanyRefSearchQueryQueryParametersModel();
            Model.CompaniesToInviteSearchResult.Value = new NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode>();
            Model.CurrentQuotationSupplier.Value = new CatalogSupplierDataModel();
            Model.SelectedQualifiedSuppliers.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedQualifiedSuppliers.Value.InitializeChildNodes();
            Model.SelectedContractAuths.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedContractAuths.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Save(FormCollection frmData)-Controller Action (Command) 
        /// </summary>
        /// <param name= "frmData">Response form data</param>
        ///
        [HttpPost]
        public ActionResult Save(FormCollection frmData)
        {
            // Without model storage there may be no model yet; one is created before the form is
            // bound into it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }
            // Binds the posted values onto the model's value nodes; validation below reads these
            // bound values.
            UpdateValueNodes(frmData);
            // These three JSON strings are kept in fields so later steps of this request can read
            // them; a form field that was not posted leaves the field null.
            _saveJSONStringBusinessItemValues = Convert.ToString(Request.Form["jSONStringBusinessItemValues"]);

            _saveJSONPricelistLineValues = Convert.ToString(Request.Form["jSONPricelistLineValues"]);

            _saveJSONEvaluationData = Convert.ToString(Request.Form["jSONEvaluationData"]);
            // Runs after binding and before any validation.
            MainFormUpdateReferenceDataVersionNorm();
            // Node validation runs only while the model is still valid after binding.
            if (Model.IsValid)
            {
                // The context is disposed when the block ends, after every listed node has been
                // checked.
                using (NodeValidationContext nvcNodeValidationContext = new NodeValidationContext())
                {
                    // Title, reference, type, limited quantities flag, default currency and the
                    // categorization system chosen in the dropdown are always checked on save.
                    nvcNodeValidationContext.AddNode(Model.CurrentCatalog.Value.CatalogTitle);
                    nvcNodeValidationContext.AddNode(Model.CurrentCatalog.Value.Reference);
                    nvcNodeValidationContext.AddNode(Model.CurrentCatalog.Value.CatalogType);
                    nvcNodeValidationContext.AddNode(Model.CurrentCatalog.Value.HasLimitedQuantities);
                    nvcNodeValidationContext.AddNode(Model.CurrentCatalog.Value.DefaultCurrencyCode);
                    nvcNodeValidationContext.AddNode(Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName);
                    // Lets a derived controller add more nodes to the same context before
                    // validation runs.
                    AddValidationNodesForSave();
                    // The flag means errors were found. If model-level validation fails, the node
                    // loop is skipped and IsValid is not assigned here.
                    bool fBooleanHelper = !Model.Validate();
                    if (!fBooleanHelper)
                    {
                        foreach (INode i_iNode in nvcNodeValidationContext.Nodes)
                        {
                            bool fValidatorResult = i_iNode.Validate();
                            // A node counts as failing only when it also carries validation
                            // messages; a failing node with null messages leaves the flag
                            // unchanged.
                            if (!fValidatorResult && i_iNode.ValidationMessages != null)
                            {
                                fBooleanHelper = true;
                                // Example: if only the title fails with one message, the flag
                                // becomes true, that one message is copied to the model and
                                // IsValid ends false.
                                Model.AddValidationMessages(i_iNode.ValidationMessages);
                            }
                        }
                        Model.IsValid = !fBooleanHelper;
                    }
                }
            }
            if (Model.IsValid)
            {
                // Stays an empty result when an Ajax request is refused, so the client receives no
                // view.
                ActionResult aresResult = new EmptyResult();
                // The credit check keys on the action name without the screen code, while the
                // charge below uses the screen code prefix.
                if (HasCreditsToPerformAction("BuyerCatalogEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        // The meta action after the save runs whether or not SaveInternal
                        // succeeded.
                        aresResult = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        // Credits are charged only when the action reports success, so a failed
                        // save costs nothing.
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.Save", "BuyerCatalogEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        // Ajax callers get the empty result with the message on the model; a full
                        // post gets the view redrawn.
                        if (!Request.IsAjaxRequest())
                        {
                            // Elements are built before rendering because the view reads them.
                            InitializeElements();
                            aresResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Same handling as a failed before action: a message, then a redrawn view only
                    // for non-Ajax posts.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        aresResult = View(ViewName, Model);
                    }
                }
                return aresResult;
            }
            else
            {
                // Validation messages stay on the model; an Ajax caller receives an empty result
                // and a full post redraws the form with them.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// this holds the specific save logic 
        /// default implementation redisplays the view
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // By default the save only rebuilds the elements and redisplays the current view, with
            // nothing stored; a derived controller overrides this to store the catalog.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Add validation nodes
        /// default implementation does nothing 
        /// Called during the execution of Save Event
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }
    }
}
