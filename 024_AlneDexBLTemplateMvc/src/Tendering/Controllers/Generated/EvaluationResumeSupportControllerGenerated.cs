/*
 * Serves as the abstract MVC base for the Tendering "EvaluationResume" support screen, which works
 * on an AwardEditModel and renders a view kept under the AwardEdit views. Its view elements are
 * built lazily. InitializeElements builds the main form, the form builds the single
 * comparative-evaluation include, and the form is published in ViewData. SetModelDefaultValues
 * fills only unset model values, while InitializeModelAttributes overwrites a fixed set of model
 * values with fresh empty objects and node collections. The GET Index action stores the lot
 * identifier, then checks the model, the credits and the before-meta-action before rendering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Wrappers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Filters;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts;
using Newtonsoft.Json.Linq;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Common.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller EvaluationResumeSupportControllerGenerated
    /// </summary>
    public abstract class EvaluationResumeSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
        
        #region MVC Constants
        private const string AREA_NAME = "Tendering";

        private const string CONTROLLER_NAME = "EvaluationResumeSupport";

        /// <summary>
        /// The view path points into the AwardEdit views folder, not a folder named after this
        /// controller. ViewName returns it, and every View call in Index and IndexInternal uses it.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/EvaluationResumeSupportView.aspx";
        #endregion
        #region MVC Members
        /// <summary>
        /// The form element is null until InitializeMainFormElement runs. CleanElements resets it
        /// to null, so the next initialization builds a new form.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// The included grid element is created by InitializeComparativeEvaluationTreeSVElement and
        /// added as the form's only child. CleanElements does not reset it, so a rebuilt form adds
        /// this same instance again.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ComparativeEvaluationGridController,ComparativeEvaluationGridModel,AwardEditModel> _incComparativeEvaluationTreeSV;

        #endregion
        #region Properties
		/// <summary>
		/// Release name
		/// </summary>
		public override string ReleaseName
		{
		    get
		    {
		        // The same release string is passed as the last argument to CreditViewAction in
		        // Index.
		        return "BusinessLine";
		    }
		}

		/// <summary>
		/// Area name
		/// </summary>
		public override string AreaName
		{
		    get
		    {
		        return AREA_NAME;
		    }
		}

		/// <summary>
		/// Controller name
		/// </summary>
		public override string ControllerName
		{
		    get
		    {
		        return CONTROLLER_NAME;
		    }
		}

		/// <summary>
		/// View name
		/// </summary>
		public override string ViewName
		{
		    get
		    {
		        return VIEW_NAME;
		    }
		}

		/// <summary>
		/// Screen code
		/// </summary>
		public override string ScreenCode
		{
		    get
		    {
		        // The screen code also prefixes the credit view key. With this value the key in
		        // Index becomes
		        // "BusinessLine.Tendering.EvaluationResume.EvaluationResumeSupport.Index".
		        return "BusinessLine.Tendering.EvaluationResume";
		    }
		}

		/// <summary>
		/// Index lot identifier
		/// </summary>
		private string _indexLotIdentifier;

		/// <summary>
		/// Index lot identifier
		/// </summary>
		public string IndexLotIdentifier
		{
		    // Index sets the backing field before ProcessIndexBoundArguments runs, so overrides of
		    // that method can read the lot identifier here.
		    get
		    {
		        return this._indexLotIdentifier;
		    }
		    set
		    {
		        this._indexLotIdentifier = value;
		    }
		}
        #endregion
        #region Auto Generated Methods
        /// <summary>
        /// This caches the breadcrumb screen codes for the lifetime of this controller instance. It
        /// is null until the first call.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Get available screen codes
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
			// The list is filled only on the first call, and later calls return the same list
			// instance. Any change a caller makes to the returned list is therefore seen by every
			// later caller.
			if (availableScreenCodes == null) {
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
		/// Method for elements creation: MainFormElement
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
		    // The null check makes the method idempotent. A second call keeps the existing form
		    // and does not touch ViewData again.
		    if (_frmMainForm == null)
		    {
		        _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
		            Controller = this,
		            Id = "frmMainForm"
		        };
		        // The child collection must exist before the include is added. The include is
		        // initialized first because it reads _frmMainForm as its ParentElement, which is
		        // only set just above.
		        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		        InitializeComparativeEvaluationTreeSVElement();
		        _frmMainForm.ChildElements.Add(_incComparativeEvaluationTreeSV);
		        // The view reads the form from ViewData under the same key as the form's Id, so
		        // the key and the Id must stay equal.
		        this.ViewData["frmMainForm"] = _frmMainForm;
		    }
		}

		/// <summary>
		/// Method for elements creation: incComparativeEvaluationTreeSVElement
		/// </summary>
		public virtual void InitializeComparativeEvaluationTreeSVElement()
		{
		    // This creates the include only once. When GetComparativeEvaluationTreeSVController
		    // runs before InitializeMainFormElement, ParentElement is set to whatever _frmMainForm
		    // holds at that moment, which may be null.
		    if (_incComparativeEvaluationTreeSV == null)
		    {
		        // The include renders into the element with id "EvaluationTreeArea". The model
		        // creator attached just after it is given this.Model as it stands when the include
		        // is first built.
		        _incComparativeEvaluationTreeSV = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ComparativeEvaluationGridController, ComparativeEvaluationGridModel, AwardEditModel>(string.Empty) {
		            Controller = this,
		            Id = "incComparativeEvaluationTreeSV",
		            Name = "incComparativeEvaluationTreeSV",
		            ParentElement = _frmMainForm,
		            RenderElementId = "EvaluationTreeArea"
		        };
		(_incComparativeEvaluationTreeSV).ModelCreator = new AwardEditComparativeEvaluationTreeSVModelCreator(this.Model);
		    }
		}
        /// <summary>
        /// The order matters: base elements first, then the main form and its include, then the
        /// hook. That order lets OnAfterInitializeElements overrides find _frmMainForm and
        /// _incComparativeEvaluationTreeSV already populated.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}

        /// <summary>
        /// Clean all elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Only the form is cleared, and the include field keeps its instance.
            _frmMainForm = null;
        }
        /// <summary>
        /// Default values for view model
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the value has none, so a value already set (for
            // example by binding) is kept. For example, an unset NumberOfItemsPerPage becomes 50,
            // but one already holding 20 stays 20.
            if (!this.Model.MandatoryToReplyAllObjections.HasValue)
            {
                this.Model.MandatoryToReplyAllObjections.Value = false;
            }
            if (!this.Model.BusinessItemConfigName.HasValue)
            {
                // This is the only string default here. It names the business item configuration
                // used when no other name has been supplied.
                this.Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
            }
            if (!this.Model.IsSendPreliminaryReportActionAvailable.HasValue)
            {
                this.Model.IsSendPreliminaryReportActionAvailable.Value = false;
            }
            if (!this.Model.NumberOfItemsPerPage.HasValue)
            {
                this.Model.NumberOfItemsPerPage.Value = 50;
            }
            if (!this.Model.IsSelectedAllLots.HasValue)
            {
                this.Model.IsSelectedAllLots.Value = false;
            }
            if (!this.Model.SavePriceListBusinessItemLineValues.HasValue)
            {
                this.Model.SavePriceListBusinessItemLineValues.Value = false;
            }
            if (!this.Model.SaveBusinessItemLineValues.HasValue)
            {
                this.Model.SaveBusinessItemLineValues.Value = false;
            }
            if (!this.Model.CheckReports.HasValue)
            {
                // Most flags default to false. The exceptions are CheckReports,
                // AllowMultipleAwardInstances, IsParticipantsViewSelected,
                // CheckAwardReportsSequence and AcceptComposedResult, which default to true.
                this.Model.CheckReports.Value = true;
            }
            if (!this.Model.AllowMultipleAwardInstances.HasValue)
            {
                this.Model.AllowMultipleAwardInstances.Value = true;
            }
            if (!this.Model.CheckRepliesClassificationSection.HasValue)
            {
                this.Model.CheckRepliesClassificationSection.Value = false;
            }
            if (!this.Model.DisclaimerAgreement.HasValue)
            {
                this.Model.DisclaimerAgreement.Value = false;
            }
            if (!this.Model.ShowDisqualifyButton.HasValue)
            {
                this.Model.ShowDisqualifyButton.Value = false;
            }
            if (!this.Model.IsParticipantsViewSelected.HasValue)
            {
                this.Model.IsParticipantsViewSelected.Value = true;
            }
            if (!this.Model.IsEvaluationAreaVisible.HasValue)
            {
                this.Model.IsEvaluationAreaVisible.Value = false;
            }
            if (!this.Model.IsCreateNewPreliminaryReportActionEnabled.HasValue)
            {
                this.Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
            }
            if (!this.Model.TaskOwnersValidation.HasValue)
            {
                this.Model.TaskOwnersValidation.Value = false;
            }
            if (!this.Model.HasAwardSupplierReports.HasValue)
            {
                this.Model.HasAwardSupplierReports.Value = false;
            }
            if (!this.Model.AllowOneContractPerLotOnly.HasValue)
            {
                this.Model.AllowOneContractPerLotOnly.Value = false;
            }
            if (!this.Model.CheckAwardReportsSequence.HasValue)
            {
                this.Model.CheckAwardReportsSequence.Value = true;
            }
            if (!this.Model.AcceptComposedResult.HasValue)
            {
                this.Model.AcceptComposedResult.Value = true;
            }
            if (!this.Model.AllowDefaultTypeOverride.HasValue)
            {
                this.Model.AllowDefaultTypeOverride.Value = false;
            }
        }

        /// <summary>
        /// Model attributes initialization
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Unlike SetModelDefaultValues, every assignment here is unconditional, so any value
            // these attributes already held is replaced by a new empty object or node.
            this.Model.CurrentAward.Value = new AwardModel();
            this.Model.CurrentOpeningDetails.Value = new NodeBase<OpeningDetailModelValueNode>();
            // The collection nodes are created first, then prepared with InitializeChildNodes so
            // that child entries can be added without further setup.
            this.Model.CurrentOpeningDetails.Value.InitializeChildNodes();
            this.Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
            this.Model.CurrentBasketItems.Value.InitializeChildNodes();
            this.Model.CurrentAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
            this.Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
            this.Model.CanceledAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
            this.Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
            this.Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();
            this.Model.AvailableRequestLots.Value = new NodeBase<LotModelValueNode>();
            this.Model.AvailableRequestLots.Value.InitializeChildNodes();
            this.Model.BuyerCatalogDetails.Value = new NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
            this.Model.FilteredReplies.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.FilteredReplies.Value.InitializeChildNodes();
            this.Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
            this.Model.CurrentLots.Value.InitializeChildNodes();
            this.Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
            this.Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
            this.Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.Attachments.Value.InitializeChildNodes();
            this.Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
            this.Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
            this.Model.PreliminaryReportFinalDocuments.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
            this.Model.SelectedPRDocumentsIds.Value = new NodeBase<Int64ValueNode>();
            this.Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
            this.Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AwardSupplierContractReportModelValueNode>();
            this.Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
            this.Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.FinalReportDocuments.Value.InitializeChildNodes();
            this.Model.CurrentFinalReport.Value = new FinalReportModel();
            this.Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
        }

        /// <summary>
        /// Set data to form from FormCollection
        /// </summary>
        /// <param name="frmData">Form colletion</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Actions for page initialization
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Index(string lotIdentifier)
        {
            // The argument is stored before the model check, so even a request that ends in
            // CloseModal leaves IndexLotIdentifier set.
            _indexLotIdentifier = lotIdentifier;
            // Bound-argument parsing and the current-context URL update happen only when model
            // storage is enabled. Otherwise both steps are skipped entirely.
            if (this.ModelStorageEnabled)
            {
                this.ProcessIndexBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // A missing model closes the modal straight away, before any credit check or
            // meta-action runs.
            if (this.Model == null)
            {
                return CloseModal();
            }
            // EmptyResult is the fallback. An Ajax request that fails the credit or before-action
            // check therefore gets an empty response instead of a rendered view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "EvaluationResumeSupport.Index". That key is separate
            // from the screen-code-prefixed key used later when recording the view action.
            if (this.HasCreditsToPerformAction("EvaluationResumeSupport.Index"))
            {
                // The after-meta-action runs only when the before-meta-action succeeded and
                // IndexInternal has produced a result.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // The view action is recorded against credits only when IsActionSuccesful
                    // reports success after both meta-actions have run.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationResumeSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // For non-Ajax requests this failure path still renders the full view with the
                    // message. It calls InitializeElements but not InitializeViewActions, unlike
                    // IndexInternal.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This works like the before-action failure path: it adds a message, and only
                // non-Ajax requests get the view rendered with initialized elements.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// If previous triggered action stopped the execution of controller method this method should restore the state
        /// and prepare the action to be executed.
        /// </summary>
        /// <returns>Default action result</returns>
        protected virtual ActionResult IndexInternal()
        {
            // Elements must be initialized before the view actions are set up, and both before
            // View is returned, so the form is already in ViewData when the view renders.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Pareses the arguments passed to the controller
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        { 
        }

        /// <summary>
        /// This marks the controller as a support controller for the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// This returns the included grid controller, building the include element first when
        /// needed.
        /// </summary>
        protected ComparativeEvaluationGridController GetComparativeEvaluationTreeSVController() {
            if (_incComparativeEvaluationTreeSV == null)
            {
                this.InitializeComparativeEvaluationTreeSVElement();
            }
            // LoadModel is called only while no included controller exists. The value returned is
            // whatever IncludedController holds after that call.
            if (_incComparativeEvaluationTreeSV.IncludedController == null)
            {
                _incComparativeEvaluationTreeSV.ModelCreator.LoadModel(_incComparativeEvaluationTreeSV);
            }
            return _incComparativeEvaluationTreeSV.IncludedController;
        }
        #endregion
    }
}
