/*
 * Serves the support screen with screen code
 * BusinessLine.Tendering.CancelProcedureRequestAfterPublish. A GET Index action checks credits and
 * runs before and after meta actions, then builds a view tree and renders a fixed ASPX view with
 * the ProcedureEditModel. The view tree is one form element holding a single include element. The
 * include's child controller works on a CancelProcedureRequestAfterPublishModel, which a model
 * creator produces from this controller's model. Elements are created lazily behind null checks
 * and cached in fields. Two overridden hooks fill the model: one allocates fresh nested models and
 * trees, the other fills in only values that are still unset.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #pragma warning disable 1591
    
    /// <summary>
    /// Auto generated support controller for releasing the given controls and view for the screen code BusinessLine.Tendering.CancelProcedureRequestAfterPublish.
    /// </summary>
    public abstract class CancelProcedureRequestAfterPublishSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Fixed identity of the screen. ScreenCode is also the prefix of the credit key recorded
        /// in Index, and ViewName is the path that every View call here renders.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return CancelProcedureRequestAfterPublishSupportControllerGenerated.AREA_NAME; } }
        public override string ControllerName { get { return CancelProcedureRequestAfterPublishSupportControllerGenerated.CONTROLLER_NAME; } }
        public override string ViewName { get { return CancelProcedureRequestAfterPublishSupportControllerGenerated.VIEW_NAME; } }
        public override string ScreenCode { get { return "BusinessLine.Tendering.CancelProcedureRequestAfterPublish"; } }
        
        /// <summary>
        /// Returns true unconditionally, flagging this controller as a support controller to any
        /// base logic that reads the flag.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Backing constants for AreaName, ControllerName and ViewName. CONTROLLER_NAME is also
        /// passed directly to the credit call in Index.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "CancelProcedureRequestAfterPublishSupport";
        /// <summary>
        /// The path is application-relative, so MVC renders exactly this file in the ProcedureEdit
        /// folder of the Tendering area. The controller-name folder convention does not apply.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/CancelProcedureRequestAfterPublishSupportView.aspx";
        
        /// <summary>
        /// Root form of the view tree. It is null until InitializeMainFormElement runs, and null
        /// again after CleanElements.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// The form's single child element. Its generic arguments tie the included controller type
        /// to its own model type and to this controller's ProcedureEditModel.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<CancelProcedureRequestAfterPublishController, AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestAfterPublishModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> _incCancelProcedureRequestAfterPublish;
        
        /// <summary>
        /// Builds the list on the first call and caches it in availableScreenCodes. Every later
        /// call returns the same instance with the same five codes, so a caller that changes the
        /// list changes it for later calls on this controller too.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Lazy cache for BreadCrumbAvailabledScreenCodes; null until that method is first called.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// The null guard means repeated calls on one controller instance build the form only once.
        /// The include is created before it is added, so the collection never receives a null. The
        /// form is stored in ViewData only on that first build.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // A fresh collection on each build, so the form's only child is the include added
                // below.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCancelProcedureRequestAfterPublishElement();
                _frmMainForm.ChildElements.Add(_incCancelProcedureRequestAfterPublish);
             
                // Stored under the same string as the form Id. When the form already existed,
                // nothing is written to ViewData.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Creates the include only if it is absent. Once built, it survives later calls, including
        /// calls made after CleanElements.
        /// </summary>
        public virtual void InitializeCancelProcedureRequestAfterPublishElement()
        {
            if (_incCancelProcedureRequestAfterPublish == null)
            {
                _incCancelProcedureRequestAfterPublish = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<CancelProcedureRequestAfterPublishController, AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestAfterPublishModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>("");
                _incCancelProcedureRequestAfterPublish.Controller = this;
                _incCancelProcedureRequestAfterPublish.Id = "incCancelProcedureRequestAfterPublish";
                _incCancelProcedureRequestAfterPublish.Name = "incCancelProcedureRequestAfterPublish";
                // The parent is read from _frmMainForm at creation time. When this runs from
                // InitializeMainFormElement, the form already exists. When it first runs through
                // GetCancelProcedureRequestAfterPublishController, the parent is captured as
                // whatever _frmMainForm holds then, and it is not reassigned later.
                _incCancelProcedureRequestAfterPublish.ParentElement = _frmMainForm;
                _incCancelProcedureRequestAfterPublish.RenderElementId = "RenderElement";
                // The model creator receives this.Model as it is at creation time.
                // GetCancelProcedureRequestAfterPublishController later asks this creator to load
                // the included controller.
                _incCancelProcedureRequestAfterPublish.ModelCreator = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditCancelProcedureRequestAfterPublishModelCreator(this.Model);
            }
        }

        /// <summary>
        /// Order matters: base elements first, then the form and its include, then the
        /// OnAfterInitializeElements hook, which therefore sees the finished tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
        
            this.OnAfterInitializeElements();        
        }
        
        /// <summary>
        /// Clears only the form. _incCancelProcedureRequestAfterPublish keeps its instance, so the
        /// next InitializeMainFormElement builds a new form around the existing include, whose
        /// ParentElement still names the old form.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
        }
        
        /// <summary>
        /// Each default is written only when the value is still unset (HasValue false), so values
        /// the model already carries are kept. Calling this again changes nothing the first call
        /// set.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if(!Model.IsOpened.HasValue)
            {
                Model.IsOpened.Value = false;
            }

            // The questions availability default depends on InitAction. Amendment gets
            // ExistingQuestionsAndNewDefined, View and Normal get OnlyNewDefined, and any other
            // InitAction leaves the value unset.
            if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment)
            {
                if(!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.ExistingQuestionsAndNewDefined;
                }
            }
            else if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View)
            {
                if(!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.OnlyNewDefined;
                }
            }
            else if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Normal)
            {
                if(!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.OnlyNewDefined;
                }
            }

            if(!Model.OnLotImport.HasValue)
            {
                Model.OnLotImport.Value = false;
            }

            if(!Model.UseDataSheetSummary.HasValue)
            {
                Model.UseDataSheetSummary.Value = true;
            }

            if(!Model.OnPostItEdition.HasValue)
            {
                Model.OnPostItEdition.Value = false;
            }

            // Paging defaults for the bidders grid: the end index comes from configuration, and
            // further down the start index defaults to 1 and the page number to 0.
            if(!Model.BiddersGridListEndIndex.HasValue)
            {
                // int.Parse throws when the DefaultGridPageSize app setting is missing (null) or
                // not an integer, so that setting must exist. With a setting of 20, the end index
                // defaults to 20.
                Model.BiddersGridListEndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if(!Model.IsEditActionAvailable.HasValue)
            {
                Model.IsEditActionAvailable.Value = true;
            }

            if(!Model.ValidateProcedureTeam.HasValue)
            {
                Model.ValidateProcedureTeam.Value = false;
            }

            if(!Model.LotsEnabled.HasValue)
            {
                Model.LotsEnabled.Value = true;
            }

            if(!Model.IsRegisterToReplyAvailable.HasValue)
            {
                Model.IsRegisterToReplyAvailable.Value = false;
            }

            if(!Model.DataSheetIsInStepManager.HasValue)
            {
                Model.DataSheetIsInStepManager.Value = true;
            }

            if(!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }

            // FlatTreeSort defaults to true for Amendment, View and Normal, and to false for any
            // other InitAction. Unlike the questions mode above, this chain ends in an else
            // branch, so an unset value is always given a value here.
            if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Amendment)
            {
                if(!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.View)
            {
                if(!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if(Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditInitActionEnum.Normal)
            {
                if(!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else
            {
                if(!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = false;
                }
            }

            if(!Model.AssociateAquisitionsWithProcedure.HasValue)
            {
                Model.AssociateAquisitionsWithProcedure.Value = true;
            }

            if(!Model.HasPriceListQuestions.HasValue)
            {
                Model.HasPriceListQuestions.Value = true;
            }

            if(!Model.IsViewAsSupplierActionAvailable.HasValue)
            {
                Model.IsViewAsSupplierActionAvailable.Value = true;
            }

            if(!Model.IsPrintPdfActionAvailable.HasValue)
            {
                Model.IsPrintPdfActionAvailable.Value = true;
            }

            // The default card name is this fixed string. Below, the card type defaults to Content
            // and the card location to None.
            if(!Model.CustomSupplierBusinessCardName.HasValue)
            {
                Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }

            if(!Model.IsCopyRequestActionAvailable.HasValue)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }

            if(!Model.BiddersGridListPageNumber.HasValue)
            {
                Model.BiddersGridListPageNumber.Value = 0;
            }

            if(!Model.SupplierBusinessCardLocation.HasValue)
            {
                Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.None;
            }

            if(!Model.SummaryMode.HasValue)
            {
                Model.SummaryMode.Value = DataSheetSummaryModeDataContract.None;
            }

            if(!Model.IsPublicityAmendment.HasValue)
            {
                Model.IsPublicityAmendment.Value = false;
            }

            if(!Model.SupplierBusinessCardType.HasValue)
            {
                Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.Content;
            }

            if(!Model.ItemBoxVisible.HasValue)
            {
                Model.ItemBoxVisible.Value = false;
            }

            if(!Model.BiddersGridListStartIndex.HasValue)
            {
                Model.BiddersGridListStartIndex.Value = 1;
            }

            // This line dereferences CurrentDossier.Value, so that value must be non-null when the
            // method runs, or a NullReferenceException is thrown. InitializeModelAttributes is
            // what assigns a new BuyerDossierModel to it.
            if(!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }

            if(!Model.IsOnPrintMode.HasValue)
            {
                Model.IsOnPrintMode.Value = false;
            }

            if(!Model.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = false;
            }

            if(!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }

            if(!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }

            if(!Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
                Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }

            if(!Model.DataSheetSummaryDisplayed.HasValue)
            {
                Model.DataSheetSummaryDisplayed.Value = true;
            }

            if(!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = false;
            }

            if(!Model.UseDataSheetManagerItemBox.HasValue)
            {
                Model.UseDataSheetManagerItemBox.Value = true;
            }

            if(!Model.SuggestDatesAvailable.HasValue)
            {
                Model.SuggestDatesAvailable.Value = false;
            }

            if(!Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
                Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }

            if(!Model.IsTeamEditable.HasValue)
            {
                Model.IsTeamEditable.Value = false;
            }

            if(!Model.IsExportAllActionAvailable.HasValue)
            {
                Model.IsExportAllActionAvailable.Value = true;
            }
        }
        
        /// <summary>
        /// Unlike SetModelDefaultValues, every assignment here is unconditional. Any existing value
        /// in these slots is replaced by a new empty instance.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Must be in place before any read of
            // CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority, such as the read in
            // SetModelDefaultValues.
            Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            Model.FoundBusinessOperations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            Model.FoundDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.FoundLocations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            // Trees that are also given InitializeChildNodes start with their child collection
            // prepared. FoundBusinessOperations, FoundDossiers, FoundBuyerCatalogs and
            // FoundFrameworkAgreements are created without that call.
            Model.FoundLocations.Value.InitializeChildNodes();
            Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            Model.DocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.DocumentsList.Value.InitializeChildNodes();
            Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            Model.LanguageOptionsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.PhasesInEdition.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
            Model.PhasesInEdition.Value.InitializeChildNodes();
            Model.FoundBuyerCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            Model.DeliveryConditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
            Model.DeliveryConditions.Value.InitializeChildNodes();
            Model.StandardDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
            Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            Model.IncotermsDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
            Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            Model.PaymentMethods.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
            Model.PaymentMethods.Value.InitializeChildNodes();
            Model.PaymentTerms.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
            Model.PaymentTerms.Value.InitializeChildNodes();
            Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
            Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
            Model.QuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
            Model.QuestionsList.Value.InitializeChildNodes();
            Model.RequestAttestationDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            Model.RequestAttestationDocs.Value.InitializeChildNodes();
            Model.CompaniesSearchResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            Model.CompaniesSearchResults.Value.InitializeChildNodes();
            Model.FoundFrameworkAgreements.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            Model.CountryRootCode.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
            Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
            Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
            Model.WarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.WarrantyDocuments.Value.InitializeChildNodes();
            // Amendment warranty documents get their own tree, separate from WarrantyDocuments,
            // although both hold the same node type.
            Model.AmendmentWarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }

        #region Actions and methods
        
        /// <summary>
        /// This is the action method for the Index action for the controller.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // A missing model ends the request with CloseModal before any credit or meta action
            // check runs.
            if (Model == null)
            {
                return CloseModal();
            }

            // Remains an EmptyResult for AJAX requests that fail the credit check or the
            // before-action check, because those branches render the view only for non-AJAX
            // requests.
            ActionResult result = new EmptyResult();
            
            // The check uses the key CancelProcedureRequestAfterPublishSupport.Index, while the
            // credit recorded on success uses a longer key that starts with ScreenCode.
            if (HasCreditsToPerformAction("CancelProcedureRequestAfterPublishSupport.Index"))
            {
                // When the before-action returns false, both IndexInternal and the after-action
                // are skipped.
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    
                    result = IndexInternal();
                    // Runs once IndexInternal has returned its result, before the success check
                    // decides whether credit is recorded.
                    this.ExecuteAfterActionMetaAction("Index");
                    
                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only when IsActionSuccesful returns true. The key is
                        // ScreenCode plus a suffix, giving
                        // BusinessLine.Tendering.CancelProcedureRequestAfterPublish.CancelProcedureRequestAfterPublishSupport.Index.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CancelProcedureRequestAfterPublishSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // For non-AJAX requests, the elements are built and the full view is still
                    // rendered with the current model. AJAX requests fall through with the empty
                    // result.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action, but preceded by the
                // insufficient-credits message instead.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Overridable core of Index. Elements are initialized before view actions, and then the
        /// fixed view path is rendered with the current model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();            
			return View(this.ViewName, Model);
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {

        }
        
        #endregion
        
        #region Sub controllers with delegate methods

        /// <summary>
        /// Provides access to the child controller of type CancelProcedureRequestAfterPublishController
        /// </summary>
        protected CancelProcedureRequestAfterPublishController GetCancelProcedureRequestAfterPublishController()
        {
            // Creates the include on demand, so this accessor works even before InitializeElements
            // has run.
            if (this._incCancelProcedureRequestAfterPublish == null)
            {
                this.InitializeCancelProcedureRequestAfterPublishElement();
            }
            // The model creator is asked to load the child controller only while
            // IncludedController is still null. Once it is set, later calls return it directly.
            if (this._incCancelProcedureRequestAfterPublish.IncludedController == null)
            {
                this._incCancelProcedureRequestAfterPublish.ModelCreator.LoadModel(this._incCancelProcedureRequestAfterPublish);
            }
            return this._incCancelProcedureRequestAfterPublish.IncludedController;
        }

        #endregion
    }
    
    #pragma warning restore 1591
}
