/*
 * Holds the generated base-controller code for the first step of editing a buyer dossier: clearing
 * page-element fields, setting model defaults and serving three form-change actions. Each public
 * action follows the same path: make sure a model exists, merge the posted form values into it,
 * refresh reference data, check credits, run the before-meta-action, then call an overridable
 * Internal method that rebuilds the page elements and re-renders the view. After the Internal
 * method, the after-meta-action runs and credits are charged only when the action reports success.
 * If the credit check or the before-meta-action fails, a message is added and only non-ajax
 * requests get the full view back. Ajax requests in that case get an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.ServiceModel;
//MVC includes
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Helpers;  
using AlneDex.Archive.Client.Helpers;

 
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.ReferenceData.Client;
 
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class BuyerDossierEditFirstStepControllerGenerated 
            : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
        {
           /// <summary>
           /// Partial method hook that takes an action name and a parent table-cell view. Because
           /// it is a partial void method, it is implicitly private, and a call to it does nothing
           /// when no implementing declaration exists.
           /// </summary>
           partial void PostCustomizationSubActionViewInternal(string actionName, Fenlalio.CommonLibrary.MvcLib.HTMLPageElements.TdView _ParentTdView);

#region BuyerDossierEditFirstStep page code
        /// <summary>
        /// Sets every page-element field of the form to null, from the outer form and table
        /// container down to each row, cell, label and input. Any later code that reads these
        /// fields sees null until they are assigned again. Each assignment is independent, so their
        /// order has no effect. It is protected virtual, so derived controllers can clear extra
        /// fields or change the behaviour.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmBuyerDossierFirstStep = null;
            _tblBuyerDossierFirstStepTableContainer = null;
            _tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1 = null;
            _tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1 = null;
            _tblBuyerDossierFirstStepTableContainerTrAnchorBarRow1TdCell1AncbarAnchorBar = null;
            _tblBuyerDossierFirstStepTableContainerTrContent = null;
            _tblBuyerDossierFirstStepTableContainerTrContentTdCell1 = null;
            _tblBuyerDossierFirstStepTableInternal = null;
            _tblBuyerDossierFirstStepTableInternalTrEditHeaderRow = null;
            _tblBuyerDossierFirstStepTableInternalTrEditHeaderRowTdCell1 = null;
            // Header fieldset group: for each header row, the row, its three cells, its label and
            // its input control are cleared together.
            _fdsHeader = null;
            _tblHeaderTable = null;
            _trUniqueIdentifierRow = null;
            _trUniqueIdentifierRowTdCell1 = null;
            _lblDossierUniqueIdentifierGen = null;
            _trUniqueIdentifierRowTdCell2 = null;
            _txtUniqueIdentifierGen = null;
            _trUniqueIdentifierRowTdCell3 = null;
            _trLegalFrameworkRow = null;
            _trLegalFrameworkRowTdCell1 = null;
            _lblGeneralLegalFrameworkGen = null;
            _trLegalFrameworkRowTdCell2 = null;
            _selLegalFrameworkP2Gen = null;
            _trLegalFrameworkRowTdCell3 = null;
            _trSpecificLegalFrameworkRow = null;
            _trSpecificLegalFrameworkRowTdCell1 = null;
            _lblSpecificLegalFrameworkGen = null;
            _trSpecificLegalFrameworkRowTdCell2 = null;
            _selSpecificLegalFrameworkP2Gen = null;
            _trSpecificLegalFrameworkRowTdCell3 = null;
            _trEProcurementProfileRow = null;
            _trEProcurementProfileRowTdCell1 = null;
            _lblEProcurementProfileGen = null;
            _trEProcurementProfileRowTdCell2 = null;
            _txtEProcurementProfile1Gen = null;
            _trEProcurementProfileRowTdCell3 = null;
            _trSubProcedureTypeRow = null;
            _trSubProcedureTypeRowTdCell1 = null;
            _lblSubProcedureTypeLabelGen = null;
            _trSubProcedureTypeRowTdCell2 = null;
            _selSubProcedureTypeSelected = null;
            _trSubProcedureTypeRowTdCell3 = null;
            _trProcedurePurposeRow = null;
            _trProcedurePurposeRowTdCell1 = null;
            _lblProcedurePurposeGen = null;
            _trProcedurePurposeRowTdCell2 = null;
            _selProcedurePurposeP2Gen = null;
            _trProcedurePurposeRowTdCell3 = null;
            _trContractScopeRow = null;
            _trContractScopeRowTdCell1 = null;
            _lblContractScopeGen = null;
            _trContractScopeRowTdCell2 = null;
            _selContractScopeP2Gen = null;
            _trContractScopeRowTdCell3 = null;
            _trContractPriorityRow = null;
            _trContractPriorityRowTdCell1 = null;
            _lblContractPriorityGen = null;
            _trContractPriorityRowTdCell2 = null;
            _selContractPriorityP2Gen = null;
            _trContractPriorityRowTdCell3 = null;
            _trBORow = null;
            _trBORowTdCell1 = null;
            _lblBusinessOperationGen = null;
            _trBORowTdCell2 = null;
            // A lookup is cleared together with its hidden value field, text box, button and
            // auto-complete item span, so none of those parts keeps a reference from an earlier
            // build. The related-dossier, authority-group and location lookups below follow the
            // same pattern.
            _lkpBusinessOperation = null;
            _hdnBusinessOperationHidden = null;
            _txtBusinessOperationText = null;
            _btnBusinessOperationButton = null;
            _lkpBusinessOperationAcplAutoComplete1SpnItemOperationName = null;
            _trBORowTdCell3 = null;
            _trDossierReferenceRow = null;
            _trDossierReferenceRowTdCell1 = null;
            _lblDossierReferenceGen = null;
            _trDossierReferenceRowTdCell2 = null;
            _txtDossierReference = null;
            _trDossierReferenceRowTdCell3 = null;
            _trDossierNameRow = null;
            _trDossierNameRowTdCell1 = null;
            _lblDossierTitleGen = null;
            _trDossierNameRowTdCell2 = null;
            _txtDossierName = null;
            _trDossierNameRowTdCell3 = null;
            _trDescriptionRow = null;
            _trDescriptionRowTdCell1 = null;
            _lblDescriptionGen = null;
            _trDescriptionRowTdCell2 = null;
            _txaDossierDescription = null;
            _trDescriptionRowTdCell3 = null;
            _trRelatedToAnotherDossierRow = null;
            _trRelatedToAnotherDossierRowTdCell1 = null;
            _lblRelatedToAnotherDossierGen = null;
            _trRelatedToAnotherDossierRowTdCell2 = null;
            _rdbgRelatedToAnotherDossierP2Gen = null;
            _trRelatedToAnotherDossierRowTdCell3 = null;
            _trRelatedDossierRow = null;
            _trRelatedDossierRowTdCell1 = null;
            _lblRelatedDossierGen = null;
            _trRelatedDossierRowTdCell2 = null;
            _lkpRelatedDossier = null;
            _hdnRelatedDossierHidden = null;
            _txtRelatedDossierText = null;
            _btnRelatedDossierButton = null;
            _lkpRelatedDossierAcplAutoComplete2SpnItemContractName = null;
            _trRelatedDossierRowTdCell3 = null;
            _tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRow = null;
            _tblBuyerDossierFirstStepTableInternalTrContractingAuthorityAreaRowTdCell1 = null;
            // Contracting authority area: the authority-type radio group plus the nested div and
            // table that hold the group lookup.
            _fdsContractingAuthorityArea = null;
            _tblCompanySelection = null;
            _tblCompanySelectionTrRow1 = null;
            _tblCompanySelectionTrRow1TdCell1 = null;
            _rdbgContractingAuthorityTypeP2Gen = null;
            _tblCompanySelectionTrRow1TdCell2 = null;
            _tblCompanySelectionTrRow1TdCell2DivContAuthDiv = null;
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTable = null;
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow1 = null;
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2 = null;
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell1 = null;
            _lblCompanyGroupGen = null;
            _tblCompanySelectionTrRow1TdCell2DivContAuthDivTblContAuthTableTrRow2TdCell2 = null;
            _lkpContractingAuthorityGroup = null;
            _hdnContractingAuthorityGroupHidden = null;
            _txtContractingAuthorityGroupText = null;
            _btnContractingAuthorityGroupButton = null;
            _lkpContractingAuthorityGroupAcplAutoComplete3SpnItemContractAuthName = null;
            _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRow = null;
            _tblBuyerDossierFirstStepTableInternalTrObjectClassificationRowTdCell1 = null;
            // Object classification area: contract type, subtype, justification (select and free
            // text), public flag, description and the duration table with its number box and unit
            // select.
            _fdsObjectClassification = null;
            _fdsObjectClassificationTblObjectClassification = null;
            _fdsObjectClassificationTblObjectClassificationTrRow1 = null;
            _fdsObjectClassificationTblObjectClassificationTrRow1TdCell1 = null;
            _lblTypeOfContractGen = null;
            _fdsObjectClassificationTblObjectClassificationTrRow1TdCell2 = null;
            _selTypeOfContractSelect = null;
            _fdsObjectClassificationTblObjectClassificationTrRow1TdCell3 = null;
            _trSubTypeOfContractRowGen = null;
            _trSubTypeOfContractRowGenTdCell1 = null;
            _lblSubTypeOfContractGen = null;
            _trSubTypeOfContractRowGenTdCell2 = null;
            _selSubTypeOfContractSelected = null;
            _trSubTypeOfContractRowGenTdCell3 = null;
            _trJustificationTypeOfContract = null;
            _trJustificationTypeOfContractTdCell1 = null;
            _lblJustificationTypeOfContractGen = null;
            _trJustificationTypeOfContractTdCell2 = null;
            _selJustificationTypeOfContractSelected = null;
            _trJustificationTypeOfContractFreeText = null;
            _trJustificationTypeOfContractFreeTextTdCell1 = null;
            _lblJustificationTypeOfContractFreeTextLabel = null;
            _trJustificationTypeOfContractFreeTextTdCell2 = null;
            _txaJustificationTypeOfContractFreeTextGen = null;
            _trJustificationTypeOfContractFreeTextTdCell3 = null;
            _trIsPublic = null;
            _trIsPublicTdCell1 = null;
            _lblIsPublicLabel = null;
            _trIsPublicTdCell2 = null;
            _rdbgIsPublicGen = null;
            _fdsObjectClassificationTblObjectClassificationTrRow3 = null;
            _fdsObjectClassificationTblObjectClassificationTrRow3TdCell1 = null;
            _lblDescription1Gen = null;
            _fdsObjectClassificationTblObjectClassificationTrRow3TdCell2 = null;
            _txaContractDescriptionGen = null;
            _fdsObjectClassificationTblObjectClassificationTrRow3TdCell3 = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4 = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4TdCell1 = null;
            _lblExpectedDurationOfContractGen = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2 = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTable = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1 = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1 = null;
            _nbxDurationGen = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2 = null;
            _selDurationTypeP2Gen = null;
            _fdsObjectClassificationTblObjectClassificationTrRow4TdCell3 = null;
            _tblBuyerDossierFirstStepTableInternalTrCategorizationRow = null;
            _tblBuyerDossierFirstStepTableInternalTrCategorizationRowTdCell1 = null;
            // Categorization area: the div holding a hidden meta-model name field.
            _divCategorizationRow = null;
            _divCategorizationRowHdnMetaModelUniqueName = null;
            _tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRow = null;
            _tblBuyerDossierFirstStepTableInternalTrCommercialAgreementRowTdCell1 = null;
            // Commercial agreement area: radio, grid row and its add and remove buttons.
            _fdsCommercialAgreementArea = null;
            _tblCommercialAgreementTable = null;
            _trCommercialAgreementRow = null;
            _trCommercialAgreementRowTdCell1 = null;
            _lblCommercialAgreementLabel = null;
            _trCommercialAgreementRowTdCell2 = null;
            _rdbgCommercialAgreementRadio = null;
            _trCommercialAgreementRowTdCell3 = null;
            _trCommercialAgreementGridRow = null;
            _trCommercialAgreementGridRowTdCell1 = null;
            _divCommercialAgreementButtons = null;
            _btnRemoveSelectedCommercialAgreementGen = null;
            _btnAddCommercialAgreementGen = null;
            _tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRow = null;
            _tblBuyerDossierFirstStepTableInternalTrObjectContractAreaRowTdCell1 = null;
            // Contract details area: same-address checkbox, detail-address button and the nested
            // address-details table with the location lookup and additional-locations buttons.
            _fdsObjectContractArea = null;
            _fdsObjectContractAreaTblContractDetails = null;
            _fdsObjectContractAreaTblContractDetailsTrRow1 = null;
            _fdsObjectContractAreaTblContractDetailsTrRow1TdCell1 = null;
            _fdsObjectContractAreaTblContractDetailsTrRow1TdCell2 = null;
            _chkSameAddressOfOperation = null;
            _spnSameAddressOfBusinessOperationGen = null;
            _fdsObjectContractAreaTblContractDetailsTrRow1TdCell3 = null;
            _fdsObjectContractAreaTblContractDetailsTrRow1TdCell3DivDetailAddressButton = null;
            _btnDetailAddressOfOperation = null;
            _fdsObjectContractAreaTblContractDetailsTrRow1TdCell4 = null;
            _fdsObjectContractAreaTblContractDetailsTrRowAddressDetails = null;
            _fdsObjectContractAreaTblContractDetailsTrRowAddressDetailsTdCell1 = null;
            _divSameAddressOfOperationDetails = null;
            _tblSameAddressOfOperationDetailsTable = null;
            _tblSameAddressOfOperationDetailsTableTrRow2 = null;
            _tblSameAddressOfOperationDetailsTableTrRow2TdCell1 = null;
            _lblMainSiteOrLocationOfWorksPlaceGen = null;
            _tblSameAddressOfOperationDetailsTableTrRow2TdCell2 = null;
            _lkpDossierLocation = null;
            _hdnDossierLocationHidden = null;
            _txtDossierLocationText = null;
            _btnDossierLocationButton = null;
            _lkpDossierLocationAcplAutoCompleteLocationSpnItemStreetAddress = null;
            _tblSameAddressOfOperationDetailsTableTrRow2TdCell3 = null;
            _tblSameAddressOfOperationDetailsTableTrRow3 = null;
            _tblSameAddressOfOperationDetailsTableTrRow3TdCell1 = null;
            _tblSameAddressOfOperationDetailsTableTrRow5 = null;
            _tblSameAddressOfOperationDetailsTableTrRow5TdCell1 = null;
            _fdsAdditionalLocation = null;
            _fdsAdditionalLocationTblAdditionalLocationsTable = null;
            _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1 = null;
            _fdsAdditionalLocationTblAdditionalLocationsTableTrRow1TdCell1 = null;
            _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2 = null;
            _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1 = null;
            _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine = null;
            _btnRemoveSelectedGen = null;
            _btnAddLocationGen = null;
            _tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow = null;
            _tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1 = null;
            // Budget info area: item number, estimated value and two alternative sub-tables. One
            // is the exact price with its currency; the other is a from/to range with its
            // currency. Each has its own radio button.
            _fdsBudgetInfo = null;
            _fdsBudgetInfoHdnHiddenHideBudgetInfoRegion = null;
            _fdsBudgetInfoTblBudgetInfoTable = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow1 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 = null;
            _lblBudgetItemNrGen = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 = null;
            _txtBudgetItemGen = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1 = null;
            _lblEstimatedValueGen = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell1HdnHiddenHideEstimatedValue = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblCont = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell1RdbBudgetChoiceExact = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell2TblContTrRow1TdCell2 = null;
            _divDivExact = null;
            _tblTableExact = null;
            _tblTableExactTrRow1 = null;
            _tblTableExactTrRow1TdCell1 = null;
            _cbxBasePriceGen = null;
            _tblTableExactTrRow1TdCell2 = null;
            _selCurrencyExactValueP3Gen = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow2TdCell3 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell1 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblCont = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1 = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell1RdbBudgetChoiceRange = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell2TblContTrRow1TdCell2 = null;
            _divDivRange = null;
            _tblTableRange = null;
            _tblTableRangeTrRow1 = null;
            _tblTableRangeTrRow1TdCell3 = null;
            _tblTableRangeTrRow1TdCell3TblRangeTable = null;
            _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1 = null;
            _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell1 = null;
            _cbxFromValueGen = null;
            _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell2 = null;
            _lblAndGen = null;
            _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell3 = null;
            _cbxToValueGen = null;
            _tblTableRangeTrRow1TdCell3TblRangeTableTrRow1TdCell4 = null;
            _tblTableRangeTrRow1TdCell4 = null;
            _selCurrencyRangeValueP3Gen = null;
            _fdsBudgetInfoTblBudgetInfoTableTrRow3TdCell3 = null;
        }
#endregion BuyerDossierEditFirstStep page code


#region Actions'code	
		/// <summary>
		/// Fills in defaults only where the model has no value yet. If ViewAddressDetails is unset
		/// it becomes false. If it is already true or false, it is left unchanged, so a value
		/// posted or stored earlier is not overwritten.
		/// </summary>
		protected override void SetModelDefaultValues()
        {
            if(!this.Model.ViewAddressDetails.HasValue)
            {
                this.Model.ViewAddressDetails.Value=false;
            }
        }
        /// <summary>
        /// Replaces each search-related model value with a new empty instance. These are the
        /// business-operation and related-dossier result trees, both sets of search criteria, and
        /// the company search results. Any earlier content in these values is discarded.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.FoundBusinessOperations.Value=new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            this.Model.FoundDossiers.Value=new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            this.Model.OperationSearchCriteria.Value=new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            this.Model.DossierSearchCriteria.Value=new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            this.Model.CompaniesSearchResults.Value=new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            // This runs after the assignment above because it acts on the new node held in Value.
            // Of the three tree nodes created here, only the company search results get their
            // child nodes initialized.
            this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Form-change action for the contracting-authority choice. It returns a full view, or an
        /// empty result when an ajax request is blocked by credits or by the before-meta-action.
        /// Example: an ajax post with too few credits adds the insufficient-credits message and
        /// returns EmptyResult. The Internal method does not run and nothing is charged.
        /// </summary>
        public ActionResult ContractingIsTheManagingChanged(FormCollection frmData)
        {
            // When the model is not kept in storage between requests and none exists yet, a new
            // one is built. This must happen before UpdateValueNodes, which writes the posted form
            // values into Model.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            UpdateValueNodes(frmData);
// Reference data is refreshed after the form values are merged and before any credit check. It
// runs on every call, even one that is later refused.
BuyerDossierFirstStepUpdateReferenceDataVersionNorm();
            // Default result. It stays an empty result when a gate fails on an ajax request,
            // because only the non-ajax branches replace it with a view.
            ActionResult returnResult = new EmptyResult();
            // The credit check uses a key made of the screen name and action name. The charge
            // below uses the same key with ScreenCode prepended.
            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.ContractingIsTheManagingChanged"))
            {
                // The before-meta-action acts as a gate. When it returns false, the Internal
                // method and the after-meta-action are both skipped.
                if(ExecuteBeforeActionMetaAction("ContractingIsTheManagingChanged"))
                {
                    returnResult = ContractingIsTheManagingChangedInternal(frmData);

                    // The after-meta-action runs whenever the Internal method has returned, even
                    // if the action later counts as unsuccessful. Only the credit charge depends
                    // on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ContractingIsTheManagingChanged");
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".BuyerDossierEditFirstStep.ContractingIsTheManagingChanged", "BuyerDossierEditFirstStep", "BusinessLine");
                }
                else
                {
                    // Records why the action was refused. On an ajax request, only this message is
                    // produced and the result stays empty.
                    AddExecuteBeforeActionFailedMessage("ContractingIsTheManagingChanged");
                    if (!Request.IsAjaxRequest())
                    {
                          // Page elements are rebuilt before View is called, so a non-ajax refusal
                          // still shows the whole page with the message.
                          InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Runs when credits are lacking. The before-meta-action is never reached in this
                // case.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                      InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default body of the action: rebuild the page elements and re-render the same view with
        /// the updated model. It is virtual so a derived controller can add handling for the
        /// contracting-authority change while keeping the gates and credit charge in the public
        /// action.
        /// </summary>
        protected virtual ActionResult ContractingIsTheManagingChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Per-action hook that takes the parent table cell view. As a partial void method, a call
        /// to it does nothing without an implementing declaration.
        /// </summary>
        partial void PostCustomizationSubActionView_ContractingIsTheManagingChanged(Fenlalio.CommonLibrary.MvcLib.HTMLPageElements.TdView _ParentTdView);

        /// <summary>
        /// Form-change action for the related-to-another-dossier choice. It uses the same sequence
        /// as the contracting-authority action: model creation, form merge, reference-data refresh,
        /// credit gate, before-meta-action gate, Internal call, after-meta-action, and a charge
        /// only on success.
        /// </summary>
        public ActionResult RelatedToAnotherDossierChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            UpdateValueNodes(frmData);
// As in the other actions, this runs after UpdateValueNodes so the refresh sees the newly posted
// values, and it runs before the credit outcome is known.
BuyerDossierFirstStepUpdateReferenceDataVersionNorm();
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.RelatedToAnotherDossierChanged"))
            {
                if(ExecuteBeforeActionMetaAction("RelatedToAnotherDossierChanged"))
                {
                    // The result of the Internal method is returned as is. No gate fails on this
                    // path, so the ajax and non-ajax cases are handled the same here.
                    returnResult = RelatedToAnotherDossierChangedInternal(frmData);

                    ExecuteAfterActionMetaAction("RelatedToAnotherDossierChanged");
                    // Charged under ScreenCode plus the screen and action name, with screen and
                    // business-line category arguments. This happens only after the
                    // after-meta-action has run and the action reports success.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".BuyerDossierEditFirstStep.RelatedToAnotherDossierChanged", "BuyerDossierEditFirstStep", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RelatedToAnotherDossierChanged");
                    // Only full-page requests get a re-rendered view. An ajax caller gets an empty
                    // result and relies on the message added just above.
                    if (!Request.IsAjaxRequest())
                    {
                          InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                      InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Overridable body for the related-dossier change. By default it rebuilds the elements and
        /// returns the view, for example to show or hide the related-dossier lookup row based on
        /// the posted radio value.
        /// </summary>
        protected virtual ActionResult RelatedToAnotherDossierChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        partial void PostCustomizationSubActionView_RelatedToAnotherDossierChanged(Fenlalio.CommonLibrary.MvcLib.HTMLPageElements.TdView _ParentTdView);

        /// <summary>
        /// Form-change action for the budget choice between exact price and range. It uses the same
        /// gate and charge sequence as the other two actions, under its own credit key and
        /// meta-action name.
        /// </summary>
        public ActionResult BudgetChoiceRangeChanged(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false);
            UpdateValueNodes(frmData);
BuyerDossierFirstStepUpdateReferenceDataVersionNorm();
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierEditFirstStep.BudgetChoiceRangeChanged"))
            {
                if(ExecuteBeforeActionMetaAction("BudgetChoiceRangeChanged"))
                {
                    // The Internal method is called only after both gates have passed, so a
                    // derived override can assume credits were available and the
                    // before-meta-action returned true.
                    returnResult = BudgetChoiceRangeChangedInternal(frmData);

                    ExecuteAfterActionMetaAction("BudgetChoiceRangeChanged");
                    // No credit is charged when IsActionSuccesful is false, even though the view
                    // from the Internal method is still returned.
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode+".BuyerDossierEditFirstStep.BudgetChoiceRangeChanged", "BuyerDossierEditFirstStep", "BusinessLine");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BudgetChoiceRangeChanged");
                    if (!Request.IsAjaxRequest())
                    {
                          InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Ajax requests refused for lack of credits return EmptyResult. Full-page requests
                // rebuild the elements and return the view.
                if (!Request.IsAjaxRequest())
                {
                      InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default body for the budget-choice change: rebuild the page elements and re-render the
        /// view with the merged model, which now holds the newly selected exact or range option.
        /// </summary>
        protected virtual ActionResult BudgetChoiceRangeChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Per-action hook for the budget-choice change, with the same signature as the other
        /// per-action hooks.
        /// </summary>
        partial void PostCustomizationSubActionView_BudgetChoiceRangeChanged(Fenlalio.CommonLibrary.MvcLib.HTMLPageElements.TdView _ParentTdView);
#endregion Actions'code

    }
}
