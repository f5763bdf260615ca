/*
 * Defines an abstract controller base that builds and serves the award map view screen, embedding
 * a line-map controller inside a form with a save button below it. The actions Index, SaveMapView
 * and CalculateAnalysisInformation share one guard sequence. They close the modal when there is no
 * model, then check credits and run the before-action meta action. Next they call a virtual
 * ...Internal method and run the after-action meta action, and credit usage is recorded only on
 * success. Rendering always passes through InitializeElements, whose Initialize... methods each
 * create their element once, keep it in a field and wire it to its parent. Action arguments are
 * copied into private fields before the bound-argument hooks run, so overrides can read them
 * through the public properties.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Newtonsoft.Json;

using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Client.Models;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Export;
using Fenlalio.CommonLibrary.MvcBase.Repositories;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.IO;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;



using AlneDex.BLTemplate.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated; 

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller class for MapViewSupportController
    /// </summary>
    public abstract class MapViewSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {        
    
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME feed the overridden properties and also the save button's
        /// Ajax trigger and the credit keys, so changing either one changes where the button sends
        /// its request.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "MapViewSupport";
        /// <summary>
        /// Every View(ViewName, Model) call in this class renders this page, whichever action was
        /// requested.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/MapViewSupportView.aspx";
        
	
        /// <summary>
        /// Root form of the screen; created lazily by InitializeMapViewFormElement and set back to
        /// null by CleanElements so the next initialization builds a new one.
        /// </summary>
        protected MVCViewForm _frmMapViewForm;


        /// <summary>
        /// Receives Index's lotIdentifier before ProcessIndexBoundArguments runs, so an override of
        /// that hook can read it through IndexLotIdentifier.
        /// </summary>
        private string _indexLotIdentifier;

        private string _indexRequestUniqueIdentifier;

                							
                    
        /// <summary>
        /// Hosts the line-map controller inside this view; the included controller is produced by
        /// the model creator assigned in InitializeMapViewElement.
        /// </summary>
        protected MVCViewInclude<BusinessItemLineMapController,BusinessItemLineMapModel,AwardEditModel>  _incMapView;

		      

        protected MVCViewDiv _divMapActions;

        protected MVCViewButton _btnSaveMapViewButton;

        /// <summary>
        /// Stores the raw JSON string given to CalculateAnalysisInformation; nothing in this class
        /// parses it.
        /// </summary>
        private string _calculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues;

        private string _calculateAnalysisInformationViewModelsDataJSONStringAnalysisValues;

        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Also serves as the prefix of the credit keys, so Index records its credit under this
        /// code followed by ".MapViewSupport.Index".
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.MapView";
            }
        }

        public string IndexLotIdentifier
        {
            get
            {
                return _indexLotIdentifier;
            }
            set
            {
                _indexLotIdentifier = value;
            }
        }

        public string IndexRequestUniqueIdentifier
        {
            get
            {
                return _indexRequestUniqueIdentifier;
            }
            set
            {
                _indexRequestUniqueIdentifier = value;
            }
        }

        public string CalculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues
        {
            get
            {
                return _calculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues;
            }
            set
            {
                _calculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues = value;
            }
        }

        public string CalculateAnalysisInformationViewModelsDataJSONStringAnalysisValues
        {
            get
            {
                return _calculateAnalysisInformationViewModelsDataJSONStringAnalysisValues;
            }
            set
            {
                _calculateAnalysisInformationViewModelsDataJSONStringAnalysisValues = value;
            }
        }

        private List<string> availableScreenCodes;
        /// <summary>
        /// The list is built on the first call and cached in availableScreenCodes, so every later
        /// call returns the same list instance and anything a caller adds to it stays for this
        /// controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
                this.availableScreenCodes.Add("BusinessLine.Tendering.AwardEdit");
            }

            return this.availableScreenCodes;
        }

        /// <summary>
        /// The form is assigned before its children are built because both child initializers set
        /// ParentElement to _frmMapViewForm. The whole block, including the ViewData entry, runs
        /// only while the field is null.
        /// </summary>
        public virtual void InitializeMapViewFormElement()
        {
            if (_frmMapViewForm == null)
            {
                _frmMapViewForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMapViewForm",
                    
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
            
                // The include is added before the action div, which fixes the order of the two
                // children inside the form.
                InitializeMapViewElement();
                _frmMapViewForm.ChildElements.Add(_incMapView);
            
                InitializeMapActionsElement();
                _frmMapViewForm.ChildElements.Add(_divMapActions);
                            
                // Views reach the form through the "frmMapViewForm" key; the entry is written only
                // when the form is first created.
                ViewData["frmMapViewForm"] = _frmMapViewForm;
            }           
        }

        /// <summary>
        /// Creates the include only while _incMapView is null; once built it is reused by later
        /// initializations and by GetMapViewController.
        /// </summary>
        public virtual void InitializeMapViewElement()
        {
            if (_incMapView == null)
            {
#region MapViewSelectTab         
				// ParentElement takes whatever _frmMapViewForm holds at this moment, which is null
				// when GetMapViewController triggers this before the form exists.
				_incMapView = new MVCViewInclude<BusinessItemLineMapController,BusinessItemLineMapModel,AwardEditModel>("")
				{
					Controller = this,
					Id = "incMapView",
					Name = "incMapView",
					ParentElement = _frmMapViewForm,
					RenderElementId = "Container"
				};

				// The creator receives the Model current at creation time; GetMapViewController
				// later calls its LoadModel to produce the included controller.
				_incMapView.ModelCreator = new AwardEditMapViewModelCreator(Model);        
#endregion 

            }           
        }

        public virtual void InitializeMapActionsElement()
        {
            if (_divMapActions == null)
            {
                // The div is assigned to _divMapActions before the button is built, so the
                // button's ParentElement can point at it.
                _divMapActions = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divMapActions",
                    CssClass = "FenlalioButtonLine fixedPosition",
                    IsVisible =  new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility is a delegate, so it is evaluated whenever the property is
                        // read rather than once. It is true only for an Active award when the
                        // one-contract-per-lot flag is not true. A null wrapper, a null value or
                        // false all count as not true. Example: Active with the flag false gives
                        // visible; Active with the flag true gives hidden; any other state gives
                        // hidden.
                        return Model.CurrentAward.Value.BaseState.Value == AwardStateDataContract.Active &&
                        (Model.AllowOneContractPerLotOnly == null || Model.AllowOneContractPerLotOnly.Value == null || !Model.AllowOneContractPerLotOnly.Value.Value);
                    }),
                    
                    ParentElement = _frmMapViewForm,
                    
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
            
                // The button is built only after the div exists, and it is then the div's only
                // child.
                InitializeSaveMapViewButtonElement();
                _divMapActions.ChildElements.Add(_btnSaveMapViewButton);
            }
        }
    
        public virtual void InitializeSaveMapViewButtonElement()
        {


		 
            if (_btnSaveMapViewButton == null)
            {
                // One wrapper supplies help text, title and caption, so changing this string
                // changes all three.
                StringValueWrapper helpTxt = "Save Map View";


                _btnSaveMapViewButton = new MVCViewButton("BusinessLine.Tendering.MapView.btnSaveMapViewButton")
                {
                    Controller = this,
                    Id = "btnSaveMapViewButton",
                    ParentElement = _divMapActions,
                    HelpText = helpTxt,
                    Title = helpTxt,
					Text = helpTxt,
                };




			// Runs only when Text is a StringFormatValueWrapper. Each format value becomes a pair
			// of an empty key and the value, or an empty string when the value has none. The list
			// is serialized into the data-sentencevalues HTML attribute.
			if (_btnSaveMapViewButton.Text is StringFormatValueWrapper)
			{
				var temp = new List<object>();

				var wrapper = _btnSaveMapViewButton.Text as StringFormatValueWrapper;
				foreach(var value in wrapper.Values)
				{
					temp.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty,  value.HasValue ? value.Value : string.Empty ) );
				}
				_btnSaveMapViewButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(temp);
			}



				// The click becomes an Ajax GET to SaveMapView on this controller, with the form
				// blocked while the request runs. Since this sits inside the null check, the
				// trigger is added once per button instance.
				_btnSaveMapViewButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "SaveMapView",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// The service action configuration is looked up under
				// "MapViewSupport.SaveMapView", the same key SaveMapView passes to its credit
				// check.
				GetServiceActionConfiguration(new[] { "MapViewSupport.SaveMapView" }, _btnSaveMapViewButton);
            }
        }
    
        /// <summary>
        /// Main method that iniitlializes all elements of the view
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements come first, then this screen's form tree, then
            // OnAfterInitializeElements, so that hook sees every element already built.
            base.InitializeElements();
            
            InitializeMapViewFormElement();
            OnAfterInitializeElements();
        }
            
        #region INITIALIZEPERSPECTIVEPLACEHOLDER         
        /// <summary>
        /// Each listed perspective case breaks without assigning, so the result is null for these
        /// and for any other value. Placeholder values must come from an override.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            var result = default(IValueWrapper<string>);

            switch (Model.CurrentPerspective_MapView)
            {
                case AwardEditMapViewPerspectiveEnum.Default:
                    break;
                case AwardEditMapViewPerspectiveEnum.UpdateAward:
                    break;
                case AwardEditMapViewPerspectiveEnum.CreateAward:
                    break;
                case AwardEditMapViewPerspectiveEnum.ViewAward:
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// Same shape as the value variant: every perspective, listed or not, yields null as
        /// written.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            var result = default(IValueWrapper<string>);
            switch (Model.CurrentPerspective_MapView)
            {
                case AwardEditMapViewPerspectiveEnum.Default:
                    break;
                case AwardEditMapViewPerspectiveEnum.UpdateAward:
                    break;
                case AwardEditMapViewPerspectiveEnum.CreateAward:
                    break;
                case AwardEditMapViewPerspectiveEnum.ViewAward:
                    break;
            }

            return result;
        }
    
        /// <summary>
        /// Also returns null for every perspective; the key argument is not read in this version.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            var result = default(IValueWrapper<string>);
            switch (Model.CurrentPerspective_MapView)
            {
                case AwardEditMapViewPerspectiveEnum.Default:
                    break;
                case AwardEditMapViewPerspectiveEnum.UpdateAward:
                    break;
                case AwardEditMapViewPerspectiveEnum.CreateAward:
                    break;
                case AwardEditMapViewPerspectiveEnum.ViewAward:
                    break;
            }

            return result;
        }        
        #endregion

        /// <summary>
        /// Resets the form, action div and button so the next InitializeElements builds them again.
        /// _incMapView is not reset, so it and its included controller stay across this call.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMapViewForm = null;
          
            _divMapActions = null;
            
            _btnSaveMapViewButton = null;
        }
        
        /// <summary>
        /// Set default values to the model
        /// </summary>
        protected override void SetModelDefaultValues()
        {

            // Each default below is applied only when its wrapper has no value, so values already
            // set on the model are kept. This method therefore never overwrites a value.
            if (!Model.MandatoryToReplyAllObjections.HasValue)
            {
                Model.MandatoryToReplyAllObjections.Value = false;
            }

           if (!Model.BusinessItemConfigName.HasValue)
            {
                // Default business item configuration name used when the model carries none.
                Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
            }

           if (!Model.IsSendPreliminaryReportActionAvailable.HasValue)
            {
                Model.IsSendPreliminaryReportActionAvailable.Value = false;
            }				
						
			

			if (!Model.NumberOfItemsPerPage.HasValue)
			{
				// Default page size: 50 items per page when none is set.
				Model.NumberOfItemsPerPage.Value = 50;
			}

           if (!Model.IsSelectedAllLots.HasValue)
            {
                Model.IsSelectedAllLots.Value = false;
            }
					

						
           if (!Model.SavePriceListBusinessItemLineValues.HasValue)
            {
                Model.SavePriceListBusinessItemLineValues.Value = false;
            }
					

						
           if (!Model.SaveBusinessItemLineValues.HasValue)
            {
                Model.SaveBusinessItemLineValues.Value = false;
            }
					

						
           // CheckReports, AllowMultipleAwardInstances, IsParticipantsViewSelected,
           // CheckAwardReportsSequence and AcceptComposedResult default to true; the other flags
           // here default to false.
           if (!Model.CheckReports.HasValue)
            {
                Model.CheckReports.Value = true;
            }

           if (!Model.AllowMultipleAwardInstances.HasValue)
            {
                Model.AllowMultipleAwardInstances.Value = true;
            }

           if (!Model.CheckRepliesClassificationSection.HasValue)
            {
                Model.CheckRepliesClassificationSection.Value = false;
            }

           if (!Model.DisclaimerAgreement.HasValue)
            {
                Model.DisclaimerAgreement.Value = false;
            }

           if (!Model.ShowDisqualifyButton.HasValue)
            {
                Model.ShowDisqualifyButton.Value = false;
            }
					
						
			

			

           if (!Model.IsParticipantsViewSelected.HasValue)
            {
                Model.IsParticipantsViewSelected.Value = true;
            }

           if (!Model.IsEvaluationAreaVisible.HasValue)
            {
                Model.IsEvaluationAreaVisible.Value = false;
            }

           if (!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue)
            {
                Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
            }

           if (!Model.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = false;
            }

           if (!Model.HasAwardSupplierReports.HasValue)
            {
                Model.HasAwardSupplierReports.Value = false;
            }

           if (!Model.AllowOneContractPerLotOnly.HasValue)
            {
                // A false default counts as not restricting, so with an Active award the action
                // div, and with it the save button, is shown.
                Model.AllowOneContractPerLotOnly.Value = false;
            }

           if (!Model.CheckAwardReportsSequence.HasValue)
            {
                Model.CheckAwardReportsSequence.Value = true;
            }

           if (!Model.AcceptComposedResult.HasValue)
            {
                Model.AcceptComposedResult.Value = true;
            }

           if (!Model.AllowDefaultTypeOverride.HasValue)
            {
                Model.AllowDefaultTypeOverride.Value = false;
            }


        }
        
        /// <summary>
        /// Initialize model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
                            			
			// Unlike the defaults, these assignments are unconditional and replace whatever the
			// model held with fresh empty instances.
			Model.CurrentAward.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel();

			// Collection nodes get InitializeChildNodes right after construction so they can take
			// child entries. BuyerCatalogDetails is the one node here created without that call.
			Model.CurrentOpeningDetails.Value = new NodeBase<OpeningDetailModelValueNode>();
			Model.CurrentOpeningDetails.Value.InitializeChildNodes();

			Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
			Model.CurrentBasketItems.Value.InitializeChildNodes();

			Model.CurrentAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
			Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();

			Model.CanceledAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
			Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();

			Model.CurrentObjectionDecision.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModel();

			Model.AvailableRequestLots.Value = new NodeBase<LotModelValueNode>();
			Model.AvailableRequestLots.Value.InitializeChildNodes();

			Model.BuyerCatalogDetails.Value = new NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();

			Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
			Model.FilteredReplies.Value.InitializeChildNodes();

			Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
			Model.CurrentLots.Value.InitializeChildNodes();

			Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
			Model.AwardAttachmentsSelector.Value.InitializeChildNodes();

			Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
			Model.Attachments.Value.InitializeChildNodes();

			Model.NonComplianceInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModel();

			Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();						
			
			Model.PreliminaryReportFinalDocuments.Value = new NodeBase<DocumentModelValueNode>();
			Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();						
			
			Model.SelectedPRDocumentsIds.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();

			Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AwardSupplierContractReportModelValueNode>();
			Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();

			Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
			Model.FinalReportDocuments.Value.InitializeChildNodes();

			Model.CurrentFinalReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel();
						
			Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();						

        }
        
        /// <summary>
        /// Empty hook: as written no submitted form field is copied into the model.
        /// </summary>
        public virtual void FillModelWithMapViewFormFormData(FormCollection frmData)
        {

        }               

        private void MapViewFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MapViewFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Main method that returns the rendered view based on the ViewName property
        /// </summary>
        /// <param name="lotIdentifier">Holds the value for the lotIdentifier.</param>
        /// <param name="requestUniqueIdentifier">Holds the value for the requestUniqueIdentifier.</param>
        #region IndexActionRegion
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string lotIdentifier, string requestUniqueIdentifier)
        {
    
            // Both arguments are stored before the storage check, so they are available to
            // ProcessIndexBoundArguments and to IndexInternal.
            _indexLotIdentifier = lotIdentifier;
            _indexRequestUniqueIdentifier = requestUniqueIdentifier;        
    
            // Only with model storage enabled and a model present is the perspective switched to
            // UpdateAward. That happens before the bound-argument hook runs, and the context URL
            // is refreshed afterwards.
            if (ModelStorageEnabled && Model != null)
            {
                Model.CurrentPerspective_MapView = AwardEditMapViewPerspectiveEnum.UpdateAward;
                ProcessIndexBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With no model the action ends here with CloseModal, before any credit or meta-action
            // check.
            if (Model == null)
            {
                return CloseModal();
            }

            // Stays an EmptyResult for Ajax requests that fail the credit or before-action check,
            // so such callers get no body, only the message added to the controller.
            ActionResult result = new EmptyResult();

            // The credit check uses "MapViewSupport.Index", while the credit recorded on success
            // uses the longer ScreenCode-based key.
            if (HasCreditsToPerformAction("MapViewSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credit usage is recorded only when IsActionSuccesful reports success, and
                    // that check runs after the after-action meta action.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MapViewSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Non-Ajax requests get the full page rebuilt and rendered with the failure
                    // message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credit shortage is handled like a before-action failure: a message, then a full
                // render only for non-Ajax requests.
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
        /// Default body: build elements, set up view actions, render the page. An override replaces
        /// the whole successful response.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook called only from Index under the storage condition, after the perspective
        /// change; IndexLotIdentifier and IndexRequestUniqueIdentifier are already set.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        #endregion
        
        #region SaveMapViewActionRegion
        /// <summary>
        /// Same guard sequence as Index, but with no storage block, so the perspective is left
        /// unchanged and the context URL is not refreshed.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SaveMapView()
        {
           
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("MapViewSupport.SaveMapView"))
            {
                if (ExecuteBeforeActionMetaAction("SaveMapView"))
                {
                    result = SaveMapViewInternal();
                    ExecuteAfterActionMetaAction("SaveMapView");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MapViewSupport.SaveMapView", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveMapView");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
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
        /// As written it persists nothing itself and returns the same full view as Index.
        /// </summary>
        protected virtual ActionResult SaveMapViewInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        /// <summary>
        /// Accepts GET and POST and adds an authorization attribute to the action. Index and
        /// SaveMapView have no such attribute.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        [MapViewSupportCalculateAnalysisInformationAuthorizationAttribute()]
        public ActionResult CalculateAnalysisInformation(string viewModelsDataJSONStringBusinessItemLineValues, string viewModelsDataJSONStringAnalysisValues)
        {
        
            // Both JSON strings are stored unparsed before the hook runs, so
            // ProcessCalculateAnalysisInformationBoundArguments can read them through the public
            // properties.
            _calculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;

            _calculateAnalysisInformationViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;

            // Unlike Index, this block runs whenever model storage is enabled, even if Model is
            // null. It also leaves the perspective unchanged.
            if (ModelStorageEnabled)
            {
                ProcessCalculateAnalysisInformationBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("MapViewSupport.CalculateAnalysisInformation"))
            {
                if (ExecuteBeforeActionMetaAction("CalculateAnalysisInformation"))
                {
                    result = CalculateAnalysisInformationInternal();
                    ExecuteAfterActionMetaAction("CalculateAnalysisInformation");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MapViewSupport.CalculateAnalysisInformation", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CalculateAnalysisInformation");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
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
        /// The default renders the full view and does not read the two stored JSON strings.
        /// </summary>
        protected virtual ActionResult CalculateAnalysisInformationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook that runs only when model storage is enabled, before the null-model check.
        /// </summary>
        protected virtual void ProcessCalculateAnalysisInformationBoundArguments()
        {
        }

        /// <summary>
        /// Identifies if the controller is used as a support controller
        /// </summary>
        public override bool IsSupportController
        {
            // Always true for this controller.
            get { return true; }
        }

        public override void AddScriptsFiles()
        {
            // Registers the comparative map script for the page this controller renders.
            AddScriptFile(@"Scripts\ProcedureProfileMathEngine\ComparativeMap");
        }

        /// <summary>
        /// Returns the embedded map controller, creating the include first when it is missing. When
        /// no controller exists yet, the model creator's LoadModel is asked to produce one. Later
        /// calls return the same controller without loading again.
        /// </summary>
        protected BusinessItemLineMapController GetMapViewController()
        {
			if(_incMapView == null)
			{
				InitializeMapViewElement();
			}        
			if(_incMapView.IncludedController == null)
			{
				_incMapView.ModelCreator.LoadModel(_incMapView);
			}
			return _incMapView.IncludedController;
        }
    }
}
