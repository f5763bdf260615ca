/*
 * Builds the server-side page for viewing a request amendment, reached through two GET actions,
 * View and CommunityView. Each action stores its route arguments in fields and may build a fresh
 * model. It then checks credits and a before-action hook, and renders either the loaded page or,
 * on a refused non-AJAX request, the bare page with a message. Loading fills a request message
 * from those stored fields, calls the tendering service and copies the non-null response values
 * into the model. Page elements are cached in fields that are built lazily and reset by
 * CleanElements, and page id, package id and hyperlink are chosen from the model's perspective or
 * init action.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class RequestAmendmentViewControllerGenerated : Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes the Back link
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement()
        {
            // The link is built only once per controller: while the cached field is set, later
            // calls do nothing. CleanElements clears the field, and the next call then rebuilds
            // the link.
            if ((_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack == null))
            {
                RequestAmendmentViewControllerGenerated currentController = this;
	        // The string passed to the constructor is the element's key. It is set separately from
	        // the Id, which is the DOM id written on the rendered link.
	        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink linkBackButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.RequestAmendmentView.nullCancel");
	        linkBackButton.Controller = this;
	        linkBackButton.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack";
	        linkBackButton.CssClass = "LinkBack";
	        // The parent is read from the toolbar placeholder field as it stands now, so that
	        // placeholder should be built before this method runs, or the link gets a null parent.
	        linkBackButton.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder;
	        linkBackButton.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back");
	        // Wrapped as a delegate so the value is taken when it is read rather than fixed here;
	        // as written it always yields false.
	        linkBackButton.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
	        {
	            return false;
	        });;
	        // The link must be stored in the field before the next block, because that block and
	        // the trigger wiring below read the link back through the field, not through the
	        // local.
	        currentController._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = linkBackButton;
	        // Only format-style text carries placeholder values to pass to the page; plain text
	        // skips this block and gets no data-sentencevalues attribute.
	        if ((_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
	        {
	            System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
	            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
	            for (int j0 = 0; (j0 < ((System.Collections.Generic.IList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)(sentence.Values)).Count); j0++)
	            {
	                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue = ((System.Collections.Generic.IList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>)(sentence.Values))[j0];
	                // Each placeholder becomes a pair with an empty key. A wrapper without a value
	                // gives an empty string rather than null. For example, values "A" and one
	                // unset value give [("", "A"), ("", "")], in their original order.
	                sentenceValues.Add(new Fenlalio.CommonLibrary.Pair<string, string>(string.Empty, (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)));
	            }
	            // The list is serialized for an HTML attribute, so client code can fill the
	            // placeholders in the link text.
	            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	        }
	        Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection linkBackButtonOnClicks = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick;
	        // Clicking Back sends the user to a referer URL, not to a fixed action.
	        Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger linkBackButtonOnClicksOnClickRedirectToRefererTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger();
	        linkBackButtonOnClicksOnClickRedirectToRefererTrigger.Controller = this;
	        // The lambda reads PreviousContextUrl only when the trigger invokes it, so it uses the
	        // model as it stands at that moment, not when the link was built.
	        linkBackButtonOnClicksOnClickRedirectToRefererTrigger.Referer = () =>
	        {
	            return base.Model.PreviousContextUrl;
	        };;
	        linkBackButtonOnClicks.Add(linkBackButtonOnClicksOnClickRedirectToRefererTrigger);
            }
        }

        /// <summary>
        /// The base elements come first, then the main form tree, and the after-initialize hook
        /// runs last so it can see every element already built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Every perspective case just breaks, so as written this returns null for every
        /// perspective and ignores key and element. Derived classes can override it to supply
        /// per-perspective placeholder values.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) 
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> performPlaceholderValue = null;

            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.Default:
	            break;
	            case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.View:
	            break;
	            case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.CommunityView:
	            break;
            }

            return performPlaceholderValue;
        }

        /// <summary>
        /// Same pattern as the value lookup: null for every perspective unless overridden.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) 
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> performPlaceholderValue = null;

            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.Default:
	            break;
	            case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.View:
	            break;
	            case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.CommunityView:
	            break;
            }

            return performPlaceholderValue;
        }

        /// <summary>
        /// Same pattern again: the tooltip lookup returns null for every perspective unless
        /// overridden.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) 
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> performPlaceholderValue = null;

            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.Default:
	            break;
	            case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.View:
	            break;
	            case AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.CommunityView:
	            break;
            }

            return performPlaceholderValue;
        }

        /// <summary>
        /// Clears every cached element field, so the next InitializeElements call rebuilds the
        /// whole tree, including the lazily built Back link, instead of reusing stale instances.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;

            _frmMainFormTblMainTable = null;

            _frmMainFormTblMainTableTrRow1 = null;

            _frmMainFormTblMainTableTrRow1TdCell1 = null;

            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;

            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;

            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;

            _frmMainFormTblMainTableTrRow2 = null;

            _frmMainFormTblMainTableTrRow2TdCell1 = null;

            _frmMainFormTblMainTableTrRow2TdCell1DivContent = null;

            _fdsAmendmentInfoP2Gen = null;

            _fdsAmendmentInfoP2GenTblTableInfo = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow1 = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell1 = null;

            _lblUniqueIdentifierGen = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2 = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow1TdCell2SpnUniqueIdentifier = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow2 = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell1 = null;

            _lblRequestUniqueIdentifierGen = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2 = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow2TdCell2SpnRequestUniqueIdentifier = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow3 = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1 = null;

            _lblStateGen = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2 = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow4 = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1 = null;

            _lblEffectiveDateGen = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2 = null;

            _dtmbEffectiveDateBox = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1 = null;

            _lblReasonGen = null;

            _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2 = null;

            _txatxtAReasonGen = null;

            _fdsChangesP2Gen = null;

            _fdsChangesP2GenTblTableChanges = null;

            _frmMainFormTblMainTableTrRow3 = null;

            _frmMainFormTblMainTableTrRow3TdCell1 = null;

            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = null;

            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;

            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
        }

        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Called by view after the main form has been submitted
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// The model is built from the controller's current init action and perspective fields, so
        /// those must be set before this is called.
        /// </summary>
        protected override RequestAmendmentViewModel CreateModel()
        {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel(this._currentInitAction, this._currentPerspective);
        }

        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult View(string docUniqueIdentifier, long? id)
        {
            // These fields are read later by FillInitModelRequestMessage when the service request
            // is built. They have to be set before any model loading happens.
            this._viewDocUniqueIdentifier = docUniqueIdentifier;
            this._viewId = id;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to the enum member with value 0. The init action
                // is fixed to View, so GetHyperLink and FillInitModelRequestMessage take the View
                // branch afterwards.
                base.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel(AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.View, ((AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum)((this._currentPerspective != null) ? ((int)this._currentPerspective) : 0)));
                    this.AfterModelInstanciation();
                    this.InitializeModelAttributes();
                    this.ProcessViewBoundArguments();
                    this.SetModelDefaultValues();
                    this.UpdateCurrentContextUrl();
            }
            // An empty result is the default. It is what an AJAX request gets when the credit
            // check or the before-action hook refuses it.
            ActionResult result = new EmptyResult();
            // The credit check comes before the hook and the loading. With too few credits nothing
            // is loaded, and the page gets only an insufficient-credits message.
            if (base.HasCreditsToPerformAction("RequestAmendmentView.View"))
            {
            if (this.ExecuteBeforeActionMetaAction("View"))
            {
                result = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                // Credits are charged only after the after-action hook has run and the action
                // reports success, so a failed load costs nothing.
                if (this.IsActionSuccesful())
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".RequestAmendmentView.View"), "RequestAmendmentView", "BusinessLine");
                }
            }
            else
            {
                // For a full page request, the bare page is still rendered with the failure
                // message. The elements are initialized first so the view has its element tree.
                base.AddExecuteBeforeActionFailedMessage("View");
                if (!this.Request.IsAjaxRequest())
                {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                }
            }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The view is not rendered while the request is being redirected. Element setup can be
        /// skipped with AvoidInitializingElements, but the view is still returned.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            base.InitModel();
            // Returning an empty result here stops the view from rendering over a redirect that
            // has already been started.
            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessViewBoundArguments() { }
        
        /// <summary>
        /// The result is a relative path plus the perspective. Example: with perspective View,
        /// AppendFormat writes the enum's name, giving
        /// "Tendering/RequestAmendmentView/View?Perspective=View".
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append("Tendering/RequestAmendmentView/View");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);

            return urlBuilder.ToString(); 
        }

        /// <summary>
        /// Mirrors View, but only a document identifier is taken, no id. It stores the identifier
        /// in its own field and builds the model with the CommunityView init action.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult CommunityView(string docUniqueIdentifier)
        {
            this._communityViewDocUniqueIdentifier = docUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // As in View, a null perspective maps to the enum member with value 0.
                // Process*BoundArguments hooks run between setting model attributes and setting
                // default values.
                base.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel(AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.CommunityView, ((AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum)((this._currentPerspective != null) ? ((int)this._currentPerspective) : 0)));
                    this.AfterModelInstanciation();
                    this.InitializeModelAttributes();
                    this.ProcessCommunityViewBoundArguments();
                    this.SetModelDefaultValues();
                    this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (base.HasCreditsToPerformAction("RequestAmendmentView.CommunityView"))
            {
            if (this.ExecuteBeforeActionMetaAction("CommunityView"))
            {
                result = this.CommunityViewInternal();
                    this.ExecuteAfterActionMetaAction("CommunityView");
                if (this.IsActionSuccesful())
                {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".RequestAmendmentView.CommunityView"), "RequestAmendmentView", "BusinessLine");
                }
            }
            else
            {
                base.AddExecuteBeforeActionFailedMessage("CommunityView");
                if (!this.Request.IsAjaxRequest())
                {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                }
            }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as ViewInternal: load the model, stop on a redirect, optionally set up the
        /// elements, then render.
        /// </summary>
        protected virtual ActionResult CommunityViewInternal()
        {
            base.InitModel();
            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessCommunityViewBoundArguments() { }
        
        /// <summary>
        /// Same shape as the View link but with the CommunityView path, for example
        /// "Tendering/RequestAmendmentView/CommunityView?Perspective=CommunityView".
        /// </summary>
        protected virtual string GetCommunityViewHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append("Tendering/RequestAmendmentView/CommunityView");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);

            return urlBuilder.ToString(); 
        }

        /// <summary>
        /// Returns null when there is no model or when the init action is neither View nor
        /// CommunityView. The two checks compare against different values, so at most one of them
        /// assigns.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
                if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.CommunityView)
                {
                    hyperLink = GetCommunityViewHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Each known perspective maps to its own id. A perspective outside the three checked
        /// leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.Default))
                {
                    pageId = "10006261";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.View))
                {
                    pageId = "10006270";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.CommunityView))
                {
                    pageId = "10006289";
                }
            }
            else
            {
                // With no model yet, the id used for the Default perspective is returned, so a
                // page id is still available before loading.
                pageId = "10006261";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when the model is missing. Each id is the matching
        /// page id with a prefix.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.Default))
                {
                    packageId = "tendering.10006261";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.View))
                {
                    packageId = "tendering.10006270";
                }
                else if ((this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewPerspectiveEnum.CommunityView))
                {
                    packageId = "tendering.10006289";
                }
            }

            return packageId;
        }

        /// <summary>
        /// Setting AvoidCallingInitTransaction skips the service call, the model fill and the
        /// page-name assignment entirely.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((!this.AvoidCallingInitTransaction))
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentViewModelResponseMessage response = null;
                // The client is disposed when the using block ends, right after the call. Only the
                // response is kept for filling the model.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentViewModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentViewModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitRequestAmendmentViewModel(request);
                }
                // FillModel dereferences the response directly, so a null response from the
                // service would throw here.
                FillModel(response);
                // The page name is set after filling, as a resolved screen label with "Request
                // Amendment View" passed as the fallback text.
                base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Request Amendment View"));
            }
        }

        /// <summary>
        /// Copies each response value only when it is non-null, so a null in the response leaves
        /// the model's existing value alone. Every copied value is also stored as OriginalValue,
        /// which makes freshly loaded data start out equal to its original.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentViewModelResponseMessage resp)
        { 
            if ((resp.HasAccessToViewAmendments != null))
            {
                base.Model.HasAccessToViewAmendments.Value = resp.HasAccessToViewAmendments;
                base.Model.HasAccessToViewAmendments.OriginalValue = base.Model.HasAccessToViewAmendments.Value;
            }
            if ((resp.RequestAmendment != null))
            {
                // The amendment goes through an adapter that receives both the current model value
                // and the service object, instead of being assigned directly.
                base.Model.RequestAmendment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(base.Model.RequestAmendment.Value, resp.RequestAmendment);
                base.Model.RequestAmendment.OriginalValue = base.Model.RequestAmendment.Value;
            }
            if ((resp.ProcedureProfileName != null))
            {
                base.Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
                base.Model.ProcedureProfileName.OriginalValue = base.Model.ProcedureProfileName.Value;
            }
            if ((resp.ProcedureProfileVersion != null))
            {
                base.Model.ProcedureProfileVersion.Value = resp.ProcedureProfileVersion;
                base.Model.ProcedureProfileVersion.OriginalValue = base.Model.ProcedureProfileVersion.Value;
            }
            if ((resp.ProfileDocUniqueName != null))
            {
                base.Model.ProfileDocUniqueName.Value = resp.ProfileDocUniqueName;
                base.Model.ProfileDocUniqueName.OriginalValue = base.Model.ProfileDocUniqueName.Value;
            }
            if ((resp.DocUniqueIdentifier != null))
            {
                base.Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                base.Model.DocUniqueIdentifier.OriginalValue = base.Model.DocUniqueIdentifier.Value;
            }
            if ((resp.CurrencyCode != null))
            {
                base.Model.CurrencyCode.Value = resp.CurrencyCode;
                base.Model.CurrencyCode.OriginalValue = base.Model.CurrencyCode.Value;
            }
            // The after-fill hook runs once all values are copied, even when every response field
            // was null.
            base.OnAfterFillModel();
        }

        /// <summary>
        /// For View, the document identifier, the id and the action name are sent. For
        /// CommunityView, the document identifier and the action name are sent.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestAmendmentViewModelRequestMessage req)
        {
            // Reads the fields stored by the View or CommunityView action, so it depends on that
            // action having run on this controller first. Any other init action leaves the request
            // with only the user context it was built with.
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.View))
            {
                req.DocUniqueIdentifier = this._viewDocUniqueIdentifier;
                req.Id = this._viewId;
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.View.ToString();
            }
            if ((this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.CommunityView))
            {
                req.DocUniqueIdentifier = this._communityViewDocUniqueIdentifier;
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewInitActionEnum.CommunityView.ToString();
            }
        }

        /// <summary>
        /// Only passes through the result of GetToolBarSelectedItem; a null means no toolbar item.
        /// </summary>
        private System.Nullable<RequestAmendmentViewControllerGenerated.ToolBarEnum> GetToolBarSelectedItemValue()
        {
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// Returns the given label as a fixed string value, with no lookup.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Same as CreateFolderLabel: the tab label is the given text wrapped as a fixed string
        /// value.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CreateFolderTabLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
    }
}
