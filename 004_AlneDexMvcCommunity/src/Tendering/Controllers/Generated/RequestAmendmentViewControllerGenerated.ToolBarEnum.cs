/*
 * Serves the request-amendment screen through two GET entry points, View and CommunityView. Each
 * entry point saves its bound arguments in fields and builds a model with a fixed init action and
 * a perspective that falls back to Default. It then runs a before meta action, the internal
 * handler and an after meta action. The internal handlers call InitModel; the init transaction in
 * InitModelInternal builds a request from the saved fields, sends it to the tendering service and
 * copies each response item that carries a value into the model. The model's init action and
 * perspective then choose the hyperlink, page id and package id. Order matters: the fields must be
 * set before the init transaction reads them, and the model must exist before
 * FillInitModelRequestMessage reads its init action.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System.Linq;
using System.Text;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Results;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Metadata.Attributes;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using MemoryStream = System.IO.MemoryStream;
using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
	{
        #region " Form view elements "

        #region MainForm      

        /// <summary>
        /// The toolbar's two items: Back matches the back link fields and ClosePopUp the
        /// close-pop-up button fields cleared in CleanElements. GetCurrentToolBarItem returns a
        /// nullable of this type, so "no selection" is null.
        /// </summary>
        protected enum ToolBarEnum
        {            
            Back,
            ClosePopUp
        }
        
        #endregion


        #region " Initialize calculated placeholders "

        /// <summary>
        /// Initialize "Perspective" Placeholder Tooltip
        /// </summary>
        /// <param name="key">The message key</param>
        /// <returns>The placeholder tooltip value wrapper</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // No case assigns returnValue, so for every perspective, including any value that
            // reaches default, this method returns null unless an override supplies a tooltip.
            IValueWrapper<string> returnValue = null;

            // Override this method to return a tooltip for a given perspective; the key argument
            // is not read by this implementation.
            switch (this.Model.CurrentPerspective)
            {
                case RequestAmendmentViewPerspectiveEnum.Default:                    
                    break;
                case RequestAmendmentViewPerspectiveEnum.View:                    
                    break;
                case RequestAmendmentViewPerspectiveEnum.CommunityView:                    
                    break;
                default:
                    break;
            }

            return returnValue;
        }

        #endregion
        #endregion



        #region " Perspective / ActionMethod / Screen configuration schema "

        /// <summary>
        /// Clean main form view elements
        /// </summary>
        protected virtual void CleanElements()
		{
			// Drops the reference held by each main form element field listed here. This covers
			// the top toolbar in row 1, the amendment info fieldset with its state, effective date
			// and reason rows, the changes fieldset, and the bottom toolbar placeholder in row 3.
			this._frmMainForm = null;
			this._frmMainFormTblMainTable = null;
			this._frmMainFormTblMainTableTrRow1 = null;
			this._frmMainFormTblMainTableTrRow1TdCell1 = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
			this._frmMainFormTblMainTableTrRow2 = null;
			this._frmMainFormTblMainTableTrRow2TdCell1 = null;
			this._frmMainFormTblMainTableTrRow2TdCell1DivContent = null;
			this._fdsAmendmentInfoP2Gen = null;
			this._fdsAmendmentInfoP2GenTblTableInfo = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRow3 = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell1 = null;
			this._lblStateGen = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2 = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRow3TdCell2SpnState = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRow4 = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1 = null;
			this._lblEffectiveDateGen = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2 = null;
			this._dtmbEffectiveDateBox = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1 = null;
			this._lblReasonGen = null;
			this._fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2 = null;
			this._txatxtAReasonGen = null;
			this._fdsChangesP2Gen = null;
			this._fdsChangesP2GenTblTableChanges = null;
			this._frmMainFormTblMainTableTrRow3 = null;
			this._frmMainFormTblMainTableTrRow3TdCell1 = null;
			this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = null;
			this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
			this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
		}

        /// <summary>
        /// Set model default values. This method is provided mainly for perfomance reasons
        /// meaning that base.SetModelDefaultValues() will not call all default value initializer method for 
        /// dossier type fields and complex collections
        /// </summary>
        protected override void SetModelDefaultValues()
        {            
        }
       
        /// <summary>
        /// Initialize model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {            
        }


        /// <summary>
        /// Get message from main form json data
        /// </summary>
        /// <param name="frmData">Client data for inputs</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion



        #region " Bizz form field extensible attributes "

        /// <summary>
        /// Update reference data version field extensible attribute
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Update main form extensible attributes
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion



        #region " Model instanciation and initialization "

        /// <summary>
        /// Create MVC model object
        /// </summary>
        protected override RequestAmendmentViewModel CreateModel()
        {
            // Uses _currentInitAction and _currentPerspective. The View and CommunityView entry
            // points do not call this method; when model storage is enabled they construct the
            // model directly with a fixed init action.
            return new RequestAmendmentViewModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// RequestAmendmentView entry point method for traditional MVC call
        /// </summary>                
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string docUniqueIdentifier, long? id)
        {
            // Kept in fields rather than passed on, because FillInitModelRequestMessage reads them
            // later, during the init transaction.
            _viewDocUniqueIdentifier = docUniqueIdentifier;
            _viewId = id;


            // When ModelStorageEnabled is false this block is skipped and this method does not
            // replace Model.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is fixed to View, which GetHyperLink and
                // FillInitModelRequestMessage read later. With no current perspective the model is
                // (View, Default), and GetPageId then gives "12004072".
                this.Model = new RequestAmendmentViewModel(RequestAmendmentViewInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : RequestAmendmentViewPerspectiveEnum.Default);
                AfterModelInstanciation();
                // Attributes are initialized before the bound arguments are processed, and
                // defaults are applied after them, so overrides of ProcessViewBoundArguments can
                // see the attributes, and SetModelDefaultValues runs last.
                InitializeModelAttributes();

                ProcessViewBoundArguments();

                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Stays EmptyResult only when the before meta action fails on an Ajax request.
            ActionResult returnValue = new EmptyResult();


            // On failure a message is added. For a non-Ajax request the elements are built and the
            // view is rendered straight away, so ViewInternal, and with it InitModel, never runs,
            // and neither does the after meta action.
            if (!this.ExecuteBeforeActionMetaAction("View"))
            {
                this.AddExecuteBeforeActionFailedMessage("View");
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            else
            {
                // The after meta action runs once ViewInternal returns, including when
                // ViewInternal returned early with an EmptyResult for a redirect.
                returnValue = ViewInternal();
                this.ExecuteAfterActionMetaAction("View");
            }

            return returnValue;
        }


        /// <summary>
        /// RequestAmendmentView entry point method for traditional View method handler
        /// </summary>       
        protected virtual ActionResult ViewInternal()
        {
            // InitModel runs first. If the request is then being redirected, an EmptyResult is
            // returned and no elements or view actions are built.
            this.InitModel();

            if (this.IsRequestBeingRedirected) return new EmptyResult();

            // When AvoidInitializingElements is true, elements and view actions are skipped, but
            // the view is still rendered with the model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }


        /// <summary>
        /// Process states that view action wants
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {            
        }   

        /// <summary>
        /// Get RequestAmendmentView view default hyperlink
        /// </summary>
        /// <returns>
        /// Requered url piece for View
        /// </returns>
        protected virtual string GetViewHyperLink()
        {            
            // Only the perspective goes into the query string; docUniqueIdentifier and id do not.
            // For example, perspective View gives
            // "Tendering/RequestAmendmentView/View?Perspective=View", because the enum formats as
            // its name.
            var urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/RequestAmendmentView/View");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }

        /// <summary>
        /// RequestAmendmentView entry point method for traditional MVC call
        /// </summary>                
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CommunityView(string docUniqueIdentifier, bool? communityFetch)
        {
            // Works like View but saves the document identifier and the community fetch flag.
            _communityViewDocUniqueIdentifier = docUniqueIdentifier;
            _communityViewCommunityFetch = communityFetch;


            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is fixed to CommunityView; the community fetch flag bound here
                // is not put on the init request.
                this.Model = new RequestAmendmentViewModel(RequestAmendmentViewInitActionEnum.CommunityView, _currentPerspective.HasValue ? _currentPerspective.Value : RequestAmendmentViewPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();

                // ProcessCommunityViewBoundArguments has the same place in the order as
                // ProcessViewBoundArguments: after the attributes and before the defaults.
                ProcessCommunityViewBoundArguments();

                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            ActionResult returnValue = new EmptyResult();


            // On failure this follows the same path as View: a message, then a direct render for
            // non-Ajax requests, with no InitModel and no after meta action.
            if (!this.ExecuteBeforeActionMetaAction("CommunityView"))
            {
                this.AddExecuteBeforeActionFailedMessage("CommunityView");
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            else
            {
                // CommunityViewInternal has the same body as ViewInternal. Change both if the
                // init, redirect or element steps change.
                returnValue = CommunityViewInternal();
                this.ExecuteAfterActionMetaAction("CommunityView");
            }

            return returnValue;
        }


        /// <summary>
        /// RequestAmendmentView entry point method for traditional View method handler
        /// </summary>       
        protected virtual ActionResult CommunityViewInternal()
        {
            this.InitModel();

            // A redirect raised during InitModel stops rendering here, as in ViewInternal.
            if (this.IsRequestBeingRedirected) return new EmptyResult();

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(ViewName, Model);
        }


        /// <summary>
        /// Process states that communityView action wants
        /// </summary>
        protected virtual void ProcessCommunityViewBoundArguments()
        {            
        }   

        /// <summary>
        /// Get RequestAmendmentView communityView default hyperlink
        /// </summary>
        /// <returns>
        /// Requered url piece for CommunityView
        /// </returns>
        protected virtual string GetCommunityViewHyperLink()
        {            
            // Example: the Default perspective gives
            // "Tendering/RequestAmendmentView/CommunityView?Perspective=Default".
            var urlBuilder = new StringBuilder();
            urlBuilder.Append("Tendering/RequestAmendmentView/CommunityView");
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return urlBuilder.ToString();
        }

        /// <summary>
        /// Get screen hyperlink
        /// </summary>
        /// <returns>Hyperlink for current screen</returns>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or the init action is neither View nor
            // CommunityView.
            string returnValue = null;

            if (this.Model != null)
            {
                // Chooses by init action, not by perspective, so a model built by View with the
                // CommunityView perspective still gets the View hyperlink.
                if (this.Model.InitAction == RequestAmendmentViewInitActionEnum.View)
                    returnValue = GetViewHyperLink();
                else if (this.Model.InitAction == RequestAmendmentViewInitActionEnum.CommunityView)
                    returnValue = GetCommunityViewHyperLink();
            }

            return returnValue;
        }

        /// <summary>
        /// Get page id depending on current perspective and init action
        /// </summary>
        /// <returns>PageId</returns>
        protected override string GetPageId()
        {        
            // Chooses by perspective only. A null model falls back to the Default id "12004072",
            // while a model whose perspective matches none of the three branches yields null.
            string returnValue = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == RequestAmendmentViewPerspectiveEnum.Default)
                    returnValue = "12004072";
                else if (this.Model.CurrentPerspective == RequestAmendmentViewPerspectiveEnum.View)
                    returnValue = "12004081";               
                else if (this.Model.CurrentPerspective == RequestAmendmentViewPerspectiveEnum.CommunityView)
                    returnValue = "12004090";                
            }
			else
                returnValue = "12004072";
            return returnValue;
        }

        /// <summary>
        /// Get package id depending on current perspective and init action
        /// </summary>
        /// <returns>PackageId</returns>
        protected override string GetPackageId()
        {
            // Each package id is "tendering." followed by the page id for the same perspective;
            // for example, View gives "tendering.12004081". Unlike GetPageId, a null model yields
            // null here.
            string returnValue = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == RequestAmendmentViewPerspectiveEnum.Default)
                    returnValue = "tendering.12004072";
                else if (this.Model.CurrentPerspective == RequestAmendmentViewPerspectiveEnum.View)
                    returnValue = "tendering.12004081";
                else if (this.Model.CurrentPerspective == RequestAmendmentViewPerspectiveEnum.CommunityView)
                    returnValue = "tendering.12004090";
            }            

            return returnValue;
        }
        #endregion

        #region " Transaction wrappers "

        /// <summary>
        /// Init model
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made, FillModel does
            // not run, and CurrentPageName is not set, so the model stays as constructed.
            if (!AvoidCallingInitTransaction)
            {
                InitRequestAmendmentViewModelResponseMessage resp = null;
                // The client is disposed when the using block ends. Only the response is kept and
                // is used after disposal.
                using (var tx = new TenderingServiceClient())
                {
                    // The request starts from the current user context.
                    // FillInitModelRequestMessage then adds the fields saved by the entry point
                    // that matches the model's init action.
                    InitRequestAmendmentViewModelRequestMessage req = new InitRequestAmendmentViewModelRequestMessage(this.CurrentUserContext);

                    FillInitModelRequestMessage(req);
                    resp = tx.InitRequestAmendmentViewModel(req);
                }

                this.FillModel(resp);

                // The page name is set after FillModel, from the screen label sentence for
                // ScreenCode, with "Request Amendment View" passed alongside it.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Request Amendment View"));
            }
        }       

        /// <summary>
        /// Fill model
        /// </summary>
        /// <param name="resp">Init response message</param>
        protected virtual void FillModel(InitRequestAmendmentViewModelResponseMessage resp)
        {
            //Item: HasAccessToViewAmendments
            if (resp.HasAccessToViewAmendments.HasValue)
            {
                // Each item is copied only when the response carries it, using HasValue for
                // nullable values and a null check for references. A missing item leaves the
                // model's Value and OriginalValue untouched. Copying Value into OriginalValue
                // makes the two start equal after loading.
                Model.HasAccessToViewAmendments.Value = resp.HasAccessToViewAmendments;
                Model.HasAccessToViewAmendments.OriginalValue = Model.HasAccessToViewAmendments.Value;
            }

            //Item: RequestAmendment
            if (resp.RequestAmendment != null)
            {
                // Unlike the other items, RequestAmendment is not assigned directly.
                // TenderingModelsAdapter.Transform receives the model's current value together
                // with the response object.
                Model.RequestAmendment.Value = TenderingModelsAdapter.Transform(Model.RequestAmendment.Value, resp.RequestAmendment);
                Model.RequestAmendment.OriginalValue = Model.RequestAmendment.Value;
            }

            //Item: ProcedureProfileName
            if (resp.ProcedureProfileName != null)
            {
                Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
                Model.ProcedureProfileName.OriginalValue = Model.ProcedureProfileName.Value;
            }

            //Item: ProcedureProfileVersion
            if (resp.ProcedureProfileVersion.HasValue)
            {
                Model.ProcedureProfileVersion.Value = resp.ProcedureProfileVersion;
                Model.ProcedureProfileVersion.OriginalValue = Model.ProcedureProfileVersion.Value;
            }

            //Item: ProfileDocUniqueName
            if (resp.ProfileDocUniqueName != null)
            {
                Model.ProfileDocUniqueName.Value = resp.ProfileDocUniqueName;
                Model.ProfileDocUniqueName.OriginalValue = Model.ProfileDocUniqueName.Value;
            }

            //Item: DocUniqueIdentifier
            if (resp.DocUniqueIdentifier != null)
            {
                Model.DocUniqueIdentifier.Value = resp.DocUniqueIdentifier;
                Model.DocUniqueIdentifier.OriginalValue = Model.DocUniqueIdentifier.Value;
            }

            //Item: CurrencyCode
            if (resp.CurrencyCode != null)
            {
                Model.CurrencyCode.Value = resp.CurrencyCode;
                Model.CurrencyCode.OriginalValue = Model.CurrencyCode.Value;
            }

            //Item: StateLabel
            if (resp.StateLabel != null)
            {
                Model.StateLabel.Value = resp.StateLabel;
                Model.StateLabel.OriginalValue = Model.StateLabel.Value;
            }

            // Runs once after all items, whichever of them were copied.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// FillInitModelRequestMessage method
        /// </summary>
        /// <param name="req">Init model request message</param>
        protected virtual void FillInitModelRequestMessage(InitRequestAmendmentViewModelRequestMessage req)
        {
            // The View action sends the document identifier and id; CommunityView sends the
            // document identifier and its action name.
            if (this.Model.InitAction == RequestAmendmentViewInitActionEnum.View)
            {
                // ControllerInitActionName is the enum name, "View" here and "CommunityView"
                // below. An init action other than these two leaves the request as constructed.
                req.DocUniqueIdentifier = _viewDocUniqueIdentifier;
                req.Id = _viewId;
                req.ControllerInitActionName = RequestAmendmentViewInitActionEnum.View.ToString();
            }
            if (this.Model.InitAction == RequestAmendmentViewInitActionEnum.CommunityView)
            {                                
                // Only the document identifier and the action name are set, so req.Id keeps
                // whatever the constructor gave it.
                req.DocUniqueIdentifier = _communityViewDocUniqueIdentifier;
                req.ControllerInitActionName = RequestAmendmentViewInitActionEnum.CommunityView.ToString();
            }
        }
                
        #endregion

        #region " Exposed screen action methods"
                

        #region " Screen query managers "

        #endregion

        #endregion

        #region " Screen HTML fragments "

        #endregion

        #region " Async UI actions "

        #endregion

     
        #region " Wrappers "

        /// <summary>
        /// Get the currently selected toolbar item
        /// </summary>
        /// <returns>Selected toolbar item</returns>
        private ToolBarEnum? GetCurrentToolBarItem()
        {
            // Passes through the base selection unchanged, typed as ToolBarEnum.
            return GetToolBarSelectedItem();
        }

        /// <summary>
        /// Wrap folder label
        /// </summary>
        /// <param name="folderName">Folder name</param>
        /// <param name="folderLabel">Folder label</param>
        /// <returns>Folder label value wrapper</returns>
        private static IValueWrapper<string> WrapFolderLabel(string folderName, string folderLabel)
        {
            // Wraps folderLabel in a StringValueWrapper so it can be used where an
            // IValueWrapper<string> is expected.
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Wrap folder label
        /// </summary>
        /// <param name="folderName">Folder name</param>
        /// <param name="folderLabel">Folder label</param>
        /// <returns>Folder label value wrapper</returns>
        private static IValueWrapper<string> WrapFolderLabelAlternate(string folderName, string folderLabel)
        {
            // Builds the same wrapper as WrapFolderLabel for the same label.
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

        #endregion
    }


	#region " Helper Classes "
	#endregion
}
