/*
 * Runs the checkbox, grid and sort actions of the administrative user edit screen and loads its
 * model from the users service. Each gated action may first apply its request arguments to the
 * shared Model, and update the context URL, when model storage is enabled. It then checks credits,
 * runs the before meta-action, delegates to an overridable Internal method, runs the after
 * meta-action and charges credits when the action succeeded. If either check fails, a message is
 * added and the view is re-rendered only for non-Ajax requests; Ajax requests get an empty result.
 * InitModelInternal fills Model from a service response unless AvoidCallingInitTransaction is set.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeCollections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.CommonBusiness.Services.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserEditControllerGenerated : CommunityControllerBase<Models.MembershipAdministrativeUserEditModel>
    {
        #region IsAdministratorClicked
        
        #region IsAdministratorClickedBody
        /// <summary>
        /// This action is performed when the user selects/deselects the is administrator checkbox
        /// </summary>
        /// <returns>The response for the action described above</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult IsAdministratorClicked(bool? value)
        {
            // The value is stored before any check, so the field holds this request's value even
            // when the action is later refused; null means the request carried no value.
            _isAdministratorClickedValue = value;
            // Arguments are applied and the context URL updated before the credit check, so the
            // stored model can change even when the action itself is refused.
            if (ModelStorageEnabled)
            {
                // In this class the hook is empty, so the stored value reaches Model only through
                // an override.
                ProcessIsAdministratorClickedBoundArguments();
                UpdateCurrentContextUrl();
            }
            // This default is what an Ajax request receives when the credit check or the before
            // meta-action fails, because only non-Ajax branches replace it.
            ActionResult result = new EmptyResult(); 
            // The credit key here has no ScreenCode prefix, while the key charged below does.
            if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.IsAdministratorClicked"))
            {
                // A false result from the before meta-action vetoes the action, so neither the
                // Internal method nor the after meta-action runs.
                if (ExecuteBeforeActionMetaAction("IsAdministratorClicked"))
                {
                    result = IsAdministratorClickedInternal();
                    // The after meta-action runs whenever the Internal method returned, whether or
                    // not the action succeeded; only the credit charge depends on
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("IsAdministratorClicked");
                    if (IsActionSuccesful())
                    {
                        // The charged key is built from ScreenCode; for example, ScreenCode "S1"
                        // gives "S1.MembershipAdministrativeUserEdit.IsAdministratorClicked".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MembershipAdministrativeUserEdit.IsAdministratorClicked", "MembershipAdministrativeUserEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("IsAdministratorClicked");
                    // A full-page request needs the page re-rendered with the failure message, so
                    // elements are initialized first and the current view is returned with Model.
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
                // As in the veto branch, only non-Ajax requests get the re-rendered page showing
                // the insufficient-credits message.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Performs the work of <see cref="IsAdministratorClicked"/>.
        /// This will ensure that all the UI elements involved in the action are loaded properly
        /// </summary>
        /// <returns>Returns the Generic Response</returns>
        protected virtual ActionResult IsAdministratorClickedInternal()
        {
            // Elements and view actions are both set up before View is called, so the rendered
            // page reflects Model after any argument processing.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Overridable hook called only when ModelStorageEnabled is true; it receives nothing
        /// directly and would read the stored value instead.
        /// </summary>
        protected virtual void ProcessIsAdministratorClickedBoundArguments()
        {
        }
        #endregion
        #endregion


        #region RefreshCompaniesGrid
        
        #region RefreshCompaniesGridBody
        /// <summary>
        /// This action is a meta-action for refreshing
        /// </summary>
        /// <returns>The response for the action described above</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshCompaniesGrid()
        {
            // This action takes no arguments, so it skips the model storage step and goes straight
            // to the same credit and meta-action checks.
            ActionResult result = new EmptyResult(); 
            if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.RefreshCompaniesGrid"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshCompaniesGrid"))
                {
                    result = RefreshCompaniesGridInternal();
                    ExecuteAfterActionMetaAction("RefreshCompaniesGrid");
                    if (IsActionSuccesful())
                    {
                        // The charge happens only after the after meta-action and a successful
                        // result, matching the other gated actions.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MembershipAdministrativeUserEdit.RefreshCompaniesGrid", "MembershipAdministrativeUserEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshCompaniesGrid");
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
        /// Performs the work of <see cref="RefreshCompaniesGrid"/>.
        /// This will ensure that all the UI elements involved in the action are loaded properly
        /// </summary>
        /// <returns>Returns the Generic Response</returns>
        protected virtual ActionResult RefreshCompaniesGridInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        #endregion
        #endregion


        #region RemoveCompaniesFromGrid

        #region RemoveCompaniesFromGridBody
        /// <summary>
        /// POST is required here, while the other actions accept only GET.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveCompaniesFromGrid(string grdCompaniesSelection)
        {
            // The grid selection is written into Model before the credit check, so a refused
            // request still changes the stored selection.
            if (ModelStorageEnabled)
            {
                // The raw selection string from the grid is passed unchanged; parsing happens in
                // the hook below.
                ProcessRemoveCompaniesFromGridSelectionArguments(grdCompaniesSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult(); 
            if (HasCreditsToPerformAction("MembershipAdministrativeUserEdit.RemoveCompaniesFromGrid"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveCompaniesFromGrid"))
                {
                    result = RemoveCompaniesFromGridInternal();
                    ExecuteAfterActionMetaAction("RemoveCompaniesFromGrid");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MembershipAdministrativeUserEdit.RemoveCompaniesFromGrid", "MembershipAdministrativeUserEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveCompaniesFromGrid");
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
        /// Performs the work of <see cref="RemoveCompaniesFromGrid"/>.
        /// This will ensure that all the UI elements involved in the action are loaded properly
        /// </summary>
        /// <returns>Returns the Generic Response</returns>
        protected virtual ActionResult RemoveCompaniesFromGridInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Default handling of the grid selection; an override can change how the posted string
        /// reaches Model.
        /// </summary>
        protected virtual void ProcessRemoveCompaniesFromGridSelectionArguments(string grdCompaniesSelection)
        {
            // ParseGridSelection turns the posted string into a selection list, which
            // SelectedCompanies then takes as its value.
            Model.SelectedCompanies.SetValueFromSelectionList(ParseGridSelection(grdCompaniesSelection));
        }
        #endregion
        #endregion

        #region CompaniesOrderBy
        #region CompaniesOrderByBody
        /// <summary>
        /// This action is invoked by the OrderBy function of the data grid client side
        /// </summary>
        /// <param name="columnId">The column Id that was clicked to order the data</param>
        /// <param name="sort">The sorting direction that was clicked [asc|desc]</param>
        /// <returns>Returns an empty result</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesOrderBy(string columnId, string sort, string grdCompaniesSelection)
        {
            // Unlike the other actions, sorting has no credit check, meta-actions or model storage
            // step and goes straight to its Internal method.
            return CompaniesOrderByInternal(columnId, sort, grdCompaniesSelection);
        }
        
        /// <summary>
        /// Performs the work of <see cref="CompaniesOrderBy"/>.
        /// </summary>
        /// <param name="columnId">The column Id that was clicked to order the data</param>
        /// <param name="sort">The sorting direction that was clicked [asc|desc]</param>
        /// <returns>Returns an empty result</returns>
        protected virtual ActionResult CompaniesOrderByInternal(string columnId, string sort, string grdCompaniesSelection)
        {
            // The base implementation ignores columnId, sort and the selection, so any ordering
            // happens only in an override.
            return new EmptyResult();
        }
        #endregion
        #endregion



        #region Contractual Methods
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and Model keeps
            // whatever it already holds, including its page name.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Users.InitMembershipAdministrativeUserEditModelResponseMessage initMembershipAdministrativeUserEditModelResponse = null;
                // The using block disposes the client right after the call, so the response is
                // kept in the outer variable for use afterwards.
                using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient client = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    // The request carries CurrentUserContext; FillInitModelRequestMessage then
                    // gets a chance to add screen-specific data before it is sent.
                    AlneDex.Services.Community.Contracts.Users.InitMembershipAdministrativeUserEditModelRequestMessage initMembershipAdministrativeUserEditModelRequest = new AlneDex.Services.Community.Contracts.Users.InitMembershipAdministrativeUserEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(initMembershipAdministrativeUserEditModelRequest);
                    initMembershipAdministrativeUserEditModelResponse = client.InitMembershipAdministrativeUserEditModel(initMembershipAdministrativeUserEditModelRequest);
                }
                // FillModel runs after the client is disposed and receives the response exactly as
                // returned by the service.
                FillModel(initMembershipAdministrativeUserEditModelResponse);
                // The page name is assigned after FillModel, so this screen label is the value
                // left on Model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MembershipAdministrativeUserEdit"));
            }
        }
        #endregion
    }
}
