/*
 * Serves the Tendering "ProceduresHelper" screen. The GET Index action checks credits and a
 * before-action hook, then IndexInternal calls InitModel and renders the view. On this class's
 * side, InitModelInternal sends a request to the tendering service, copies the returned Dummy
 * value into the model and sets the page name. Element setup builds one form holding a single
 * span, caches both in fields and publishes the form through ViewData under its id, while
 * CleanElements nulls those fields so the next setup rebuilds them. Hyperlink, page id and package
 * id all come from the model's init action and current perspective.
 */
using System.Text;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Web.Routing;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.CrossCutConcerns.Logging;
using Fenlalio.CommonLibrary.CrossCutConcerns.Auditing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Download;
using Fenlalio.CommonLibrary.MvcLib.Download.Archive;
using Fenlalio.CommonLibrary.MvcLib.Download.CustomFile;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MVCComponents;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Components;
using Fenlalio.BI.MvcLib.TableControl.Elements;
using Fenlalio.BI.MvcLib.TableControl;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.OfflineData;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract class ProceduresHelperControllerGenerated : BusinessLineControllerBase<ProceduresHelperModel>
    {
        #region Variables

        /// <summary>
        /// Area, controller and view names returned by the overridden properties below. The
        /// controller name is also part of the credit key checked in Index.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ProceduresHelper";
        private const string VIEW_NAME = "ProceduresHelper";

        public override string ReleaseName { get { return "BusinessLine"; } }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }         

        #endregion

        /// <summary>
        /// Nullable perspective handed to new models. CreateModel passes it through as it is, while
        /// Index replaces a null with Undefined. Nothing in this class assigns it.
        /// </summary>
        private ProceduresHelperPerspectiveEnum? _currentPerspective;

        #region Initilize Elements

        public override string ScreenCode { get { return "BusinessLine.Tendering.ProceduresHelper"; } }

        /// <summary>
        /// The screen-code list is created empty on the first call and the same instance is
        /// returned after that, so entries a caller adds persist across calls. The same line also
        /// declares the cached main form field.
        /// </summary>
        private List<string> availableScreenCodes; public override List<string> BreadCrumbAvailabledScreenCodes() { if (availableScreenCodes == null) { availableScreenCodes = new List<string>(); } return availableScreenCodes; }protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _frmMainFormSpnDummy;

        /// <summary>
        /// Initialize each view model element as "_MainForm".
        /// This view has model type "<see cref="ProceduresHelperModel"/>"
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes repeated calls reuse the cached form, so its child list and
            // ViewData entry are built only once until CleanElements clears the field.
            if(_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is created only after the form exists because the span stores
                // _frmMainForm as its ParentElement.
                InitializeMainFormDummyElement();
                _frmMainForm.ChildElements.Add(_frmMainFormSpnDummy);
                // The view looks the form up in ViewData by its id, "frmMainForm".
                ViewData[_frmMainForm.Id] = _frmMainForm;
			}
        }

        /// <summary>
        /// Initialize each view model element as "_MainForm > _Dummy".
        /// This view has model type "<see cref="ProceduresHelperModel"/>"
        /// </summary>
        public virtual void InitializeMainFormDummyElement()
        {
            if(_frmMainFormSpnDummy == null)
            {
                _frmMainFormSpnDummy = new MVCViewSpan();
				_frmMainFormSpnDummy.Controller = this;
				_frmMainFormSpnDummy.Id = "frmMainForm_spnDummy";
				_frmMainFormSpnDummy.ParentElement = _frmMainForm;
                // The data-sentencevalues attribute is added only when the span's Text is a
                // StringFormatValueWrapper; for any other Text the span gets no such attribute.
                if (_frmMainFormSpnDummy.Text is StringFormatValueWrapper)
                {
                    List<object> values= new List<object>();
                    var stringFormatWrapper = (_frmMainFormSpnDummy.Text as StringFormatValueWrapper);

                    foreach (var item in stringFormatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty text and the value
                        // itself, or an empty string when it has none. For example, a value "A"
                        // and a missing one give [{text:"", value:"A"}, {text:"", value:""}].
                        values.Add(new { text=string.Empty, value= item.HasValue ? item.Value : string.Empty });
                    }

                    _frmMainFormSpnDummy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Initialize each view model element (recursively).
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first and the main form next, so
            // OnAfterInitializeElements runs after every element has been created.
            base.InitializeElements();
            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the placeholder's value for the <see cref="ProceduresHelperPerspectiveEnum"/> context.
        /// </summary>
        /// <param name="key">element's key</param>
        /// <param name="element">element to retrieve the value from</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value= null;
            switch (Model.CurrentPerspective)
            {
            }

            return value;
        }

        /// <summary>
        /// Initializes the placeholder's value for the <see cref="ProceduresHelperPerspectiveEnum"/> context.
        /// </summary>
        /// <param name="key">element's key</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
            }

            return value;
        }

        /// <summary>
        /// Initializes the placeholder's value for the <see cref="ProceduresHelperPerspectiveEnum"/> context.
        /// </summary>
        /// <param name="key">element's key</param>
        /// <returns></returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (Model.CurrentPerspective)
            {
            }

            return value;
        }

        /// <summary>
        /// Clearing both cached fields lets the null checks in the Initialize methods pass again,
        /// so the next initialization builds a new form and span and stores the new form in
        /// ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormSpnDummy = null;
        }
        #endregion

        #region Default value & Conditional Required

        protected override void SetModelDefaultValues(){ }

        #endregion // Default value & Conditional Required

        protected override void InitializeModelAttributes()
        {
            // Initialize context model placeholders (elements) in Model

		}

        #region Initializing ComplexTypes

        #endregion

        #region FillModel with data

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            // frmMainForm


		}

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {

            // Update extensible attributes
            
        }
        #endregion

        /// <summary>
        /// Creates a model instance for Model property
        /// </summary>
        /// <returns></returns>
        protected override ProceduresHelperModel CreateModel()
        {
            // Unlike Index, this passes the nullable perspective without replacing a null with
            // Undefined.
            return new ProceduresHelperModel(ProceduresHelperInitActionEnum.Index, _currentPerspective);
        }

        #region Actions

        /// <summary>
        /// Initializes a new base model, returning the main form view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // When model storage is on, Index starts from a fresh model with the Index init
            // action. The instantiation hooks run around the constructor, and then attributes and
            // default values are applied to the new model, in that order.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new ProceduresHelperModel(ProceduresHelperInitActionEnum.Index, _currentPerspective.HasValue ? (ProceduresHelperPerspectiveEnum)_currentPerspective : ProceduresHelperPerspectiveEnum.Undefined);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // This stays the result when a check fails on an AJAX request, so such requests get an
            // empty response with only the added message.
            var result = new EmptyResult() as ActionResult;

            // The credit key joins the screen code, controller name and action, giving
            // "BusinessLine.Tendering.ProceduresHelper.ProceduresHelper.Index".
            if (HasCreditsToPerformAction(this.ScreenCode + "." + ControllerName + ".Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    
                    ExecuteAfterActionMetaAction("Index");

                    // The credit view is recorded only after the action and its after-hook have
                    // run and the action reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProceduresHelper.Index", "ProceduresHelper", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    // Non-AJAX requests still get the full view, with elements initialized, so the
                    // failure message can be shown on the page.
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Actual implementation for the Index action
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            // If model initialization started a redirect, nothing is rendered, so the redirect is
            // not overwritten by a view.
            if (IsRequestBeingRedirected == true)
            {
                return new EmptyResult();
            }

            // Avoid populating main model and initializing elements
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual string GetIndexHyperLink()
        {
            StringBuilder url = new StringBuilder();
            url.Append("Tendering/ProceduresHelper/Index");
            // The perspective is appended by its enum name, so the Undefined perspective gives
            // "Tendering/ProceduresHelper/Index?Perspective=Undefined".
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return url.ToString();
        }

        protected override string GetHyperLink()
        {
            string hyperlink = null;
            // A link is produced only when the model exists and was created for the Index action;
            // in every other case the result is null.
            if (Model != null && Model.InitAction == ProceduresHelperInitActionEnum.Index)
            {
                hyperlink = GetIndexHyperLink();
            }
            return hyperlink;
        }
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // A page id is returned only for the Undefined perspective. A missing model also
                // gets that id, and any other perspective gets null.
                if (Model.CurrentPerspective == ProceduresHelperPerspectiveEnum.Undefined) { pageId = "10006377"; }
            }
            else { pageId = "10006377"; }
            return pageId;
        }
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                // Unlike GetPageId, a missing model yields a null package id here.
                if (Model.CurrentPerspective == ProceduresHelperPerspectiveEnum.Undefined) { packageId = "tendering.10006377"; }
            }
            return packageId;
        }

        #endregion

        #region InitModel

        /// <summary>
        /// Call InitModel service operation and explode response into model elements
        /// </summary>
        protected override void InitModelInternal()
        {
			// When AvoidCallingInitTransaction is set, the service call, FillModel and the page
			// name are all skipped.
			if (! AvoidCallingInitTransaction) {
			        InitProceduresHelperModelResponseMessage resp = null;
				    // The client is disposed right after the call, but the response is kept in a
				    // variable declared outside the using block so that FillModel can read it.
				    using (TenderingServiceClient client = new TenderingServiceClient()) {
        				var req = new InitProceduresHelperModelRequestMessage(CurrentUserContext);
				        // The customization hook runs on the request, which already carries the
				        // current user context, before it is sent.
				        FillInitModelRequestMessage(req);
				        resp = client.InitProceduresHelperModel(req);
            		}

            		// FillModel reads resp.Dummy directly, so it depends on the service returning
            		// a response object.
            		FillModel(resp);
            		
            
string screenCode = ScreenCode;
string itemName = "ProceduresHelper";
// The page name is the screen label sentence for this screen code and the "ProceduresHelper" item.
Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(screenCode, itemName));


			} }
        /// <summary>
        /// Fills the model with the Service response data
        /// </summary>
        /// <param name="resp"><see cref="InitProceduresHelperModelResponseMessage"/> The response message with the data to fill the model with</param>
        protected virtual void FillModel(InitProceduresHelperModelResponseMessage resp)
        {
 			// A null Dummy leaves the model's Dummy unchanged. Otherwise the value and
 			// OriginalValue are set to the same value, so the field starts out unmodified.
 			// OnAfterFillModel runs in both cases.
 			if(resp.Dummy != null)
            {
                Model.Dummy.Value = resp.Dummy;
                Model.Dummy.OriginalValue = Model.Dummy.Value;
            }
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills InitModelRequestMessage fields. This method was openned in order to facilitate customization.
        /// </summary>
        /// <param name="req">**ByRef** InitModelRequestMessage returned by InitModelInternal</param>
        protected virtual void FillInitModelRequestMessage(InitProceduresHelperModelRequestMessage req)
        {

        }


        #endregion

    }
}
