using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Stubs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;


namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Controller class to handle all actions and features related to all Help.
    /// </summary>
    public abstract partial class HelpControllerGenerated : CommunityControllerBase<HelpModel>
    {
        #region Constants

        //Area name, controller name and view name
        private const string AREA_NAME = "Common";
        private const string CONTROLLER_NAME = "Help";
        private const string VIEW_NAME = "Help";

        /// <summary>
        /// Stays null unless something sets it before Index; Index then falls back to the Default
        /// perspective, but CreateModel passes the null through unchanged.
        /// </summary>
        private HelpPerspectiveEnum? _currentPerspective;

        #endregion

        #region Controller Info Properties

        /// <summary>
        /// Gets the name of the release.
        /// </summary>
        public override string ReleaseName => "Community";

        /// <summary>
        /// Gets the name of the area mapped with controller.
        /// </summary>
        public override string AreaName => AREA_NAME;

        /// <summary>
        /// Gets the name of the controller instance.
        /// </summary>
        public override string ControllerName => CONTROLLER_NAME;

        /// <summary>
        /// Gets the name of the view that corresponds to the controller.
        /// </summary>
        public override string ViewName => VIEW_NAME;

        /// <summary>
        /// Gets the screen code associated with the controller.
        /// </summary>
        public override string ScreenCode => "Community.Common.Help";

        #endregion

        #region Limitations List

        //List of available screen codes
        private List<string> availableScreenCodes;
        /// <summary>
        /// The list is created lazily and never filled here, so by default no screen codes are
        /// available for the breadcrumb; callers get the same shared instance and may add to it.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion

        #region View Elements

protected MVCViewForm _frmMainForm;
protected MVCViewSpan _spnPageTitle;
protected MVCViewSpan _spnPageId;
protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;

        /// <summary>
        /// Initializes view element instance _frmMainForm.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Each Initialize method builds its element only once per controller instance;
            // CleanElements resets the fields so the elements can be rebuilt.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };

                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Initializes view element instance _spnPageTitle.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                StringValueWrapper spnPageTitle__Text__2 = new StringValueWrapper($"Page Help");
                _spnPageTitle = new MVCViewSpan("Community.Common.Help.spnPageTitle")
                {
                    Controller = this,
                    Id = "spnPageTitle",
                    HelpText = spnPageTitle__Text__2,
                    Title = spnPageTitle__Text__2,
                    Text = spnPageTitle__Text__2,
                };

                // This branch is taken only when the text is a format wrapper. With the plain
                // StringValueWrapper built above it is skipped, unless a subclass changes Text.
                if(this._spnPageTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = null;
                    //fill sentence values
                    sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValue__valueWrapper = this._spnPageTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> v in sentenceValue__valueWrapper.Values)
                        sentenceValues.Add(new Entry<string, string>(
                            string.Empty,
                            v.HasValue ? v.Value : string.Empty
                            ));
                    //set sentence values data attribute on element
                    this._spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this.ViewData["spnPageTitle"] = this._spnPageTitle;
            }
        }

        /// <summary>
        /// Initializes view element instance _spnPageId.
        /// </summary>
        public virtual void InitializePageIdElement()
        {
            if (_spnPageId == null)
            {
                _spnPageId = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnPageId",
                };
        // The page id is displayed only when the model holds one; otherwise the span has no text.
        _spnPageId.Text = this.Model.PageId.HasValue ? this.Model.PageId : null;

                if(this._spnPageId.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = null;
                    //fill sentence values
                    sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValue__valueWrapper = this._spnPageId.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> v in sentenceValue__valueWrapper.Values)
                        sentenceValues.Add(new Entry<string, string>(
                            string.Empty,
                            v.HasValue ? v.Value : string.Empty
                            ));
                    //set sentence values data attribute on element
                    this._spnPageId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                this.ViewData["spnPageId"] = this._spnPageId;
            }
        }

        /// <summary>
        /// Initializes view element instance _spnScreenNumber.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                _spnScreenNumber = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnScreenNumber",
                    HelpText = InitializePerspectivePlaceholderHelpText("ScreenNumber"),
                    Title = InitializePerspectivePlaceholderToolTip("ScreenNumber")
                };
        // The second call below repeats the same work, including setting the sentence code, and
        // its result is discarded; only this assignment sets the text.
        _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);
        InitializePerspectivePlaceholderValue("ScreenNumber", this._spnScreenNumber);



                this.ViewData["spnScreenNumber"] = this._spnScreenNumber;
            }
        }

        /// <summary>
        /// Initializes view element instance _lnkHelp.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                StringValueWrapper lnkHelp__Text__2 = new StringValueWrapper($"Help");
                _lnkHelp = new MVCViewLink("Community.Common.Help.lnkHelp")
                {
                    Controller = this,
                    Id = "lnkHelp",
                    HelpText = lnkHelp__Text__2,
                    Title = lnkHelp__Text__2,
                    Text = lnkHelp__Text__2,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };

                if(this._lnkHelp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = null;
                    //fill sentence values
                    sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValue__valueWrapper = this._lnkHelp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> v in sentenceValue__valueWrapper.Values)
                        sentenceValues.Add(new Entry<string, string>(
                            string.Empty,
                            v.HasValue ? v.Value : string.Empty
                            ));
                    //set sentence values data attribute on element
                    this._lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // bind events to element
