/*
 * Generated controller part for the Select Message Recipients page. It builds the page's Index
 * link, page id and package id, serves the actions that search companies, add and remove
 * recipients, choose recipient groups and page through matches, and loads the model from the
 * tendering service. Most actions share one pipeline: store query arguments in fields, push them
 * into the Model and refresh the context URL when model storage is enabled, check credits, run the
 * before-action hook, call an overridable Internal method, run the after-action hook and charge
 * credits only on success. When the credit check or the before-action hook fails, a message is
 * added; a non-AJAX request gets the full view again and an AJAX request gets an empty result.
 * Internal methods either return the whole view or render one table, row or toolbar set through
 * CreateHtmlTextWriter and return EmptyResult.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ApplicationSettings;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.AppFeatureFormatters;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.RenderSupport;
using Fenlalio.CommonLibrary.MvcLib.ViewConfigurations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Rules;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.Rules;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Metadata;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.PluginServices;
using AlneDex.Mvc.Common.Rules;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Contracts.RepresentationModels.Community;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {
        /// <summary>
        /// Builds a relative Index URL from the Model. Perspective always follows the '?'. PPI,
        /// BuyerDossierUniqueIdentifier, RequestUniqueIdentifier and
        /// SendMessageRecipientsGroupPublic come next in that order, each only when it has a value.
        /// initialDelimiter starts false and is only ever set to false, so every optional parameter
        /// is joined with '&amp;'. For example, PPI 7 with the other three empty gives
        /// Tendering/SelectMessageRecipients/Index?Perspective=&lt;perspective&gt;&amp;PPI=7.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {            
            StringBuilder curSB = new StringBuilder();
            curSB.Append("Tendering/SelectMessageRecipients/Index");
            // Model is read without a null check here; GetHyperLink checks that Model is non-null
            // before calling this method.
            curSB.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool initialDelimiter = false;
            if (Model.PPI.HasValue)
            {
                curSB.Append(initialDelimiter ? '?' : '&');
                curSB.AppendFormat("PPI={0}", Model.PPI);
                initialDelimiter = false;
            }
            if (Model.BuyerDossierUniqueIdentifier.HasValue)
            {
                curSB.Append(initialDelimiter ? '?' : '&');
                curSB.AppendFormat("BuyerDossierUniqueIdentifier={0}", Model.BuyerDossierUniqueIdentifier);
                initialDelimiter = false;
            }
            if (Model.RequestUniqueIdentifier.HasValue)
            {
                curSB.Append(initialDelimiter ? '?' : '&');
                curSB.AppendFormat("RequestUniqueIdentifier={0}", Model.RequestUniqueIdentifier);
                initialDelimiter = false;
            }
            if (Model.SendMessageRecipientsGroupPublic.HasValue)
            {
                curSB.Append(initialDelimiter ? '?' : '&');
                curSB.AppendFormat("SendMessageRecipientsGroupPublic={0}", Model.SendMessageRecipientsGroupPublic);
                initialDelimiter = false;
            }

            return curSB.ToString();
        }

        /// <summary>
        /// Returns a link only for a model initialised through the Index init action. A null Model
        /// or any other InitAction yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string ret = null;


            if (Model != null && Model.InitAction == SelectMessageRecipientsInitActionEnum.InitAction_Index)
            {
                ret = GetIndexHyperLink();
            }

            return ret;
        }

        /// <summary>
        /// A null Model maps to the same page id as the PublicSection perspective. A non-null Model
        /// with any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string ret = null;


            if (Model != null)
            {
                if (Model.CurrentPerspective == SelectMessageRecipientsPerspectiveEnum.PublicSection)
                {
                    // In the specific case whereby the Perspective is equal to PublicSection
                    ret = "10005271";
                }
            }
            else
            {
                ret = "10005271";
            }

            return ret;
        }

        /// <summary>
        /// Unlike GetPageId, a null Model yields null here. Only a non-null Model in the
        /// PublicSection perspective gets a package id, which is the page id text prefixed with
        /// "tendering.".
        /// </summary>
        protected override string GetPackageId()
        {
            string ret = null;


            if (Model != null)
            {
                if (Model.CurrentPerspective == SelectMessageRecipientsPerspectiveEnum.PublicSection)
                {
                    // In the specific case whereby the Perspective is equal to PublicSection
                    ret = "tendering.10005271";
                }
            }

            return ret;
        }


        #region Method:SearchCompanies:SearchCompaniesArgs

        /// <summary>
        /// GET action that runs the company search with the name, VAT and country code taken from
        /// the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SearchCompanies(string companyName, string vAT, string countryCode)
        {
            // The arguments are kept in fields first because ProcessSearchCompaniesBoundArguments
            // takes no parameters and reads them from there.
            _searchCompaniesCompanyName = companyName;
            _searchCompaniesVAT = vAT;
            _searchCompaniesCountryCode = countryCode;

            // The arguments are copied into the search criteria and the context URL is refreshed
            // only when model storage is enabled. Otherwise the fields are set but this method
            // leaves the Model's criteria unchanged.
            if (ModelStorageEnabled)
            {
                ProcessSearchCompaniesBoundArguments();

                UpdateCurrentContextUrl();
            }


            // EmptyResult is the default, so an AJAX request that fails the credit check or the
            // before-action hook gets an empty response.
            ActionResult curActionResult = new EmptyResult();

            // The credit check uses the action key without the screen code, while the charge below
            // prefixes it with ScreenCode. For example, with ScreenCode S the charge key is
            // S.SelectMessageRecipients.SearchCompanies.
            if (HasCreditsToPerformAction("SelectMessageRecipients.SearchCompanies"))
            {
                // When the before-action hook returns true, the Internal method runs and the
                // after-action hook follows it whatever the Internal method returned.
                if (ExecuteBeforeActionMetaAction("SearchCompanies"))
                {
                    curActionResult = SearchCompaniesInternal();
                    
                    ExecuteAfterActionMetaAction("SearchCompanies");

                    // Credits are charged only after the after-action hook has run, and only if
                    // the action reports success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMessageRecipients.SearchCompanies", "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SearchCompanies");

                    // A non-AJAX request gets the full view again so the message added above can
                    // be shown. Unlike the Internal path, this fallback initialises elements but
                    // not view actions.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        curActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action hook, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    curActionResult = View(ViewName, Model);
                }
            }

         
            return curActionResult;
        }

        /// <summary>
        /// Overridable core of the search. It rebuilds all elements and view actions from the
        /// current Model and returns the whole view. When model storage is enabled, the criteria
        /// have already been written by then.
        /// </summary>
        protected virtual ActionResult SearchCompaniesInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Writes the three stored arguments into the CompaniesMessageRecipientsSearchCriteria
        /// value, so the Model and its criteria value must be non-null. A missing query argument is
        /// stored as null.
        /// </summary>
        protected virtual void ProcessSearchCompaniesBoundArguments()
        {
            Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.Value = _searchCompaniesCompanyName;
            Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.Value = _searchCompaniesVAT;
            Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value = _searchCompaniesCountryCode;
        }

        #endregion // Method:SearchCompanies:SearchCompaniesArgs

        /// <summary>
        /// Runs the same credit and hook pipeline as SearchCompanies but has no bound arguments.
        /// Nothing is copied into the Model and the context URL is not updated.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResetSearchCompanies()
        {
            ActionResult curActionResult = new EmptyResult();

            if (HasCreditsToPerformAction("SelectMessageRecipients.ResetSearchCompanies"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchCompanies"))
                {
                    curActionResult = ResetSearchCompaniesInternal();
                    
                    ExecuteAfterActionMetaAction("ResetSearchCompanies");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMessageRecipients.ResetSearchCompanies", "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchCompanies");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        curActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    curActionResult = View(ViewName, Model);
                }
            }

         
            return curActionResult;
        }

        /// <summary>
        /// Returns the full view built from the current Model, with elements and view actions
        /// initialised in the same order as the search.
        /// </summary>
        protected virtual ActionResult ResetSearchCompaniesInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }


        #region Method:RemoveSelectedCompany:RemoveSelectedCompanyArgs

        /// <summary>
        /// GET action for removing one company from the selected recipients, identified by
        /// companyCode.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveSelectedCompany(string companyCode)
        {
            // The code is stored in a field, but ProcessRemoveSelectedCompanyBoundArguments is
            // empty, so this method does not itself write the code into the Model.
            _removeSelectedCompanycompanyCode = companyCode;

            if (ModelStorageEnabled)
            {
                ProcessRemoveSelectedCompanyBoundArguments();

                UpdateCurrentContextUrl();
            }


            ActionResult curActionResult = new EmptyResult();

            if (HasCreditsToPerformAction("SelectMessageRecipients.RemoveSelectedCompany"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveSelectedCompany"))
                {
                    curActionResult = RemoveSelectedCompanyInternal();
                    
                    ExecuteAfterActionMetaAction("RemoveSelectedCompany");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMessageRecipients.RemoveSelectedCompany", "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedCompany");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        curActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    curActionResult = View(ViewName, Model);
                }
            }

         
            return curActionResult;
        }

        /// <summary>
        /// Rebuilds only the companies recipients table and renders it through the writer from
        /// CreateHtmlTextWriter. Returning EmptyResult means MVC adds no view, so any output is
        /// what that writer produced.
        /// </summary>
        protected virtual ActionResult RemoveSelectedCompanyInternal()
        {
            InitializeCompaniesMessageRecipientsTableElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tblCompaniesMessageRecipientsTable.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Empty in this class. A derived class can override it to apply the stored company code
        /// when model storage is enabled.
        /// </summary>
        protected virtual void ProcessRemoveSelectedCompanyBoundArguments()
        {
        }

        #endregion // Method:RemoveSelectedCompany:RemoveSelectedCompanyArgs

        #region Method:Add:AddSelectionArgs

        /// <summary>
        /// POST action whose argument is the selection string posted by the companies matching
        /// results grid.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Add(string grdCompaniesMatchingResultsSelection)
        {
            if (ModelStorageEnabled)
            {
                // The selection is parsed by ParseGridSelection and applied to
                // SelectedCompaniesMessageRecipients only when model storage is enabled, before
                // the credit check. A failed check therefore leaves the selection already applied.
                ProcessAddSelectionArguments(grdCompaniesMatchingResultsSelection);

                UpdateCurrentContextUrl();
            }


            ActionResult curActionResult = new EmptyResult();

            if (HasCreditsToPerformAction("SelectMessageRecipients.Add"))
            {
                if (ExecuteBeforeActionMetaAction("Add"))
                {
                    curActionResult = AddInternal();
                    
                    ExecuteAfterActionMetaAction("Add");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMessageRecipients.Add", "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Add");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        curActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    curActionResult = View(ViewName, Model);
                }
            }

         
            return curActionResult;
        }

        /// <summary>
        /// Returns the full view, so the page is redrawn with the selection applied above.
        /// </summary>
        protected virtual ActionResult AddInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessAddSelectionArguments(string grdCompaniesMatchingResultsSelection)
        {
            // The Model and SelectedCompaniesMessageRecipients must be non-null. How an empty or
            // null selection string is treated depends on ParseGridSelection.
            Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
        }

        #endregion // Method:Add:AddSelectionArgs

        /// <summary>
        /// Takes no arguments and only runs the shared credit and hook pipeline around
        /// ComposeInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Compose()
        {
            ActionResult curActionResult = new EmptyResult();

            if (HasCreditsToPerformAction("SelectMessageRecipients.Compose"))
            {
                if (ExecuteBeforeActionMetaAction("Compose"))
                {
                    curActionResult = ComposeInternal();
                    
                    ExecuteAfterActionMetaAction("Compose");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMessageRecipients.Compose", "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Compose");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        curActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    curActionResult = View(ViewName, Model);
                }
            }

         
            return curActionResult;
        }

        /// <summary>
        /// Returns the full view built from the current Model.
        /// </summary>
        protected virtual ActionResult ComposeInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }


        #region Method:RefreshSelectGroupRecipients:RefreshSelectGroupRecipientsArgs

        /// <summary>
        /// GET action called with the chosen recipient group. When model storage is enabled, the
        /// group is written to SelectedRecipientGroup before the partial refresh.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshSelectGroupRecipients(string selectGroupRecipient)
        {
            // Stored in a field so the parameterless
            // ProcessRefreshSelectGroupRecipientsBoundArguments can read it.
            _refreshSelectGroupRecipientsselectGroupRecipient = selectGroupRecipient;

            if (ModelStorageEnabled)
            {
                ProcessRefreshSelectGroupRecipientsBoundArguments();

                UpdateCurrentContextUrl();
            }


            ActionResult curActionResult = new EmptyResult();

            if (HasCreditsToPerformAction("SelectMessageRecipients.RefreshSelectGroupRecipients"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshSelectGroupRecipients"))
                {
                    curActionResult = RefreshSelectGroupRecipientsInternal();
                    
                    ExecuteAfterActionMetaAction("RefreshSelectGroupRecipients");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMessageRecipients.RefreshSelectGroupRecipients", "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshSelectGroupRecipients");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        curActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    curActionResult = View(ViewName, Model);
                }
            }

         
            return curActionResult;
        }

        /// <summary>
        /// Rebuilds only the specific-group row and the two toolbars. It writes them through one
        /// writer in that order: row, select-recipients toolbar, placeholder toolbar. It returns
        /// EmptyResult so no view is rendered.
        /// </summary>
        protected virtual ActionResult RefreshSelectGroupRecipientsInternal()
        {
            InitializerowTblSpecificGroupOfRecipientsElement();
            InitializeToolBarSelectRecipientsElement();
            InitializeToolBarPlaceHolderElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // The row goes through WriteRow rather than a Render call on the row itself,
                // unlike the two toolbars.
                WriteRow(writer, _trrowTblSpecificGroupOfRecipients);
                _tbToolBarSelectRecipients.Render(writer);
                _tbToolBarPlaceHolder.Render(writer);
            }

            return new EmptyResult();
        }

        protected virtual void ProcessRefreshSelectGroupRecipientsBoundArguments()
        {
            Model.SelectedRecipientGroup.Value = _refreshSelectGroupRecipientsselectGroupRecipient;
        }

        #endregion // Method:RefreshSelectGroupRecipients:RefreshSelectGroupRecipientsArgs

        #region Method:RefreshSelectGroupRecipientsForSearch:RefreshSelectGroupRecipientsForSearchArgs

        /// <summary>
        /// Works like RefreshSelectGroupRecipients, but stores the group in
        /// SelectedRecipientGroupForSearch and returns the full view instead of a fragment.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshSelectGroupRecipientsForSearch(string selectGroupRecipientForSearch)
        {
            _refreshSelectGroupRecipientsForSearchselectGroupRecipientForSearch = selectGroupRecipientForSearch;

            if (ModelStorageEnabled)
            {
                ProcessRefreshSelectGroupRecipientsForSearchBoundArguments();

                UpdateCurrentContextUrl();
            }


            ActionResult curActionResult = new EmptyResult();

            if (HasCreditsToPerformAction("SelectMessageRecipients.RefreshSelectGroupRecipientsForSearch"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshSelectGroupRecipientsForSearch"))
                {
                    curActionResult = RefreshSelectGroupRecipientsForSearchInternal();
                    
                    ExecuteAfterActionMetaAction("RefreshSelectGroupRecipientsForSearch");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMessageRecipients.RefreshSelectGroupRecipientsForSearch", "SelectMessageRecipients", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshSelectGroupRecipientsForSearch");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        curActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    curActionResult = View(ViewName, Model);
                }
            }

         
            return curActionResult;
        }

        protected virtual ActionResult RefreshSelectGroupRecipientsForSearchInternal()
        {
            // The whole page is rebuilt here, not a fragment, so every element reflects the new
            // search group.
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        protected virtual void ProcessRefreshSelectGroupRecipientsForSearchBoundArguments()
        {
            Model.SelectedRecipientGroupForSearch.Value = _refreshSelectGroupRecipientsForSearchselectGroupRecipientForSearch;
        }

        #endregion // Method:RefreshSelectGroupRecipientsForSearch:RefreshSelectGroupRecipientsForSearchArgs

        #region Method:CompaniesSearchMatchingResultsGoToPage:SearchMatchingResultsGoToPageArgs

        /// <summary>
        /// POST paging action for the companies matching results grid. It skips the credit check
        /// and both hooks and passes the start index, end index and page number to
        /// CompaniesSearchMatchingResultsGoToPageInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CompaniesSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, SelectMessageRecipientsPerspectiveEnum? currentPerspective, SelectMessageRecipientsInitActionEnum? currentInitAction, string grdCompaniesMatchingResultsSelection)
        {
            // The grid selection posted with the page request is applied before paging and
            // regardless of model storage, unlike Add.
            Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));

            // This controller depends solely on the currentPerspective parameter and currentInitAction parameter to initialize.
            // The statement below will make sure that the Model is initialized in the context of the currentPerspective and currentInitAction
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;

                // InitModelInternal checks this flag. When it is set, InitModelInternal skips the
                // service call, FillModel and the page name, so the rebuilt model is not filled
                // from the tendering service.
                AvoidCallingInitTransaction = true;

                InitializeModel();
            }

            // The paging result comes entirely from the Internal method. Its return value is
            // passed back unchanged.
            return CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        #endregion // Method:CompaniesSearchMatchingResultsGoToPage:SearchMatchingResultsGoToPageArgs

        #region Method:CompaniesSearchMatchingResultsOrderBy:SearchMatchingResultsOrderByArgs

        /// <summary>
        /// GET sort action for the same grid. It forwards the column id, sort direction and
        /// selection string unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
        {
            return CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
        }

        /// <summary>
        /// The base implementation ignores its arguments and returns EmptyResult. Sorting produces
        /// output only if a derived class overrides it.
        /// </summary>
        protected virtual ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
        {
            return new EmptyResult();
        }

        #endregion // Method:CompaniesSearchMatchingResultsOrderBy:SearchMatchingResultsOrderByArgs

        /// <summary>
        /// Loads the model from the tendering service. It builds a request carrying
        /// CurrentUserContext and lets FillInitModelRequestMessage add its fields. It then calls
        /// InitSelectMessageRecipientsModel and disposes the client before FillModel copies the
        /// response into the Model.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitSelectMessageRecipientsModelResponseMessage curInitModelResponseMessage = null;

                using (TenderingServiceClient serviceFacade = new TenderingServiceClient())
                {
                    // The request is filled inside the using block, so the client is open while
                    // FillInitModelRequestMessage runs.
                    InitSelectMessageRecipientsModelRequestMessage initModelRequestMessage = new InitSelectMessageRecipientsModelRequestMessage(this.CurrentUserContext);

                    FillInitModelRequestMessage(initModelRequestMessage);

                    // If the service call throws, the using block disposes the client and the
                    // exception propagates; FillModel and the page name are not reached.
                    curInitModelResponseMessage = serviceFacade.InitSelectMessageRecipientsModel(initModelRequestMessage);
                }

                FillModel(curInitModelResponseMessage);

                // Set after FillModel, so it takes precedence over any page name the response
                // supplied. The label is looked up for ScreenCode with "Select Recipients" passed
                // as the text, and it is wrapped in a StringValueWrapper for the view.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Select Recipients"));
            }
        }
    }
}
