/*
 * Partial controller for the company type management screen, covering the PrintPDF and Index
 * actions, model creation, and the page, package and hyperlink values resolved from the model.
 * Both actions follow one flow: make sure a model exists, check credits for the action, run the
 * before-action meta hook, run the internal action, run the after-action hook, and record credit
 * use only when the action succeeded. If the credit check or the before-hook fails, a message is
 * added and the view is re-rendered, except for AJAX requests, which get an empty result. Index
 * saves its query arguments into controller fields, and ProcessIndexBoundArguments later copies
 * them into the model's search criteria. GetIndexHyperLink builds a URL back from those model
 * values. GetPageId and GetPackageId map the current perspective to fixed identifiers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Serialization;
using System.ComponentModel;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Validation;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.Translator.Services.Contracts.Data;
using Fenlalio.Translator.Services.Contracts.Services;
using Fenlalio.Translator.Services.Contracts.Services.Resource;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ModelSetStates;



using Fenlalio.CommonLibrary.MvcBase.Controllers;

using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
    {
        #region Method PrintPDF

        /// <summary>
        /// The PrintPDF action method.
        /// <para>This is an ActionMethod, and it should respond to HTTP GET.</para>
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            #region ensure the model is instanciated

            // A model is created here only when model storage is off and none exists yet. With
            // storage on, the model is expected to be present already, so this step is skipped.
            if (this.ModelStorageEnabled == false && Model == null)
            {
                // The false argument and null callback mean no Index-style bound-argument
                // processing runs, unlike the InitializeModel call in Index.
                InitializeModel(false, null);
            }

            #endregion

            // Posted form values are applied to the model before the credit check, so a rejected
            // request still re-renders the view with the user's input. The reference-data update
            // that follows has no body for this form, since there are no enumeration nodes to
            // recalculate.
            UpdateValueNodes(frmData);


     //update all reference data related nodes on the main form
     MainFormUpdateReferenceDataVersionNorm();

            // This default is returned unchanged when a check fails on an AJAX request, so the
            // response body is empty and only the added message reports the failure.
            ActionResult actionResult = new EmptyResult();

            // The credit key checked here has no screen-code prefix, while the key recorded after
            // success below is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("CompanyTypeManagement.PrintPDF"))
            {
                // When this before-action meta hook returns false, the action and the after-action
                // hook are both skipped.
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The result comes from the overridable PrintPDFInternal; the after-action
                    // hook runs only after it, whatever result it produced.
                    actionResult = PrintPDFInternal(frmData);

                    /* Execute the user defined action after the action execution */
                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    // Increment the credits only if the action was successfull
                    if (IsActionSuccesful())
                    {
                        // Credit use is recorded only when IsActionSuccesful reports success, so a
                        // failed print costs no credits even though the checks above passed.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.PrintPDF", "CompanyTypeManagement", "Community");
                    }
                }
                else
                {
                    // The message goes into controller state; whether it reaches the user depends
                    // on the view being rendered below or on the AJAX caller reading it.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    if (this.Request.IsAjaxRequest() == false)
                    {
                        // Elements are initialized before View is called so the re-rendered page
                        // has its controls built from the current model.
                        this.InitializeElements();

                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The no-credit branch mirrors the before-hook failure branch: add a message, then
                // render the view only for non-AJAX requests.
                AddCreditsInsufficientMessage();

                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();

                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Method that is invoked when a PrintPDF perform credits check is not performed or is successfull.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // The base behavior only rebuilds the elements and renders the current view with the
            // model; frmData is not read. The method is virtual so a subclass can produce real PDF
            // output instead.
            this.InitializeElements();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Used to fill the model with the posted inmemory data from the controls on the form "MainForm" (the main form of CompanyTypeManagementModel).
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region TR: update all reference data related nodes on the form "MainForm"

        /// <summary>
        /// Recalculates all the form's nodes related to the enumeration attributes set.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            // Enumeration attribute set does not contain any enumeration nodes for the management's main form
        }

        #endregion

        #region TR: MainForm extensible attributes
        /// <summary>
        /// Updates extensible attributes on MainForm
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #endregion

        #region Method CreateModel

        /// <summary>
        /// Builds the model for the Index init action, passing the _currentPerspective field as it
        /// stands. Index, by contrast, substitutes LastModified when the perspective is null before
        /// constructing its model.
        /// </summary>
        protected override CompanyTypeManagementModel CreateModel()
        {
            CompanyTypeManagementModel model = new CompanyTypeManagementModel(CompanyTypeManagementInitActionEnum.Index, _currentPerspective);

            return model;
        }

        #endregion
        #region Method Index

        /// <summary>
        /// The Index action method.
        /// <para>This is an ActionMethod, and it should respond to HTTP GET.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(CompanyTypeManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string description, string companyTypeProfile, BaseStateDataContract? state)
        {
            // Every argument is stored in a field first, because ProcessIndexBoundArguments reads
            // these fields rather than the parameters. That lets it run later as a callback from
            // InitializeModel.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            _indexReference = reference;
            _indexName = name;
            _indexDescription = description;
            _indexCompanyTypeProfile = companyTypeProfile;
            _indexState = state;

            // With model storage on, a fresh model is built on every Index request, so earlier
            // stored state is replaced. The steps run in this order: before-instantiation hook,
            // constructor, after-instantiation hook, attribute setup, bound arguments, default
            // values, and finally the context URL update.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                // A null perspective falls back to LastModified; for example, perspective=null
                // builds the model with LastModified.
                Model = new CompanyTypeManagementModel(CompanyTypeManagementInitActionEnum.Index, _currentPerspective != null ? (CompanyTypeManagementPerspectiveEnum)_currentPerspective : CompanyTypeManagementPerspectiveEnum.LastModified);

                AfterModelInstanciation();

                this.InitializeModelAttributes();

                // Bound arguments are applied before SetModelDefaultValues runs, so the defaults
                // step sees the query values already in place.
                ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // This block is reached only when model storage is off and no model exists. The
            // storage-on branch above always leaves a model in place and skips it.
            if (this.ModelStorageEnabled == false && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = CompanyTypeManagementPerspectiveEnum.LastModified;
                }
                // ProcessIndexBoundArguments is handed over as a callback, so the query values are
                // applied while InitializeModel sets up the model.
                this.InitializeModel(true, ProcessIndexBoundArguments);
                // The page name is read from the screen's label sentence, with "Company Type
                // Management" passed as its text. It is set only on this path, not in the
                // storage-on branch.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Type Management"));
            }
            ActionResult actionResult = new EmptyResult();

            // Same credit, before-hook and after-hook flow as PrintPDF, but keyed to Index.
            if (HasCreditsToPerformAction("CompanyTypeManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();

                    /* Execute the user defined action after the action execution */
                    this.ExecuteAfterActionMetaAction("Index");

                    // Increment the credits only if the action was successfull
                    if (IsActionSuccesful())
                    {
                        // The popup-closing script is added to the ViewBag only after a successful
                        // Index, together with the credit record.
                        AlneDex.CommonBusiness.Mvc.Helpers.PopupClosingScriptManagementHelper.AddToViewBag(this);

                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyTypeManagement.Index", "CompanyTypeManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();

                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();

                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// The Index action method overload. (With no parameters.)
        /// </summary>
        public ActionResult Index()
        {
            // Parameterless entry point: LastModified perspective, with every search, paging and
            // order argument null.
            return Index(CompanyTypeManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Processes the request parameters for the Index action method.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // CurrentPerspective is overwritten only when _givenPerspective has a value. Otherwise
            // the perspective given to the model constructor stays in place.
            if (_givenPerspective != null)
            {
                Model.CurrentPerspective = _givenPerspective.GetValueOrDefault();
            }
            // Each stored value is copied as is, null included, so an argument that was not given
            // clears the matching criterion.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;

            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;

            Model.SearchExecuted.Value = _indexSearchExecuted;

            Model.SearchCriteria.Value.Reference.Value = _indexReference;

            Model.SearchCriteria.Value.Name.Value = _indexName;

            Model.SearchCriteria.Value.Description.Value = _indexDescription;

            Model.SearchCriteria.Value.CompanyTypeProfile.Value = _indexCompanyTypeProfile;


            // State is the last criterion set; the search criteria wrapper's Value is expected to
            // be non-null when these assignments run.
            Model.SearchCriteria.Value.State.Value = _indexState;
        }

        /// <summary>
        /// Called when the HyperLink property of the model is resolved.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // The result is a relative path with no leading slash, followed by a query string.
            StringBuilder hyperlink = new StringBuilder();
            hyperlink.Append("Companies/CompanyTypeManagement/Index");
            // Perspective is always written first and opens the query with '?'. With no other
            // values set, the result is
            // "Companies/CompanyTypeManagement/Index?Perspective=LastModified" for that
            // perspective.
            hyperlink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // first starts false and is never set to true, so every later parameter is prefixed
            // with '&', which correctly follows the Perspective parameter.
            Boolean first = false;
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                // Free-text values go through Uri.EscapeDataString, so a space in the search words
                // becomes %20.
                hyperlink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                first = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                // Non-text values are written through AppendFormat on the wrapper itself without
                // escaping, so the text comes from the wrapper's own string conversion.
                hyperlink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                first = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                first = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                first = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                // Reference, Name, Description and CompanyTypeProfile are escaped like
                // AllWords2Search because they hold user-entered text.
                hyperlink.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CompanyTypeProfile.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                hyperlink.AppendFormat("CompanyTypeProfile={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.CompanyTypeProfile)));
                first = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                hyperlink.Append(first ? '?' : '&');
                // Each search-criteria parameter is added only when both the criteria wrapper and
                // that field report HasValue.
                hyperlink.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                first = false;
            }
            // The parameters appear in a fixed order matching the Index signature, from
            // AllWords2Search through State.
            return hyperlink.ToString();
        }
        #endregion

        #region Method GetHyperLink
        /// <summary>
        /// Called when the HyperLink property of the model is resolved.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when the model is null or its init action has no case below.
            string hyperlink = null;
            if (Model != null)
            {
                // Only the Index init action has a link builder; any other init action returns
                // null.
                switch (Model.InitAction)
                {
                    case CompanyTypeManagementInitActionEnum.Index:
                        hyperlink = GetIndexHyperLink();
                        break;
                }
            }
            return hyperlink;
        }
        #endregion

        #region Method IsMvcManagement
        /// <summary>
        /// Called to determines if the current controller is a mvc management controller.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            // Always true for this controller, marking it to the base class as an MVC management
            // controller.
            return true;
        }
        #endregion

        #region Method GetPageId

        /// <summary>
        /// Called when the PageId property of the model is resolved.
        /// </summary>
        protected override string GetPageId()
        {
            // The pageId stays null when the model's perspective matches none of the five values
            // checked below.
            string pageId = null;
            if (Model != null)
            {
                // Each of the five perspectives maps to its own fixed identifier string; the
                // checks run in order Default, LastModified, All, Active, Inactive.
                if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.Default)
                {
                    pageId = "12002436";
                }
                else
                {
                    if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.LastModified)
                    {
                        pageId = "12002445";
                    }
                    else
                    {
                        if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.All)
                        {
                            pageId = "12002454";
                        }
                        else
                        {
                            if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.Active)
                            {
                                pageId = "12002463";
                            }
                            else
                            {
                                if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.Inactive)
                                {
                                    pageId = "12002472";
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a model, the identifier used for the Default perspective is returned.
                pageId = "12002436";
            }
            return pageId;
        }

        #endregion

        #region Method GetPackageId

        /// <summary>
        /// Called when the PackageId property of the model is resolved.
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model leaves packageId null here.
            string packageId = null;
            if (Model != null)
            {
                // Each package id is "companies." followed by the page id that GetPageId returns
                // for the same perspective; for example, Active gives "companies.12002463".
                if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.Default)
                {
                    packageId = "companies.12002436";
                }
                else
                {
                    if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.LastModified)
                    {
                        packageId = "companies.12002445";
                    }
                    else
                    {
                        if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.All)
                        {
                            packageId = "companies.12002454";
                        }
                        else
                        {
                            if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.Active)
                            {
                                packageId = "companies.12002463";
                            }
                            else
                            {
                                if (Model.CurrentPerspective == CompanyTypeManagementPerspectiveEnum.Inactive)
                                {
                                    packageId = "companies.12002472";
                                }
                            }
                        }
                    }
                }
            }
            // Null is returned for a null model or for a perspective outside the five checked
            // above.
            return packageId;
        }

        #endregion
    }
}