this._lnkHelp.OnClick.Add(
            new MVCViewElementRedirectToActionTrigger(){
            Controller = this,
            AreaName = AREA_NAME,
            ControllerName = "Help",
            ActionName = "Index"});
                this.ViewData["lnkHelp"] = this._lnkHelp;

                // setting up link key from service action configuration
                this.GetServiceActionConfiguration(new string[]
                    { "Help.Index" }
                    , _lnkHelp );
            }
        }

        
        #endregion

        #region Initialization Methods

        /// <summary>
        /// Initializes the view elements from controller instance.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first. OnAfterInitializeElements runs last, so
            // overrides see every element of this page already in ViewData.
            base.InitializeElements();

            //Initialize Element _frmMainForm
            this.InitializeMainFormElement();
            //Initialize Element _spnScreenNumber
            this.InitializeScreenNumberElement();
            //Initialize Element _lnkHelp
            this.InitializeHelpElement();
            //Initialize Element _spnPageTitle
            this.InitializePageTitleElement();
            //Initialize Element _spnPageId
            this.InitializePageIdElement();

            this.OnAfterInitializeElements();
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> tmp = null;
            // For any perspective other than Default, or for any key other than ScreenNumber, null
            // is returned and the element gets no value.
            switch (this.Model.CurrentPerspective)
            {
            case HelpPerspectiveEnum.Default:
                switch (key)
                {
                    case "ScreenNumber":
                    tmp = new StringValueWrapper("TBD");
                    if (element != null)
                        element.SetSentenceCode("Community.Common.Help.Default_ScreenNumber");
                    break;
                }
                break;
            }
            return tmp;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> tmp = null;
            switch (this.Model.CurrentPerspective)
            {
            case HelpPerspectiveEnum.Default:
                switch (key)
                {
                    case "ScreenNumber":
                    tmp = new StringValueWrapper("");
                    break;
                }
                break;
            }
            return tmp;
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> tmp = null;
            switch (this.Model.CurrentPerspective)
            {
            case HelpPerspectiveEnum.Default:
                switch (key)
                {
                    case "ScreenNumber":
                    tmp = new StringValueWrapper("");
                    break;
                }
                break;
            }
            return tmp;
        }


        /// <summary>
        /// Disposes all tree nodes and releases ownership.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _spnPageTitle = null;
            _spnPageId = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }

        #endregion

        #region Model Methods

