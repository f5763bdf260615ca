/*
 * Serves a tendering screen whose main form hosts an included change-reply-assessment controller,
 * run through the Index GET action. Index stores its three arguments in fields and, when model
 * storage is enabled, passes them to an overridable hook before refreshing the context URL. It
 * closes the modal if no model exists, then checks credits and a before-action meta action before
 * rendering. Rendering builds the element tree lazily (InitializeElements, then the main form,
 * then the include) and publishes the form through ViewData. SetModelDefaultValues fills only
 * unset model flags, while InitializeModelAttributes replaces model attributes with fresh empty
 * objects and node collections.
 */
using Newtonsoft.Json;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client;
using AlneDex.Archive.DocumentService.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Consultation.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.CircularTransfer.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Framework.Common.Attributes;
using AlneDex.Mvc.Marketplace.Framework.Common.Models;
using AlneDex.Mvc.Marketplace.MultiExpertCommittee.Models;
using AlneDex.Mvc.Marketplace.Tendering.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.CommonMetaModel.Engine;
using AlneDex.ProcurementProcedureProfile.CommonMetaModel;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.CircularTransfer;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Conformance;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.AppLib.Jobs;
using Fenlalio.CommonLibrary.MvcBase.AppLib.Reports;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Base;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Reporting;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.MetaModels.ModelCreator;
using Fenlalio.CommonLibrary.MvcBase.MetaModels.NodeBase;
using Fenlalio.CommonLibrary.MvcLib.ActionButtons.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated support controller for ChangeReplyAssessmentAward 
    /// </summary>
    public abstract class ChangeReplyAssessmentAwardSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        #region Constants

        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeReplyAssessmentAwardSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/ChangeReplyAssessmentAwardSupportView.aspx";

        #endregion

        #region Elements

        /// <summary>
        /// Main form element, built once by InitializeMainFormElement and cleared by CleanElements;
        /// it stays null until elements are initialized.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Include element that embeds ChangeReplyAssessmentController in the main form; it is
        /// created on demand by InitializeChangeReplyAssessmentElement or
        /// GetChangeReplyAssessmentController, whichever runs first.
        /// </summary>
        protected MVCViewInclude<ChangeReplyAssessmentController, AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> _incChangeReplyAssessment;

        #endregion

        /// <summary>
        /// Breadcrumb screen-code cache for this controller instance; it is filled on the first
        /// BreadCrumbAvailabledScreenCodes call and reused afterwards.
        /// </summary>
        private List<string> availableScreenCodes;

        #region Interfaces impl

        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// This value prefixes the credit key charged by Index, giving
        /// "BusinessLine.Tendering.ChangeReplyAssessmentAward.ChangeReplyAssessmentAwardSupport.Index".
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.ChangeReplyAssessmentAward"; } }

        #endregion

        #region Bound arguments

        /// <summary>
        /// Index copies its raw arguments into these backing fields before anything else, so
        /// ProcessIndexBoundArguments and later code can read them through the public properties.
        /// </summary>
        private string _indexReplyAnalysisIdentifier;
        public string IndexReplyAnalysisIdentifier
        {
            get { return _indexReplyAnalysisIdentifier; }
            set { _indexReplyAnalysisIdentifier = value; }
        }
        private string _indexLotIdentifier;
        public string IndexLotIdentifier
        {
            get { return _indexLotIdentifier; }
            set { _indexLotIdentifier = value; }
        }
        /// <summary>
        /// Nullable, so a request without a chosen assessment state leaves this null instead of
        /// failing model binding.
        /// </summary>
        private AwardItemResultDataContract? _indexChoosenAssessmentState;
        public AwardItemResultDataContract? IndexChoosenAssessmentState
        {
            get { return _indexChoosenAssessmentState; }
            set { _indexChoosenAssessmentState = value; }
        }


        #endregion
        #region Public methods

        /// <summary>
        /// Builds the list of five screen codes on the first call and then returns that same list
        /// instance every time, so a caller that changes the returned list also changes what later
        /// calls see.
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
                availableScreenCodes.Add("BusinessLine.Tendering.AwardEdit");
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the main form element and its child elements
        /// </summary>
        public virtual void InitializeMainFormElement()
        {   
            // The null check makes repeated InitializeElements calls reuse the existing form
            // rather than rebuild it; only CleanElements resets it.
            if (_frmMainForm == null) 
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The include has to exist before it is added, otherwise a null child would go
                // into the form's collection.
                InitializeChangeReplyAssessmentElement();
                _frmMainForm.ChildElements.Add(_incChangeReplyAssessment);
                // The ViewData key matches the form Id, and this is how the view receives the form
                // tree; it is stored only when the form is first built.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
            
        public virtual void InitializeChangeReplyAssessmentElement()
        {
            // Guarded so that GetChangeReplyAssessmentController and InitializeMainFormElement can
            // both call this without creating a second include.
            if (_incChangeReplyAssessment == null) 
            {
                _incChangeReplyAssessment = new MVCViewInclude<ChangeReplyAssessmentController, AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>("");
                _incChangeReplyAssessment.Controller = this;
                _incChangeReplyAssessment.Id = "incChangeReplyAssessment";        
                _incChangeReplyAssessment.Name = "incChangeReplyAssessment";
                // When GetChangeReplyAssessmentController triggers creation before the main form
                // exists, _frmMainForm is still null at this point, so the parent is recorded as
                // null.
                _incChangeReplyAssessment.ParentElement = _frmMainForm;
                _incChangeReplyAssessment.RenderElementId = "RenderElement";


                // The model creator receives the Model reference held at creation time, so Model
                // must already be set; Index returns before any element initialization when Model
                // is null.
                _incChangeReplyAssessment.ModelCreator = new AwardEditChangeReplyAssessmentModelCreator(this.Model);





            }
        }
        #endregion
        #region Initialization methods

        /// <summary>
        /// Base elements are initialized first, then the form and include, and
        /// OnAfterInitializeElements runs last so it sees the complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();      

            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Only the form reference is reset; the include field keeps its value, so the next
        /// InitializeMainFormElement builds a new form and adds the existing include to it.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
        }

        /// <summary>
        /// Each default is written only when the attribute has no value yet, so values already
        /// present in the model are kept; for example, an unset NumberOfItemsPerPage becomes 50
        /// while an existing 20 stays 20.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.MandatoryToReplyAllObjections.HasValue)
            {
                Model.MandatoryToReplyAllObjections.Value = false;
            }
            if (!Model.BusinessItemConfigName.HasValue)
            {
                Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
            }
            if (!Model.IsSendPreliminaryReportActionAvailable.HasValue)
            {
                Model.IsSendPreliminaryReportActionAvailable.Value = false;
            }
            if (!Model.NumberOfItemsPerPage.HasValue)
            {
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
            // CheckAwardReportsSequence and AcceptComposedResult default to true; every other flag
            // in this method defaults to false.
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
        /// Unlike SetModelDefaultValues, this assigns every attribute without checking for an
        /// existing value, so whatever those attributes held before is replaced by new empty
        /// objects.
        /// </summary>
        protected override void InitializeModelAttributes()
        {


            Model.CurrentAward.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel();
            // Each node collection is created and then has InitializeChildNodes called on it, so
            // its child list is ready before anything adds items.
            Model.CurrentOpeningDetails.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNode>();
            Model.CurrentOpeningDetails.Value.InitializeChildNodes();


            Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
            Model.CurrentBasketItems.Value.InitializeChildNodes();


            Model.CurrentAwardedSuppliers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
            Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();


            Model.CanceledAwardedSuppliers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
            Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();


            Model.CurrentObjectionDecision.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModel();

            Model.AvailableRequestLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            Model.AvailableRequestLots.Value.InitializeChildNodes();


            // This collection is created without a following InitializeChildNodes call, unlike the
            // collections around it.
            Model.BuyerCatalogDetails.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();

            Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
            Model.FilteredReplies.Value.InitializeChildNodes();

            Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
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


            Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode>();
            Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();


            Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
            Model.FinalReportDocuments.Value.InitializeChildNodes();

            Model.CurrentFinalReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel();
            Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
        }


        #endregion

        #region Actions
        /// <summary>
        /// Fill model and view from main form data (from modal view)
        /// </summary>
        /// <param name="frmData">form data</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }    
        
        #endregion 
        #region Helper methods
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        /// <summary>
        /// Method for action Index on ChangeReplyAssessmentAwardSupport controller
        /// Shows the screen for the reply analysis identified by <paramref name="replyAnalysisIdentifier" />, <paramref name="lotIdentifier" /> and <paramref name="choosenAssessmentState" />.
        /// </summary>
        /// <param name="replyAnalysisIdentifier">Reply analysis identifier</param>
        /// <param name="lotIdentifier">Lot identifier</param>
        /// <param name="choosenAssessmentState">Selcted assestment state</param>
        /// <returns>An <see cref="T:System.Web.Mvc.ActionResult" />: the screen view, a result closing the modal when there is no model, 
        ///  or an empty result for ajax requests that could not be performed</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string replyAnalysisIdentifier, string lotIdentifier, AwardItemResultDataContract? choosenAssessmentState)
        {
            // The arguments are stored before the storage check so the bound properties hold them
            // even when ModelStorageEnabled is false and the hook is skipped.
            _indexReplyAnalysisIdentifier = replyAnalysisIdentifier;
            _indexLotIdentifier = lotIdentifier;
            _indexChoosenAssessmentState = choosenAssessmentState;

            // Bound-argument processing and the context-URL update run only with model storage
            // enabled; in that case the hook runs before the URL update.
            if (ModelStorageEnabled)
            {
                ProcessIndexBoundArguments();
                UpdateCurrentContextUrl();
            }

            // A null Model at this point ends the action with CloseModal before any credit check
            // or rendering.
            if (Model == null)
            {
                return CloseModal();
            }

            //the result that will be returned for this action
            ActionResult result = new EmptyResult();

            // The credit key checked here is "ChangeReplyAssessmentAwardSupport.Index", which is
            // not the same as the longer key charged later by CreditViewAction.
            if (HasCreditsToPerformAction("ChangeReplyAssessmentAwardSupport.Index"))
            {

                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal supplies the view result; the after-action meta action then
                    // runs whatever the outcome, and credits are charged only when
                    // IsActionSuccesful reports success.
                    result = IndexInternal();

                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeReplyAssessmentAwardSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action fails, a failure message is added; for
                    // non-ajax requests the page is still rendered with the current model, so the
                    // message can be shown.
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }


            }
            else // insufficient credits
            {
                // With insufficient credits, the credits message is added and a non-ajax request
                // gets the normal view, while an ajax request gets the EmptyResult.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            //return the results
            return result;
        }

        /// <summary>
        /// View render call from Index action
        /// </summary>
        /// <returns>action method result</returns>
        protected virtual ActionResult IndexInternal()
        {

            // Elements are built before view actions are initialized, and the form reaches
            // ViewData through this call before View is created.
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty overridable hook; Index calls it only when ModelStorageEnabled, after the bound
        /// fields are set, so an override can read the Index properties.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() 
        {
        }


        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }



 
     




        #region Interface implementations (business rules)

        #endregion
        #region Included controller access methods
        /// <summary>
        /// Ensures the include exists and, if its controller has not been created yet, asks the
        /// include's model creator to load it before casting.
        /// </summary>
        protected ChangeReplyAssessmentController GetChangeReplyAssessmentController()
        {
            if (_incChangeReplyAssessment == null) 
            {
                InitializeChangeReplyAssessmentElement();
            }

            // Loading happens only while IncludedController is null, so later calls return the
            // already created controller without reloading its model.
            if (_incChangeReplyAssessment.IncludedController == null) 
            {
                _incChangeReplyAssessment.ModelCreator.LoadModel(_incChangeReplyAssessment);
            }

            // If IncludedController is still null after LoadModel, the cast yields null and this
            // method returns null.
            return (ChangeReplyAssessmentController)_incChangeReplyAssessment.IncludedController;
        }
        #endregion
        #region Security

        #endregion
    }
}
