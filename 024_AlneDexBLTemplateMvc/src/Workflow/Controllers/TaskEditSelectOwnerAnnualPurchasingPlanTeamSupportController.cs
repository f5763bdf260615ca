/*
 * Lets the user pick the owner of a workflow task from the current company's users, its business
 * units, the company itself, its active user groups or a role. ProcessSelectBoundArguments fills
 * each list in the model only when it has no value yet, so data already carried by the model is
 * not fetched again. The Initialize and Refresh methods build view elements from those lists and
 * render HTML fragments, returning EmptyResult. Each select action resolves the owner's company
 * and code and passes them to SelectOwner. SelectOwner writes them onto the current task, saves
 * the team when it has a PPIUniqueIdentifier, then closes the modal and asks the opener to
 * refresh.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.BLTemplate.Services.Contracts.WorkflowSupport;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers
{
    public class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController : TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated
    {
        private const string BU = "BU";
        private const string USER = "USER";
        private const string COMPANY = "COMPANY";
        private const string USERSGROUP = "USERSGROUP";

        /// <summary>
        /// Model key for the users group flat tree data. SelectInternal and
        /// RecipientTypeChangedInternal remove it, which makes InitializeUsersGroupTreeElement
        /// build the tree again from the current AvailableUsersGroups.
        /// </summary>
        public const string USERSGROUPS_FLAT_TREE_DATA_KEY = "UsersGroupsTree";

        /// <summary>
        /// Processes the arguments for the SelectInternal method.
        /// </summary>
        protected override void ProcessSelectBoundArguments()
        {
            // The base runs first. Each block below then loads a list only when the model has no
            // value for it, so a request that already carries a list does not call the service
            // again.
            base.ProcessSelectBoundArguments();

            // When the service result has null Items, CreateUserCodesList leaves its Value unset,
            // so null is assigned here.
            if (!Model.CompanyUserCodes.HasValue)
            {
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    UserGetMembersCodeByCompanyCodeRequestMessage req = new UserGetMembersCodeByCompanyCodeRequestMessage(CurrentUserContext)
                    {
                        CompanyCode = CurrentUserContext.CurrentCompanyCode
                    };

                    UserGetMembersCodeByCompanyCodeResponseMessage result = client.UserGetMembersCodeByCompanyCode(req);

                    // Only the node tree of the built collection is kept; the wrapper object is
                    // discarded.
                    Model.CompanyUserCodes.Value = CreateUserCodesList(result.QueryResult.Items).Value;
                }
            }

            // Users are loaded only when at least one company user code exists. With zero codes
            // Users stays without a value, and SearchUsersInternal also skips its search in that
            // case.
            if (!Model.Users.HasValue && Model.CompanyUserCodes.HasValue && Model.CompanyUserCodes.Value.ChildNodesCount > 0)
            {
                GetUserRefsByCodeResponseMessage resp = null;

                using (ReferencesServiceClient client = new ReferencesServiceClient())
                {
                    // The codes are copied from the value nodes into a plain string list, because
                    // the request takes a CustomListDataContract of strings.
                    Fenlalio.CommonLibrary.Collections.StringListDataRecord userCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

                    foreach (StringValueNode userCode in Model.CompanyUserCodes.Value)
                    {
                        userCodes.Add(userCode.Value);
                    }

                    GetUserRefsByCodeRequestMessage req = new GetUserRefsByCodeRequestMessage(this.CurrentUserContext)
                    {
                        UserCodes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(userCodes)
                    };

                    //Call the service
                    resp = client.GetUserRefsByCode(req);

                    // A null or empty response still produces an empty node tree, so Users has a
                    // value afterwards and later reads such as ChildNodesCount in the paging
                    // handler find a tree.
                    if (resp != null && resp.UsersRef != null && resp.UsersRef.Count > 0)
                    {
                        Model.Users.Value = ReferencesModelsAdapter.Transform(null, resp.UsersRef);
                    }
                    else
                    {
                        Model.Users.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserRefModelValueNode>();
                    }
                }
            }

            if (!Model.BUs.HasValue)
            {
                using (BusinessunitsServiceClient client = new BusinessunitsServiceClient())
                {
                    // StartIdx 1 and EndIdx long.MaxValue ask for the whole range in one call. The
                    // 1-based start matches the default used by FillBUQueryParameters.
                    GetBusinessUnitsByCompanyCodeRequestMessage req = new GetBusinessUnitsByCompanyCodeRequestMessage(CurrentUserContext)
                    {
                        CompanyCode = CurrentUserContext.CurrentCompanyCode,
                        StartIdx = 1,
                        EndIdx = long.MaxValue
                    };

                    GetBusinessUnitsByCompanyCodeResponseMessage result = client.GetBusinessUnitsByCompanyCode(req);

                    Model.BUs.Value = BusinessunitsModelsAdapter.Transform(null, result.QueryResult);
                }
            }

            if (!Model.Companies.HasValue)
            {
                using (ReferencesServiceClient client = new ReferencesServiceClient())
                {
                    GetCompanyRefByCodeRequestMessage req = new GetCompanyRefByCodeRequestMessage(CurrentUserContext)
                    {
                        Code = CurrentUserContext.CurrentCompanyCode
                    };

                    GetCompanyRefByCodeResponseMessage result = client.GetCompanyRefByCode(req);

                    // The company list always holds exactly one node, built from the current
                    // company's reference. SelectCompanyInternal reads only index 0.
                    Model.Companies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyRefModelValueNode>();
                    Model.Companies.Value.AddChildNode(new CompanyRefModelValueNode(ReferencesModelsAdapter.Transform((CompanyRefModel)null, result.QueryResult)));
                }
            }

            if (!Model.AvailableUsersGroups.HasValue)
            {
                using (ProcedureTeamsServiceClient client = new ProcedureTeamsServiceClient())
                {
                    // Same full-range request as for business units, limited to active groups
                    // whose owner company is the current company.
                    GetActiveUsersGroupsByCompanyRequestMessage req = new GetActiveUsersGroupsByCompanyRequestMessage(CurrentUserContext)
                    {
                        OwnerCompany = CurrentUserContext.CurrentCompanyCode,
                        StartIdx = 1,
                        EndIdx = long.MaxValue
                    };

                    GetActiveUsersGroupsByCompanyResponseMessage result = client.GetActiveUsersGroupsByCompany(req);

                    Model.AvailableUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(null, result.QueryResult);
                }
            }
        }

        /// <summary>
        /// Creates a StringValueNodeCollection from a Customist of UserCodesDataContract.
        /// </summary>
        /// <param name="userCodes">The userCodes to create the StringValueNodeCollection from.</param>
        /// <returns>A StringValueNodeCollection with informations from the userCodes.</returns>
        private StringValueNodeCollection CreateUserCodesList(Fenlalio.CommonLibrary.Collections.CustomList<UserCodesDataContract> userCodes)
        {
            // With null input the returned collection has no Value. With an empty list it gets an
            // empty tree. Each code becomes one node in service order, and duplicates are kept.
            StringValueNodeCollection resultSet = new StringValueNodeCollection();

            if (userCodes != null)
            {
                resultSet.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();

                foreach (UserCodesDataContract userCode in userCodes)
                {
                    resultSet.Value.AddChildNode(new StringValueNode(userCode.Code));
                }
            }

            return resultSet;
        }

        /// <summary>
        /// Method to be called whenever the Select method is invoked.
        /// </summary>
        /// <returns>Action result</returns>
        protected override ActionResult SelectInternal()
        {
            // Dropping the stored tree data makes the users group tree be rebuilt from scratch
            // when the view initializes its elements.
            if (Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(USERSGROUPS_FLAT_TREE_DATA_KEY);
            }

            return base.SelectInternal();
        }

        /// <summary>
        /// Initializes the UsersGroup table Element.
        /// </summary>
        public override void InitializeUsersGroupTreeElement()
        {
            base.InitializeUsersGroupTreeElement();

            MVCViewFlatTreeData tree = null;

            // The tree reads its rows from the element data under this key, so the key must
            // match the one added to the model below; it is set on every build, also when the
            // data is already stored.
            _fltUsersGroupTree.DataKey = USERSGROUPS_FLAT_TREE_DATA_KEY;

            // The tree is built only when no data is stored under the key. Otherwise the stored
            // rows are reused, so changes to AvailableUsersGroups show only after the key has been
            // removed.
            if (!Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY))
            {
                tree = new MVCViewFlatTreeData();
                Model.AddElementData(USERSGROUPS_FLAT_TREE_DATA_KEY, tree);

                tree.EnableSort = BooleanValueWrapper.FALSE;
                tree.IsExpanded = BooleanValueWrapper.TRUE;
                tree.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;
                tree.ShowRowsExpandCollapseBoxes = BooleanValueWrapper.TRUE;
                // Paging is off, so every available group is rendered in the one tree.
                tree.UsePaging = BooleanValueWrapper.FALSE;

                UsersGroupTreeHeader headerCreator = new UsersGroupTreeHeader();
                // The header creator gets a fresh row model with a fixed identifier as its tag.
                headerCreator.Tag = new FlatTreeRowModelBase();
                headerCreator.Tag.Identifier = "UsersGroupsTreeHeader";
                tree.FlatTreeHeaderRowCreator = headerCreator;

                // A single context cell is added for the whole tree, in addition to the rows.
                tree.AddContextCell(new UsersGroupSelectionSingleActionsCell());

                if (Model.AvailableUsersGroups.HasValue)
                {
                    // One row per available group, in the model's order. Each row's tag is a
                    // helper holding the group model and a null second argument.
                    foreach (UsersGroupModelValueNode curUsersGroup in Model.AvailableUsersGroups.Value)
                    {
                        UsersGroupSelectionSingleUsersGroupRow newUsersGroup = new UsersGroupSelectionSingleUsersGroupRow();
                        newUsersGroup.Tag = new UsersGroupSelectionModelHelper(curUsersGroup.Value, null);

                        tree.AddItem(newUsersGroup);
                    }
                }
            }
        }

        /// <summary>
        /// Performs the search for users according to the query parameters defined in the FillQueryParameters method, as well as
        /// to the search input text inserted by the end user in the search field of the Select Users page.
        /// A boolean option is added to the method to distinguish the search users action from the paginator and the other grid actions.
        /// </summary>
        /// <param name="maintainPreviousValues">Flag indicating the search action is for users grid paginator or not.</param>
        private void SearchUsers(bool maintainPreviousValues)
        {
            // FillQueryParameters sets the text, the code filter and the index range. With
            // maintainPreviousValues true the results are transformed into the existing Users
            // tree; otherwise they replace it. The paging handler passes true and a new search
            // passes false.
            using (ReferencesServiceClient client = new ReferencesServiceClient())
            {
                UserRefSearchMembersRequestMessage req = new UserRefSearchMembersRequestMessage(CurrentUserContext);
                FillQueryParameters(req, maintainPreviousValues);

                UserRefSearchMembersResponseMessage result = client.UserRefSearchMembers(req);

                if (maintainPreviousValues)
                {
                    ReferencesModelsAdapter.Transform(Model.Users.Value, result.QueryResult);
                }
                else
                {
                    Model.Users.Value = ReferencesModelsAdapter.Transform(null, result.QueryResult);
                }
            }
        }

        /// <summary>
        /// Gets the user codes that should be filtered from search results.
        /// </summary>
        /// <returns>Returns an array containing the codes of the users that should be filtered from search results.</returns>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord GetUserCodes()
        {
            // The member codes are fetched from the users service on every search; this does not
            // read Model.CompanyUserCodes.
            Fenlalio.CommonLibrary.Collections.StringListDataRecord userCodes;

            using (UsersServiceClient client = new UsersServiceClient())
            {
                UserGetMembersCodeByCompanyCodeRequestMessage req = new UserGetMembersCodeByCompanyCodeRequestMessage(CurrentUserContext)
                {
                    CompanyCode = CurrentUserContext.CurrentCompanyCode
                };

                UserGetMembersCodeByCompanyCodeResponseMessage result = client.UserGetMembersCodeByCompanyCode(req);

                userCodes = CreateUserCodesSearchList(result.QueryResult.Items);
            }

            return userCodes;
        }

        /// <summary>
        /// Creates a Customlist<string> from a Customist of UserCodesDataContract.
        /// </summary>
        /// <param name="userCodes">The userCodes to create the Customlist<string> from.</param>
        /// <returns>A Customlist<string> with informations from the userCodes.</returns>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord CreateUserCodesSearchList(Fenlalio.CommonLibrary.Collections.CustomList<UserCodesDataContract> userCodes)
        {
            // Null input gives an empty list rather than null, so the query's UserCodes is always
            // a list.
            Fenlalio.CommonLibrary.Collections.StringListDataRecord resultSet = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

            if (userCodes != null)
            {
                foreach (UserCodesDataContract userCode in userCodes)
                {
                    resultSet.Add(userCode.Code);
                }
            }

            return resultSet;
        }

        /// <summary>
        /// Performs the recipient type changed action.
        /// </summary>
        /// <param name="frmData">Array containing post data from the view</param>
        /// <returns>Action result.</returns>
        protected override ActionResult RecipientTypeChangedInternal(FormCollection frmData)
        {
            // Removing the tree data first makes the users group element be rebuilt for the new
            // recipient type.
            if (Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY))
            {
                Model.RemoveElementData(USERSGROUPS_FLAT_TREE_DATA_KEY);
            }

            // All four elements are rebuilt and then rendered into one writer in this order: users
            // table, BU table, users group table, confirm button. EmptyResult means no view is
            // rendered on top of that output.
            InitializeUsersTableElement();
            InitializeBUTableElement();
            InitializeUSERSGROUPTableElement();
            InitializeConfirmElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _tblUsersTable.Render(writer);
                _tblBUTable.Render(writer);
                _tblUSERSGROUPTable.Render(writer);
                _btnConfirm.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Performs the search users action.
        /// </summary>
        /// <returns>Action result.</returns>
        protected override ActionResult SearchUsersInternal()
        {
            // Without company user codes nothing is searched or rendered. Otherwise the range is
            // reset to 1 through DefaultGridDatasourceSize and a fresh search replaces the Users
            // tree before the grid is rendered.
            if (Model.CompanyUserCodes.Value != null && Model.CompanyUserCodes.Value.ChildNodesCount > 0)
            {
                Model.UsersToAddStartIndex.Value = 1;
                Model.UsersToAddEndIndex.Value = CommonSettings.DefaultGridDatasourceSize;

                SearchUsers(false);
                InitializeUsersMatchingResultsElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _grdUsersMatchingResults.Render(writer);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Performs the select users action.
        /// </summary>
        /// <returns>Action result.</returns>
        protected override ActionResult SelectUserInternal()
        {
            // A user owner always belongs to the current company. The owner type is the enum's
            // integer value as a string.
            return SelectOwner(SelectUserUserId, CurrentUserContext.CurrentCompanyCode, SelectUserUserCode,
                SelectUserDisplayName, Convert.ToString((int)KeyTypeDataContract.USER));
        }

        /// <summary>
        /// Performs the select BUs action.
        /// </summary>
        /// <returns>Action result.</returns>
        protected override ActionResult SelectBUInternal()
        {
            GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode curBu = null;

            if ((Model.BUs != null) && Model.BUs.HasValue)
            {
                // The business unit is matched by its unique identifier against the posted code,
                // and its own ParentCompanyCode becomes the owner company. An unknown code throws.
                // When BUs has no value, nothing changes and EmptyResult is returned.
                curBu = Model.BUs.Value.FirstOrDefault(p_bu => p_bu.HasValue && p_bu.Value.UniqueIdentifier.Value == SelectBUBUCode);

                if (curBu != null)
                {
                    return SelectOwner(SelectBUBUId, curBu.Value.ParentCompanyCode.Value, SelectBUBUCode,
                        SelectBUBUName, Convert.ToString((int)KeyTypeDataContract.BUSINESSUNIT));
                }
                else
                {
                    throw new Exception(string.Format("Could not load business unit with unique identifier '{0}'", SelectBUBUCode));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Performs the select Company action.
        /// </summary>
        /// <returns>Action result.</returns>
        protected override ActionResult SelectCompanyInternal()
        {
            // Uses the single company node built in ProcessSelectBoundArguments: its Id, its Code
            // as both the company code and the owner code, and its Name.
            return SelectOwner(Model.Companies.Value[0].Value.Id.Value, Model.Companies.Value[0].Value.Code.Value,
                Model.Companies.Value[0].Value.Code.Value, Model.Companies.Value[0].Value.Name.Value,
                Convert.ToString((int)KeyTypeDataContract.COMPANY));
        }

        /// <summary>
        /// Performs the select user group action.
        /// </summary>
        /// <returns>Action result.</returns>
        protected override ActionResult SelectUsersGroupInternal()
        {
            UsersGroupModel curUsersGroup = null;

            if (Model.AvailableUsersGroups != null && Model.AvailableUsersGroups.HasValue)
            {
                // Matches the posted group code against each group's unique identifier. A match
                // uses the group's OwnerCompany as the owner company; an unknown code throws.
                curUsersGroup = Model.AvailableUsersGroups.Value.Where(p_usersGroup =>
                    p_usersGroup.HasValue && p_usersGroup.Value.UniqueIdentifier.Value == SelectUsersGroupUsersGroupCode).Select(p_usersGroup => p_usersGroup.Value).FirstOrDefault();

                if (curUsersGroup != null)
                {
                    // SelectOwner only checks ownerId for null and never stores it, so the
                    // constant 1 just lets the call pass that check.
                    return SelectOwner(1, curUsersGroup.OwnerCompany.Value, SelectUsersGroupUsersGroupCode,
                        SelectUsersGroupUsersGroupName, Convert.ToString((int)KeyTypeDataContract.USERSGROUP));
                }
                else
                {
                    throw new Exception(string.Format("Could not load team with unique identifier '{0}'", SelectUsersGroupUsersGroupCode));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Performs the select Role action.
        /// </summary>
        /// <returns>Action result.</returns>
        protected override ActionResult SelectRoleInternal()
        {
            // The role's owning company is not held in the model, so it is fetched from the
            // procedure teams service by the role code.
            GetUsersGroupRoleOwnerCompanyCodeResponseMessage resultSet = null;

            using (ProcedureTeamsServiceClient client = new ProcedureTeamsServiceClient())
            {
                GetUsersGroupRoleOwnerCompanyCodeRequestMessage req = new GetUsersGroupRoleOwnerCompanyCodeRequestMessage(CurrentUserContext)
                {
                    UniqueIdentifier = SelectRoleRoleCode
                };

                resultSet = client.GetUsersGroupRoleOwnerCompanyCode(req);
            }

            // A missing response, a missing result or a blank owner company code all end in an
            // exception, so a role owner always carries a company code.
            if (resultSet != null && resultSet.QueryResult != null
                && !string.IsNullOrWhiteSpace(resultSet.QueryResult.OwnerCompanyCode))
            {
                //as OwnerId in this case is needed companyId not roleId so temporarily set 1 here...
                return SelectOwner(1, resultSet.QueryResult.OwnerCompanyCode, SelectRoleRoleCode,
                    SelectRoleRoleName, Convert.ToString((int)KeyTypeDataContract.USERSGROUPROLE));
            }
            else
            {
                throw new Exception(string.Format("Could not load role with unique identifier '{0}'", SelectRoleRoleCode));
            }
        }

        /// <summary>
        /// Performs the select owner action.
        /// </summary>
        /// <param name="ownerId">Owner's identifier</param>
        /// <param name="p_companyOwnerCode">Owner's company code</param>
        /// <param name="OwnerCode">Owner's code</param>
        /// <param name="OwnerName">Owner's name</param>
        /// <param name="OwnerType">Owner's type</param>
        /// <returns>Action result.</returns>
        private ActionResult SelectOwner(long? ownerId, string p_companyOwnerCode, string OwnerCode, string OwnerName, string OwnerType)
        {
            // Nothing changes unless ownerId is non-null, the code is non-empty and a current task
            // id exists. In that case EmptyResult is returned and the modal stays open.
            if (ownerId != null && !string.IsNullOrEmpty(OwnerCode) && Model.CurrentTaskId.HasValue)
            {
                // Walks hooks, then task groups, then tasks. Hooks without task groups are
                // skipped. Only the first task whose Id equals CurrentTaskId is updated, and the
                // method returns right after it. When no task matches, nothing is saved and the
                // modal stays open.
                foreach (var curHook in Model.CurrentAnnualPurchasingPlan.Value.Team.Value.ApprovalWorkflowHooks.Value)
                {
                    if (curHook.Value.RedefinedWorkflow.Value.TaksGroups.HasValue)
                    {
                        foreach (var curTaskGroup in curHook.Value.RedefinedWorkflow.Value.TaksGroups.Value)
                        {
                            foreach (var curTask in curTaskGroup.Value.Tasks.Value)
                            {
                                if (curTask.Value.Id.Value == Model.CurrentTaskId.Value)
                                {
                                    // The label is the URL-decoded name when one is given, and the
                                    // code otherwise. For example, "Sales%20Team" becomes "Sales
                                    // Team"; UrlDecode also turns '+' into a space.
                                    curTask.Value.Template.Value.OwnerLabel.Value = string.IsNullOrEmpty(OwnerName) ? OwnerCode : HttpUtility.UrlDecode(OwnerName);
                                    curTask.Value.Template.Value.OwnerCode.Value = OwnerCode;
                                    curTask.Value.Template.Value.OwnerType.Value = OwnerType;
                                    curTask.Value.Template.Value.OwnerCompanyCode.Value = p_companyOwnerCode;
                                    // The template's owner fields are set first, and then
                                    // TaskChanged marks the task as edited.
                                    curTask.Value.TaskChanged.Value = true;

                                    // The team is persisted only when it has a
                                    // PPIUniqueIdentifier. Without one, the change stays in the
                                    // model and the modal still closes.
                                    if (Model.CurrentAnnualPurchasingPlan.Value.Team.HasValue &&
                                        Model.CurrentAnnualPurchasingPlan.Value.Team.Value.PPIUniqueIdentifier.HasValue)
                                    {
                                        SaveTeamResponseMessage resp = null;
                                        using (WorkflowSupportServiceClient client = new WorkflowSupportServiceClient())
                                        {
                                            // The request carries the changed task and the whole
                                            // team, each converted to its data contract.
                                            SaveTeamRequestMessage req = new SaveTeamRequestMessage(CurrentUserContext)
                                            {
                                                ApprovalTask = WorkflowModelsAdapter.Transform(curTask.Value),
                                                ProcedureTeam = ProcedureTeamsModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlan.Value.Team.Value)
                                            };

                                            resp = client.SaveTeam(req);
                                        }

                                        if (resp != null)
                                        {
                                            // The saved team from the response is transformed back
                                            // into the model's team. A null response leaves the
                                            // values set above in place.
                                            ProcedureTeamsModelsAdapter.Transform(Model.CurrentAnnualPurchasingPlan.Value.Team.Value, resp.SavedProcedureTeam);
                                        }
                                    }

                                    // Closes the dialog and calls RefreshTaskOwner on the opener's
                                    // Workflow AnnualPurchasingPlanWorkflowView, so the opener can
                                    // show the new owner.
                                    CloseModalAndCallOpenerAction("Workflow", "AnnualPurchasingPlanWorkflowView", "RefreshTaskOwner");
                                    return new EmptyResult();
                                }
                            }
                        }
                    }
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Goes to a specified page for the users search result grid view.
        /// </summary>
        /// <param name="startIdx">Start index</param>
        /// <param name="endIdx">End index</param>
        /// <param name="pageNumber">Page number to navigate to</param>
        /// <returns>Action result</returns>
        protected override ActionResult UsersSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More users are fetched only when the requested end index lies past the loaded rows.
            // For example, with 20 loaded, startIdx 11 and endIdx 30 give start max(11, 20) + 1 =
            // 21 and end 31, and those rows are appended.
            if (endIdx > Model.Users.Value.ChildNodesCount)
            {
                Model.UsersToAddStartIndex.Value = Math.Max(startIdx, Convert.ToInt32(Model.Users.Value.ChildNodesCount)) + 1;
                Model.UsersToAddEndIndex.Value = endIdx + 1;
                SearchUsers(true);
            }

            // The grid is re-rendered for the page whether or not a fetch happened.
            RefreshUsersGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Goes to a specified page for the BUs search result grid view.
        /// </summary>
        /// <param name="startIdx">Start index</param>
        /// <param name="endIdx">End index</param>
        /// <param name="pageNumber">Page number to navigate to</param>
        /// <returns>Action result</returns>
        protected override ActionResult BUsMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            if (endIdx > Model.BUs.Value.ChildNodesCount)
            {
                if (Model.BUs.Value == null)
                {
                    Model.BUToAddEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) - 1;
                }

                // A new window is fetched only when startIdx has reached the last fetched end
                // index. It starts one past that end and spans DefaultGridDatasourceSize more. For
                // example, with end 50, size 50 and startIdx 50, the window is 51 to 101.
                if (Model.BUToAddEndIndex.HasValue && (startIdx >= Model.BUToAddEndIndex.Value))
                {
                    Model.BUToAddStartIndex.Value = Model.BUToAddEndIndex.Value + 1;
                    Model.BUToAddEndIndex.Value = Model.BUToAddStartIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

                    // Passing true appends the new business units to the existing BUs tree.
                    PerformBUSearch(true);
                }
            }

            RefreshBUsGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Fills up the query parameters.
        /// </summary>
        /// <param name="req">Message in which the parameters should be filled up.</param>
        /// <param name="maintainPreviousValues">Flag indicating if the results should be appended to the previous results or not.</param>
        private void FillQueryParameters(UserRefSearchMembersRequestMessage req, bool maintainPreviousValues)
        {
            // On paging, the text saved by the first search is restored, so later pages use the
            // same filter even if the input field changed. A new search stores the current text
            // instead.
            if (maintainPreviousValues)
            {
                SearchUsersInputText = Model.UserToSearch.Value;
            }
            else
            {
                Model.UserToSearch.Value = SearchUsersInputText;
            }

            // The text is wrapped in '%' on both sides, so "ann" is sent as "%ann%". UserCodes
            // carries the current company's member codes from GetUserCodes.
            req.QueryParameters = new UserRefSearchMembersQueryParametersDataContract
            {
                InputText = '%' + SearchUsersInputText + '%',
                UserCodes = GetUserCodes()
            };

            // Without stored indexes the range defaults to start 1 and end twice
            // DefaultGridPageSize. For example, a page size of 10 gives 1 to 20.
            if (Model.UsersToAddStartIndex.HasValue)
            {
                req.QueryParameters.StartIdx = Convert.ToInt64(Model.UsersToAddStartIndex.Value);
            }
            else
            {
                req.QueryParameters.StartIdx = 1;
            }

            if (Model.UsersToAddEndIndex.HasValue)
            {
                req.QueryParameters.EndIdx = Convert.ToInt64(Model.UsersToAddEndIndex.Value);
            }
            else
            {
                req.QueryParameters.EndIdx = 2 * CommonSettings.DefaultGridPageSize;
            }
        }

        /// <summary>
        /// Sets the users grid current status.
        /// </summary>
        private void SetUsersGridState()
        {
            // The paging style is always set. The current page and page size are restored only
            // when a page number is stored and the grid has an active paginator.
            _grdUsersMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Both);

            if (Model.UsersToAddPageNumber.HasValue && _grdUsersMatchingResults.ActivePaginator != null)
            {
                _grdUsersMatchingResults.ActivePaginator.CurrentPage = Model.UsersToAddPageNumber.Value.Value;
                _grdUsersMatchingResults.ActivePaginator.PageSize = CommonSettings.DefaultGridPageSize;
            }
        }

        /// <summary>
        /// Sets the BUs grid current status.
        /// </summary>
        private void SetBUGridState()
        {
            // Same rule as for the users grid, using the BU page number.
            _grdBUsMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.Both);

            if (Model.BUToAddPageNumber.HasValue && _grdBUsMatchingResults.ActivePaginator != null)
            {
                _grdBUsMatchingResults.ActivePaginator.CurrentPage = Model.BUToAddPageNumber.Value.Value;
                _grdBUsMatchingResults.ActivePaginator.PageSize = CommonSettings.DefaultGridPageSize;
            }
        }

        /// <summary>
        /// Refreshes the users grid and specifies the current page number.
        /// </summary>
        /// <param name="pageNumber">Current page number</param>
        private void RefreshUsersGrid(int pageNumber)
        {
            // The page number is stored before the grid is initialized and its state is set, so
            // SetUsersGridState reads the new page.
            this.UpdateCurrentContextUrl();

            Model.UsersToAddPageNumber.Value = pageNumber;

            InitializeUsersMatchingResultsElement();

            SetUsersGridState();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdUsersMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Refreshes the BUs grid and specifies the current page number.
        /// </summary>
        /// <param name="pageNumber">Current page number</param>
        private void RefreshBUsGrid(int pageNumber)
        {
            // Same order as RefreshUsersGrid: store the page, initialize the grid, apply the
            // paginator state, then render.
            this.UpdateCurrentContextUrl();

            Model.BUToAddPageNumber.Value = pageNumber;

            InitializeBUsMatchingResultsElement();

            SetBUGridState();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdBUsMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Performs the BUs search according to the query parameters defined in the FillBUSearchQueryParameters method.
        /// A boolean option is added to the method to distinguish the search BUs action from the paginator and the other grid actions.
        /// </summary>
        /// <param name="maintainPreviousValues">Flag indicating the search action is for BUs grid paginator or not.</param>
        private void PerformBUSearch(bool maintainPreviousValues)
        {
            // FillBUQueryParameters sets the company and index range. With true the results are
            // transformed into the existing BUs tree; otherwise they replace it.
            using (BusinessunitsServiceClient client = new BusinessunitsServiceClient())
            {
                GetBusinessUnitsByCompanyCodeRequestMessage req = new GetBusinessUnitsByCompanyCodeRequestMessage(CurrentUserContext);
                FillBUQueryParameters(req);

                GetBusinessUnitsByCompanyCodeResponseMessage result = client.GetBusinessUnitsByCompanyCode(req);

                if (maintainPreviousValues)
                {
                    BusinessunitsModelsAdapter.Transform(Model.BUs.Value, result.QueryResult);
                }
                else
                {
                    Model.BUs.Value = BusinessunitsModelsAdapter.Transform(null, result.QueryResult);
                }
            }
        }

        /// <summary>
        /// Fills up the query parameters.
        /// </summary>
        /// <param name="req">Message in which the parameters should be filled up.</param>
        private void FillBUQueryParameters(GetBusinessUnitsByCompanyCodeRequestMessage req)
        {
            // The range comes from the stored BU indexes, defaulting to start 1 and end
            // DefaultGridDatasourceSize. int.Parse throws if that app setting is missing or not an
            // integer.
            req.CompanyCode = CurrentUserContext.CurrentCompanyCode;

            if (Model.BUToAddStartIndex.HasValue)
            {
                req.StartIdx = Convert.ToInt64(Model.BUToAddStartIndex.Value);
            }
            else
            {
                req.StartIdx = 1;
            }

            if (Model.BUToAddEndIndex.HasValue)
            {
                req.EndIdx = Convert.ToInt64(Model.BUToAddEndIndex.Value);
            }
            else
            {
                req.EndIdx = Convert.ToInt64(int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]));
            }
        }
    }
}