protected override void SetModelDefaultValues()
        {

        }
        /// <summary>
        /// Initializes model attributes and creates the Model instance.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Fills associated model instance with test values.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        /// <summary>
        /// Update all extensible attributes on MainForm from form data
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Update all extensible attributes on MainForm from form data
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {

        }

        #endregion

        #region Actions

        /// <summary>
        /// Create model instance for controller.
        /// </summary>
        protected override HelpModel CreateModel()
        {
            return new HelpModel(
                initAction: HelpInitActionEnum.Index,
                initPerspective: this._currentPerspective);
        }

        private string _indexPageId;

        /// <summary>
        /// Initializes the Help and returns associated view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]        
        public ActionResult Index(
            string pageId
            )
        {
            // The argument is stored before the model exists; ProcessIndexBoundArguments copies it
            // into the model once the model has been created.
            this._indexPageId = pageId;
            //Create/initialize instance
            if (this.ModelStorageEnabled)
            {
              this.BeforeModelInstanciation();
              // This explicit construction falls back to the Default perspective, unlike
              // CreateModel, which passes the nullable field through as it is.
              this.Model = new HelpModel(
              initAction: HelpInitActionEnum.Index,
                initPerspective: _currentPerspective.HasValue ? _currentPerspective.Value : HelpPerspectiveEnum.Default);
              this.AfterModelInstanciation();

              this.InitializeModelAttributes();
              this.ProcessIndexBoundArguments();

              this.SetModelDefaultValues();

              this.UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            // Credits are checked before the action runs and are debited only after
            // IsActionSuccesful. A failed action costs nothing.
            if (this.HasCreditsToPerformAction("Help.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    if (this.IsActionSuccesful())
                    {
                        //Debit credits for action, after action was successful. (Credit activity)
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Help.Index", "Help", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");

                    // For AJAX requests the view is not rendered, and the empty result goes back
                    // with only the panel message.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                    
                }
            }
            else // not enough credits to perform the action
            {
                this.AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Internal generated version of Index. This method can be used to override default behaviour.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            // If model initialization started a redirect, no view is rendered, so the redirect
            // response is not overwritten.
            if (this.IsRequestBeingRedirected)
                return new EmptyResult();

            #region Initialize view elements before use

            if (!AvoidInitializingElements)
            { 
                this.InitializeElements();

                #region Initialize user actions

                this.InitializeViewActions();

                #endregion
            } 

            #endregion

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Obtain and assign controller instance parameters from bound model parameters. These expect target model to be initialized.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
// If pageId was not supplied, this sets the model value to null.
Model.PageId.Value = _indexPageId;
        }

        #endregion

        #region Model initialization & Backend


        /// <summary>
        /// Generate Index.Hyperlink for current instance.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            //Create a new string builder instance
            System.Text.StringBuilder buffer = new System.Text.StringBuilder();
            //Append base url
            buffer.Append("Common/Help/Index");

            //Add parameters
            buffer.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);


            // Because isAction is always false here, PageId is always appended with '&', which is
            // correct because Perspective already opened the query with '?'. For example:
            // Common/Help/Index?Perspective=Default&PageId=abc.
            bool isAction = false;
            //Add parameters from ST_Model
if (this.Model.PageId.HasValue)
{
 buffer.Append(isAction ? '?' : '&');
 buffer.AppendFormat("PageId={0}", this.Model.PageId);
 isAction = false;
}

            //Return built string
            return buffer.ToString();
        }
        /// <summary>
        /// Invokes nested Hyperlink generation method according to InitAction
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case HelpInitActionEnum.Index:
                        hyperlink = this.GetIndexHyperLink();
                        break;
                }
            }
            return hyperlink;
        }
        /// <summary>
        /// Returns current page id
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (this.Model != null)
            {
                    switch (this.Model.CurrentPerspective)
                {
                    case HelpPerspectiveEnum.Default:
                        // The same page id is used with or without a model, but with a model it is
                        // returned only for the Default perspective; any other perspective yields
                        // null.
                        result = "12001826";
                    break;
                }
            }
            else
            {
                        result = "12001826";
            }

            return result;
        }
        /// <summary>
        /// Returns current PackageId
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case HelpPerspectiveEnum.Default:
                        // Unlike GetPageId, a null model yields null here rather than the default
                        // package id.
                        result = "common.12001826";
                        break;
                }
            }
            return result;
        }
        /// <summary>
        /// Call init and load data to Help initialization.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When this flag is set, the service is never called and FillModel does not run, so
            // the model keeps only the values bound from the request.
            if (this.AvoidCallingInitTransaction)
                return;

            // Create init model request             
                InitHelpModelResponseMessage resp = null;

            // The service client is disposed when the using block ends, before the model is
            // filled, so the response has to be fully populated by the time the call returns.
            using (CommonServiceClient proxy = new CommonServiceClient())
            {
                InitHelpModelRequestMessage req = new InitHelpModelRequestMessage(this.CurrentUserContext);
                FillInitModelRequestMessage(req);
                resp = proxy.InitHelpModel(req);
            }

            FillModel(resp);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Help"));
        }



        /// <summary>
        /// Fills HelpController with data from Response Message
        /// </summary>
        /// <param name="resp">Response Message with data to fill</param>
        protected virtual void FillModel(InitHelpModelResponseMessage resp)
        {
            // A null page id from the service keeps the value bound from the request instead of
            // clearing it. OriginalValue is set as well, so the loaded value does not count as a
            // user change.
            if (resp.PageId != null)
            {
                Model.PageId.Value = resp.PageId;
                Model.PageId.OriginalValue = Model.PageId.Value;
            }
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Fills InitHelpModelRequestMessage Request Message instances with model
        /// </summary>
        /// <param name="req">Request object to fill</param>
        protected virtual void FillInitModelRequestMessage(InitHelpModelRequestMessage req)
        {

    // Index adds nothing to the request beyond the user context that the constructor sets.
    switch (this.Model.InitAction)
    {
     case HelpInitActionEnum.Index:
     break;
    }
        }
       
        #endregion

    }
}
