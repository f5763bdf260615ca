#region

using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Common;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    // ReSharper disable PartialMethodWithSinglePart
    // ReSharper disable PartialMethodParameterNamesMismatch
    /// <summary>
    /// Defines the <see cref="MVCBulkActionControllerBase{T}"/> to users <see cref="UserManagementBulkActionModel"/> 
    /// adding a query parameters model to see parameters or filters to execute the initial getting of elements in this screen from the caller view. 
    /// This controller is a bulk action controller, meaning that that executes actions over a defined set of elements selected in the grid.
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        #region Model Bounding
        /// <summary>
        /// Method used to bound the templates to the view model so they are available to the view.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.AllWords2Search).Value = _advancedSearchAjaxAllWords2Search;
                ((ValueNodeBase<int?, INode>)Model.PageNumber).Value = _advancedSearchAjaxPageNumber;
                ((ValueNodeBase<long?, INode>)Model.SearchCriteria.Value.StartIdx).Value = _advancedSearchAjaxStartIdx;
                ((ValueNodeBase<long?, INode>)Model.SearchCriteria.Value.EndIdx).Value = _advancedSearchAjaxEndIdx;
                ((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).Value = _advancedSearchAjaxCurrentPagingStyle;
                ((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).Value = _advancedSearchAjaxDisplayAdvancedParams;
                ((ValueNodeBase<UserSearchAllUsersOrderParamDataContract?, INode>)Model.SearchCriteria.Value.OrderParam).Value = _advancedSearchAjaxOrderParam;
                ((ValueNodeBase<bool?, INode>)Model.SearchExecuted).Value = _advancedSearchAjaxSearchExecuted;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.UserCode).Value = _advancedSearchAjaxUserCode;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.CompleteName).Value = _advancedSearchAjaxCompleteName;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.DisplayName).Value = _advancedSearchAjaxDisplayName;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.UserName).Value = _advancedSearchAjaxUserName;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.Email).Value = _advancedSearchAjaxEmail;
                ((ValueNodeBase<DateTime?, INode>)Model.SearchCriteria.Value.CreateDateFrom).Value = _advancedSearchAjaxCreateDateFrom;
                ((ValueNodeBase<DateTime?, INode>)Model.SearchCriteria.Value.CreateDateTo).Value = _advancedSearchAjaxCreateDateTo;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.JobTitle).Value = _advancedSearchAjaxJobTitle;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.IdNumber).Value = _advancedSearchAjaxIdNumber;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.Phone).Value = _advancedSearchAjaxPhone;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.Fax).Value = _advancedSearchAjaxFax;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.MemberIn).Value = _advancedSearchAjaxMemberIn;
                ((ValueNodeBase<string, INode>)Model.MemberInText).Value = _advancedSearchAjaxMemberInText;
                ((ValueNodeBase<BaseStateDataContract?, INode>)Model.SearchCriteria.Value.State).Value = _advancedSearchAjaxState;
                ((ValueNodeBase<GendersDataContract?, INode>)Model.SearchCriteria.Value.Gender).Value = _advancedSearchAjaxGender;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.Address).Value = _advancedSearchAjaxAddress;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.ZipCode).Value = _advancedSearchAjaxZipCode;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.Province).Value = _advancedSearchAjaxProvince;
                ((ValueNodeBase<string, INode>)Model.SearchCriteria.Value.Country).Value = _advancedSearchAjaxCountry;
        }
        #endregion
        #region Actions and Parameter Methods
        /// <summary>
        /// Action ActivateUsers.
        /// </summary>
        /// <returns>The <see cref="ActionResult"/>As this model can have multiple entities, please check Bulk Action Controller.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateUsers( UserManagementBulkActionPerspectiveEnum? perspective,  UserManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                ProcessActivateUsersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                //Updates the other parameters on the model
                UpdateCurrentContextUrl();
            }

            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("UserManagementBulkAction.ActivateUsers"))
            {
                if (ExecuteBeforeActionMetaAction("ActivateUsers"))
                {
                    //Executes the internal action
                    ret = ActivateUsersInternal();

                    //Perform the after action events (entity events area).
                    ExecuteAfterActionMetaAction("ActivateUsers");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.ActivateUsers", "UserManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateUsers");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        /// <summary>
        /// Method to process complex parameters that are arguments to the current action.
        /// </summary>
        protected virtual void ProcessActivateUsersSelectionArguments( string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.UsersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Action DeactivateUsers.
        /// </summary>
        /// <returns>The <see cref="ActionResult"/>As this model can have multiple entities, please check Bulk Action Controller.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateUsers( UserManagementBulkActionPerspectiveEnum? perspective,  UserManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                ProcessDeactivateUsersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                //Updates the other parameters on the model
                UpdateCurrentContextUrl();
            }

            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("UserManagementBulkAction.DeactivateUsers"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateUsers"))
                {
                    //Executes the internal action
                    ret = DeactivateUsersInternal();

                    //Perform the after action events (entity events area).
                    ExecuteAfterActionMetaAction("DeactivateUsers");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.DeactivateUsers", "UserManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateUsers");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        /// <summary>
        /// Method to process complex parameters that are arguments to the current action.
        /// </summary>
        protected virtual void ProcessDeactivateUsersSelectionArguments( string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.UsersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Action DeleteUsers.
        /// </summary>
        /// <returns>The <see cref="ActionResult"/>As this model can have multiple entities, please check Bulk Action Controller.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteUsers( UserManagementBulkActionPerspectiveEnum? perspective,  UserManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            if (ModelStorageEnabled)
            {
                ProcessDeleteUsersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                //Updates the other parameters on the model
                UpdateCurrentContextUrl();
            }

            ActionResult ret = new EmptyResult();
            if (HasCreditsToPerformAction("UserManagementBulkAction.DeleteUsers"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteUsers"))
                {
                    //Executes the internal action
                    ret = DeleteUsersInternal();

                    //Perform the after action events (entity events area).
                    ExecuteAfterActionMetaAction("DeleteUsers");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagementBulkAction.DeleteUsers", "UserManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteUsers");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ret = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
            return ret;
        }

        /// <summary>
        /// Method to process complex parameters that are arguments to the current action.
        /// </summary>
        protected virtual void ProcessDeleteUsersSelectionArguments( string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.UsersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        /// <summary>
        /// Renders the model for screen in the activate perspective.
        /// </summary>
        /// <returns>The rendered view.</returns>
        protected virtual ActionResult ActivateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            //Preparing data and securing conditions to retrieve main data and present on View.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            Model.CurrentPerspective = UserManagementBulkActionPerspectiveEnum.Activate;
            return View(ViewName, Model);
        }

        /// <summary>
        /// Renders the model for screen in the deactivate perspective.
        /// </summary>
        /// <returns>The rendered view.</returns>
        protected virtual ActionResult DeactivateInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            //Preparing data and securing conditions to retrieve main data and present on View.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            Model.CurrentPerspective = UserManagementBulkActionPerspectiveEnum.Deactivate;
            return View(ViewName, Model);
        }

        /// <summary>
        /// Renders the model for screen in the delete perspective.
        /// </summary>
        /// <returns>The rendered view.</returns>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            //Preparing data and securing conditions to retrieve main data and present on View.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            SetUpGridTitle();
            Model.CurrentPerspective = UserManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, Model);
        }

        /// <summary>
        /// Method called on AJAX request to perform the quick search.
        /// </summary>
        /// <returns>An empty result; the refreshed fields are written to the response.</returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, 
                    string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            // Refreshing data in Grid
            PerformSearch(false);

            // Refreshing data in View
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

            //Update colors on Widget in Left Menu
            UpdateSearchWidget();

            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Method called on AJAX request to perform the advanced search.
        /// </summary>
        /// <returns>An empty result.</returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, 
                    string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            // Refreshing data in Grid
            PerformSearch(false);

            // Refreshing data in View
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion
    }
    // ReSharper restore PartialMethodWithSinglePart
    // ReSharper restore PartialMethodParameterNamesMismatch
}
