/*
 * Adds owner selection to the task editor's select-owner dialog, on top of its generated base
 * controller. The owner can be a user, business unit, company, users group or role.
 * ProcessSelectBoundArguments fills the model once with the company's user codes, user references,
 * business units, company and active users groups. The Select*Internal actions then resolve the
 * chosen item and pass it to SelectOwner, which writes the owner onto the current task inside the
 * dossier's team, checks and saves the team, and hands control back to the workflow view. The
 * partial-render actions rebuild the users or business unit grids, or the recipient tables, and
 * write their HTML straight to the response.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Marketplace.Contracts.References;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers {
    /// <summary>
    /// This class enhance the default task edit select owner team controller to add support to:
    /// 
    /// - For all task editor forms properly
    /// - The UsersGroup selection mechanism and the window update to search groups on a selected user
    /// - The radio update on role owner selection
    ///
    /// </summary>
    public class TaskEditSelectOwnerProcedureTeamNewSupportController : Generated.TaskEditSelectOwnerProcedureTeamNewSupportControllerGenerated {
        const string BU = "BU";
        const string USER = "USER";
        const string COMPANY = "COMPANY";
        const string USERSGROUP = "USERSGROUP";

        /// <summary>
        /// Element data key for the users groups flat tree. SelectInternal and
        /// RecipientTypeChangedInternal remove the data stored under it, so the next
        /// InitializeUsersGroupTreeElement builds the tree again from AvaiableUsersGroups instead
        /// of reusing cached rows.
        /// </summary>
        public const string USERSGROUPS_FLAT_TREE_DATA_KEY = "UsersGroupsTree";

        /// <summary>
        /// Each block below loads one model list only when it has no value yet, so a model kept
        /// between requests is not fetched again. The order matters: the user references block
        /// needs CompanyUserCodes, which the first block fills.
        /// </summary>
        protected override void ProcessSelectBoundArguments() {
            base.ProcessSelectBoundArguments();

            // codigos dos users que pertencem à company
            if (!this.Model.CompanyUserCodes.HasValue) {
                using (UsersServiceClient usersClient = new UsersServiceClient()) {
                    UserGetMembersCodeByCompanyCodeRequestMessage usersGetCodesMsg = new UserGetMembersCodeByCompanyCodeRequestMessage(this.CurrentUserContext);
                    // Only members of the current user's company are fetched.
                    usersGetCodesMsg.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                    var usersGetCodesResp = usersClient.UserGetMembersCodeByCompanyCode(usersGetCodesMsg);

                    // If the service returns null Items, CreateUserCodesList leaves its Value
                    // unset. The condition on the users block then stops the reference lookup.
                    this.Model.CompanyUserCodes.Value = this.CreateUserCodesList(usersGetCodesResp.QueryResult.Items).Value;
                }
            }

            // User references are loaded only when at least one company user code exists. With
            // zero codes, Users keeps no value here.
            if (!this.Model.Users.HasValue && this.Model.CompanyUserCodes.HasValue && this.Model.CompanyUserCodes.Value.ChildNodesCount > 0) {
                using (ReferencesServiceClient refSrvClient = new ReferencesServiceClient()) {
                    Fenlalio.CommonLibrary.Collections.StringListDataRecord userCodes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                    // The code nodes are copied into a plain string list, because the references
                    // request takes a string list rather than tree nodes.
                    foreach (var userCode in this.Model.CompanyUserCodes.Value) {
                        userCodes.Add(userCode.Value);
                    }

                    GetUserRefsByCodeResponseMessage userRefsResp = null;
                    {
                        GetUserRefsByCodeRequestMessage getUserRefsReq = new GetUserRefsByCodeRequestMessage(this.CurrentUserContext);
                        getUserRefsReq.UserCodes = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(userCodes);
                        userRefsResp = refSrvClient.GetUserRefsByCode(getUserRefsReq);
                    }

                    // A null response, null list or empty list all give an empty node in Users
                    // instead of null. This lets later code read Users.Value.ChildNodesCount
                    // without a null check.
                    if (userRefsResp != null && userRefsResp.UsersRef != null && userRefsResp.UsersRef.Count > 0) {
                        this.Model.Users.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(null, userRefsResp.UsersRef);
                    } else {
                        this.Model.Users.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.UserRefModelValueNode> { };
                    }
                }
            }

            if (!this.Model.BUs.HasValue) {
                using (AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient bUClient = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient()) {
                    AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage getBUsReq = new AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage(this.CurrentUserContext);
                    getBUsReq.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                    // The range 1 to long.MaxValue asks for every business unit of the company in
                    // one call. Paging through BUToAddStartIndex and BUToAddEndIndex is used only
                    // in BUsMatchingResultsGoToPageInternal.
                    getBUsReq.StartIdx = 1;
                    getBUsReq.EndIdx = long.MaxValue;
                    var getBUsResp = bUClient.GetBusinessUnitsByCompanyCode(getBUsReq);

                    this.Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(null, getBUsResp.QueryResult);
                }
            }

            if (!this.Model.Companies.HasValue) {
                using (ReferencesServiceClient referencesClient = new ReferencesServiceClient()) {
                    GetCompanyRefByCodeRequestMessage getCompanyReq = new GetCompanyRefByCodeRequestMessage(this.CurrentUserContext);
                    getCompanyReq.Code = this.CurrentUserContext.CurrentCompanyCode;
                    var getCompanyResp = referencesClient.GetCompanyRefByCode(getCompanyReq);

                    // Companies always holds exactly one child, the current company.
                    // SelectCompanyInternal relies on this when it reads index 0.
                    this.Model.Companies.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode> { };
                    this.Model.Companies.Value.AddChildNode(new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode(
                        AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(
                            null,
                            getCompanyResp.QueryResult
                        )
                    ));
                }
            }

            if (!this.Model.AvaiableUsersGroups.HasValue) {
                using (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient usersGroupClient = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient()) {
                    AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetActiveUsersGroupsByCompanyRequestMessage getUsersGroupsReq = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetActiveUsersGroupsByCompanyRequestMessage(this.CurrentUserContext);
                    // Only active groups owned by the current company are requested, over the full
                    // index range. These are the rows the users group tree and
                    // SelectUsersGroupInternal work from.
                    getUsersGroupsReq.OwnerCompany = this.CurrentUserContext.CurrentCompanyCode;
                    getUsersGroupsReq.StartIdx = 1;
                    getUsersGroupsReq.EndIdx = long.MaxValue;
                    var getUsersGroupsResp = usersGroupClient.GetActiveUsersGroupsByCompany(getUsersGroupsReq);

                    this.Model.AvaiableUsersGroups.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(null, getUsersGroupsResp.QueryResult);
                }
            }
        }

        /// <summary>
        /// Builds the table cell that holds the recipient type radio buttons. It runs only once per
        /// controller instance, because the cell field is checked for null first.
        /// CurrentWorkflowHookType.Value must not be null here, since Equals is called on it.
        /// </summary>
        public override void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element() {
            if (this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 == null) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
                cell.Controller = this;
                cell.Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2";
                cell.ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2;
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 = cell;
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Proposal opening tasks only allow the role owner selection
                if (this.Model.CurrentWorkflowHookType.Value.Equals("ProposalOpenning")) {
                    this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element();
                    this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
                    return;
                }

                // In every other case all four radios are added in order 1 to 4. A line break
                // follows each of the first three, so each option sits on its own line.
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3);
                this.InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element();
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
            }
        }

        // Create user codes list
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection CreateUserCodesList(Fenlalio.CommonLibrary.Collections.CustomList<UserCodesDataContract> userCodes) {
            // Turns the service's user code contracts into a string node collection, one node per
            // code, keeping the service order.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection result = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNodeCollection();

            // When the input is null, Value is left as set by the collection's constructor. When
            // the input is empty, Value becomes an empty node with zero children.
            if (userCodes != null) {
                result.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode> {};
                foreach (var user in userCodes) {
                    result.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(user.Code));
                }
            }

            return result;
        }

        /// <summary>
        /// Clears any cached users group tree data before the base action runs, so each new opening
        /// of the dialog rebuilds the tree.
        /// </summary>
        protected override ActionResult SelectInternal() {
            // If previously initialized remove the cached nodes
            if (this.Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY)) {
                this.Model.RemoveElementData(USERSGROUPS_FLAT_TREE_DATA_KEY);
            }

            return base.SelectInternal();
        }

        #region Users Groups flat tree element transformation

        /// <summary>
        /// Initializes the "_fltUsersGroupTree" element.
        /// </summary>
        public override void InitializeUsersGroupTreeElement() {
            // The base initializer runs first. Then the tree is pointed at
            // USERSGROUPS_FLAT_TREE_DATA_KEY, so its rows come from the model's element data under
            // that key.
            base.InitializeUsersGroupTreeElement();

            Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData data = null;
            this._fltUsersGroupTree.DataKey = USERSGROUPS_FLAT_TREE_DATA_KEY;
            // The data is built only when the key is absent, so repeated initialization in one
            // model lifetime reuses the rows already stored.
            if (!this.Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY)) {
                data = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeData();
                // The object is stored before its settings are filled in. This works because the
                // model keeps the same reference that the lines below change.
                this.Model.AddElementData(USERSGROUPS_FLAT_TREE_DATA_KEY, data);
                // The tree is shown fully expanded, without sorting, paging or row checkboxes.
                // Expand and collapse boxes are kept.
                data.EnableSort = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                data.IsExpanded = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                data.ShowRowsCheckBoxes = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                data.ShowRowsExpandCollapseBoxes = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                data.UsePaging = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;

                // Add header row creator
                data.FlatTreeHeaderRowCreator = new AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators.UsersGroupTreeHeader() { Tag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.FlatTreeRowModelBase() { Identifier = "UsersGroupsTreeHeader" } };

                // Add context cell row creator
                data.AddContextCell(new UsersGroupSelectionSingleActionsCell());

                // One selectable row is added per available group, and each row is tagged with
                // that group's model. If AvaiableUsersGroups has no value, the tree has only the
                // header and the context cell.
                if (this.Model.AvaiableUsersGroups.HasValue) {
                    foreach (var userGroup in this.Model.AvaiableUsersGroups.Value) {
                        UsersGroupSelectionSingleUsersGroupRow userGroupRow = new UsersGroupSelectionSingleUsersGroupRow() {
                            Tag = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupSelectionModelHelper(userGroup.Value, null)
                        };

                        data.AddItem(userGroupRow);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs a member search with the window and text set by FillQueryParameters. When
        /// maintainPreviousValues is true, the results are merged into the existing Users node,
        /// which must then already exist. Otherwise Users is replaced by a new node built from the
        /// results only.
        /// </summary>
        private void SearchUsers(bool maintainPreviousValues) {
            using (ReferencesServiceClient referencesClient = new ReferencesServiceClient()) {
                UserRefSearchMembersRequestMessage queryReq = new UserRefSearchMembersRequestMessage(this.CurrentUserContext);
                this.FillQueryParameters(queryReq);
                UserRefSearchMembersResponseMessage queryResp = referencesClient.UserRefSearchMembers(queryReq);

                if (maintainPreviousValues) {
                    AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.Users.Value, queryResp.QueryResult);
                } else {
                    this.Model.Users.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(null, queryResp.QueryResult);
                }
            }
        }

        /// <summary>
        /// Fetches the company's member codes from the users service on every call, rather than
        /// reading the cached CompanyUserCodes. Each user search therefore sends the current member
        /// list.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord GetUserCodes() {
            using (UsersServiceClient usersClient = new UsersServiceClient()) {
                UserGetMembersCodeByCompanyCodeRequestMessage usersGetCodesMsg = new UserGetMembersCodeByCompanyCodeRequestMessage(this.CurrentUserContext);

                usersGetCodesMsg.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;
                var usersGetCodesResp = usersClient.UserGetMembersCodeByCompanyCode(usersGetCodesMsg);

                return CreateUserCodesSearchList(usersGetCodesResp.QueryResult.Items);
            }
        }

        /// <summary>
        /// Builds a flat string list of codes. Null input gives an empty list rather than null.
        /// </summary>
        private Fenlalio.CommonLibrary.Collections.StringListDataRecord CreateUserCodesSearchList(Fenlalio.CommonLibrary.Collections.CustomList<UserCodesDataContract> userCodes) {
            Fenlalio.CommonLibrary.Collections.StringListDataRecord result = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();

            if (userCodes != null) {
                foreach (var user in userCodes) {
                    result.Add(user.Code);
                }
            }
            return result;
        }

        /// <summary>
        /// Handles a change of recipient type. The tree cache is dropped first, so the users group
        /// table is rebuilt from fresh tree data.
        /// </summary>
        protected override ActionResult RecipientTypeChangedInternal(FormCollection frmData) {
            if (this.Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY)) {
                this.Model.RemoveElementData(USERSGROUPS_FLAT_TREE_DATA_KEY);
            }

            // All four elements are re-initialized before any rendering, so each one reflects the
            // current model.
            this.InitializeUsersTableElement();
            this.InitializeBUTableElement();
            this.InitializeUSERSGROUPTableElement();
            this.InitializeConfirmElement();

            // The tables and the confirm button are written in this order into one writer. The
            // returned EmptyResult carries no content of its own; the response is the HTML written
            // here.
            using (var textWriter = this.CreateHtmlTextWriter()) {
                this._tblUsersTable.Render(textWriter);
                this._tblBUTable.Render(textWriter);
                this._tblUSERSGROUPTable.Render(textWriter);
                this._btnConfirm.Render(textWriter);
            }

            return new EmptyResult();
        }

        protected override ActionResult SearchUsersInternal() {
            // With no company user codes there is nothing to search within. The action then
            // returns an empty result and renders nothing.
            if (this.Model.CompanyUserCodes.Value != null && this.Model.CompanyUserCodes.Value.ChildNodesCount > 0) {
                // A new search always restarts at index 1. It fetches up to the default datasource
                // size and replaces, rather than appends to, any previous results.
                this.Model.UsersToAddStartIndex.Value = 1;
                this.Model.UsersToAddEndIndex.Value = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridDatasourceSize; // Default grid datasource size as the max search depth

                this.SearchUsers(false);
                this.InitializeUsersMatchingResultsElement();

                using (var textWriter = this.CreateHtmlTextWriter()) {
                    this._grdUsersMatchingResults.Render(textWriter);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Handle the selected user actions
        /// </summary>
        protected override ActionResult SelectUserInternal() {
            // A user owner always gets the current company as its owner company, and the USER key
            // type as a number string.
            return this.SelectOwner(
                this.SelectUserUserId,
                this.CurrentUserContext.CurrentCompanyCode,
                this.SelectUserUserCode,
                this.SelectUserDisplayName,
                ((int)KeyTypeDataContract.USER).ToString()
            );
        }

        protected override ActionResult SelectBUInternal() {
            if (this.Model.BUs != null && this.Model.BUs.HasValue)
            {
                // Finds the business unit whose UniqueIdentifier equals the posted code. Nodes
                // without a value are skipped.
                var selectedItem = this.Model.BUs.Value.FirstOrDefault(p_bu => p_bu.HasValue && p_bu.Value.UniqueIdentifier.Value == this.SelectBUBUCode);
                if (selectedItem != null)
                {
                    // The owner company is the unit's parent company, not the current company. The
                    // final true makes SelectOwner use the business unit access check.
                    return this.SelectOwner(
                        this.SelectBUBUId,
                        selectedItem.Value.ParentCompanyCode.Value,
                        this.SelectBUBUCode,
                        this.SelectBUBUName,
                        ((int)KeyTypeDataContract.BUSINESSUNIT).ToString(),
                        true);
                }
                else
                {
                    // A posted code that matches no loaded unit is treated as an error and raised
                    // as an exception, not returned as a message.
                    throw new Exception(string.Format("Could not load business unit with unique identifier '{0}'", this.SelectBUBUCode));
                }
            }
            // If no business units are loaded, no owner is set and nothing is rendered.
            return new EmptyResult();
        }

        protected override ActionResult SelectCompanyInternal() {
            // Uses the single company node built in ProcessSelectBoundArguments. The company code
            // is passed both as the owner company code and as the owner code.
            return this.SelectOwner(
                this.Model.Companies.Value[0].Value.Id.Value,
                this.Model.Companies.Value[0].Value.Code.Value,
                this.Model.Companies.Value[0].Value.Code.Value,
                this.Model.Companies.Value[0].Value.Name.Value,
                ((int)KeyTypeDataContract.COMPANY).ToString()
            );
        }

        /// <summary>
        /// Provides logic to handle the select user group owner
        /// </summary>
        protected override ActionResult SelectUsersGroupInternal() {
            // Matches the posted code against the UniqueIdentifier of the loaded available groups.
            // Only nodes with a value are considered, and the first match wins.
            if (this.Model.AvaiableUsersGroups != null && this.Model.AvaiableUsersGroups.HasValue) {
                var selectedItem = this.Model.AvaiableUsersGroups.Value.Where(p_usersGroup => p_usersGroup.HasValue && p_usersGroup.Value.UniqueIdentifier.Value == this.SelectUsersGroupUsersGroupCode).Select(p_userGroup => p_userGroup.Value).FirstOrDefault();

                if (selectedItem != null) {
                    // The constant 1 is passed as the owner id only to satisfy the HasValue check
                    // in SelectOwner. The group's own OwnerCompany is used as the owner company.
                    return this.SelectOwner(
                        1,
                        selectedItem.OwnerCompany.Value,
                        this.SelectUsersGroupUsersGroupCode,
                        this.SelectUsersGroupUsersGroupName,
                        ((int)KeyTypeDataContract.USERSGROUP).ToString()
                    );
                } else {
                    // An unknown group code raises an exception. If no groups are loaded at all,
                    // an empty result is returned instead.
                    throw new Exception(string.Format("Could not load team with unique identifier '{0}'", this.SelectUsersGroupUsersGroupCode));
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Provides logic to handle the select role owner
        /// </summary>
        protected override ActionResult SelectRoleInternal() {
            // A role has no local list, so its owner company is looked up through the procedure
            // teams service by the posted role code. The service client is disposed before
            // SelectOwner runs.
            AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeResponseMessage getRoleOwnerCompanyResp = null;
            using (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient proceduresTeamClient = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient()) {
                AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeRequestMessage req = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeRequestMessage(this.CurrentUserContext);
                req.UniqueIdentifier = this.SelectRoleRoleCode;

                getRoleOwnerCompanyResp = proceduresTeamClient.GetUsersGroupRoleOwnerCompanyCode(req);
            }

            // The owner is set only when the service returns a non-blank owner company code. A
            // null response, null result, or empty or whitespace code all fall through to the
            // exception below.
            if (getRoleOwnerCompanyResp != null && getRoleOwnerCompanyResp.QueryResult != null && !string.IsNullOrWhiteSpace(getRoleOwnerCompanyResp.QueryResult.OwnerCompanyCode)) {
                return this.SelectOwner(
                    1,
                    getRoleOwnerCompanyResp.QueryResult.OwnerCompanyCode,
                    this.SelectRoleRoleCode,
                    this.SelectRoleRoleName,
                    ((int)KeyTypeDataContract.ROLE).ToString()
                );
            }

            throw new Exception(string.Format("Could not load role with unique identifier '{0}'", this.SelectRoleRoleCode));
        }

        /// <summary>
        /// Finish the search process using the selected owner
        /// </summary>
        /// <param name="ownerId">Id of the selected item</param>
        /// <param name="p_companyOwnerCode">Company code of the task owner</param>
        /// <param name="ownerCode">Uniqueidentifier of the selected item</param>
        /// <param name="ownerName">Display name of the selected item</param>
        /// <param name="ownerType">Type of the selected item</param>
        /// <returns>Empty result</returns>
        private ActionResult SelectOwner(long? ownerId, string p_companyOwnerCode, string ownerCode, string ownerName, string ownerType, bool isBusinessUnit = false) {
            // Nothing happens unless there is an owner id, a non-empty owner code and a current
            // task id. With any of these missing, the result is an empty result that leaves the
            // dialog open.
            if (ownerId.HasValue && !string.IsNullOrEmpty(ownerCode) && this.Model.CurrentTaskId.HasValue) {

                // Searches every approval workflow hook, task group and task of the dossier's team
                // for the task whose Id equals CurrentTaskId. The first match is handled and the
                // method returns from inside the loops.
                foreach (var step in this.Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value) {
                    // This if has no braces, so it guards only the foreach over task groups. Hooks
                    // without task groups are skipped.
                    if (step.Value.RedefinedWorkflow.Value.TaksGroups.HasValue && step.Value.RedefinedWorkflow.Value.TaksGroups.Value !=null)
                    foreach (var group in step.Value.RedefinedWorkflow.Value.TaksGroups.Value) {
                        foreach (var task in group.Value.Tasks.Value)
                        {
                            if (task.Value.Id.Value == this.Model.CurrentTaskId.Value) {
                                // The current owner fields and the changed flag are saved, so that
                                // restoreOwner can undo the edit when a validation below refuses
                                // the save.
                                var previousOwnerLabel = task.Value.Template.Value.OwnerLabel.Value;
                                var previousOwnerCode = task.Value.Template.Value.OwnerCode.Value;
                                var previousOwnerType = task.Value.Template.Value.OwnerType.Value;
                                var previousOwnerCompanyCode = task.Value.Template.Value.OwnerCompanyCode.Value;
                                var previousTaskChanged = task.Value.TaskChanged.Value;
                                Action restoreOwner = () => {
                                    task.Value.Template.Value.OwnerLabel.Value = previousOwnerLabel;
                                    task.Value.Template.Value.OwnerCode.Value = previousOwnerCode;
                                    task.Value.Template.Value.OwnerType.Value = previousOwnerType;
                                    task.Value.Template.Value.OwnerCompanyCode.Value = previousOwnerCompanyCode;
                                    task.Value.TaskChanged.Value = previousTaskChanged;
                                };
                                // The label is the URL-decoded display name. When no name was
                                // posted, the owner code is used instead, so the label is never
                                // left empty while a code is present.
                                task.Value.Template.Value.OwnerLabel.Value = string.IsNullOrEmpty(ownerName) ? ownerCode : HttpUtility.UrlDecode(ownerName);
                                task.Value.Template.Value.OwnerCode.Value = ownerCode;
                                task.Value.Template.Value.OwnerType.Value = ownerType;
                                task.Value.Template.Value.OwnerCompanyCode.Value = p_companyOwnerCode;
                                // The flag is set before the save, so the task sent to the service
                                // is marked as changed.
                                task.Value.TaskChanged.Value = true;
                                // save only modified task
                                #region Save team

                                string assignPPIProcedureBackupDocName =
                                 AlneDex.Mvc.Marketplace.Helpers.TeamHelper.GetProfileDocUniqueNameByPPIUniqueIdentifier(this.Model.CurrentDossier.Value.PPI.Value,
                                 step.Value.ProcedureHookName.Value);

                                // fall back to teams initial backup name
                                assignPPIProcedureBackupDocName = assignPPIProcedureBackupDocName == null ?
                                    this.Model.CurrentDossier.Value.ProfileDocUniqueName.Value : assignPPIProcedureBackupDocName;
                                // The validate-then-save path runs only in WIDGET view mode, for a
                                // stored dossier with an id above 0 and a team. Otherwise control
                                // goes to the simpler save further down, which has no validation
                                // or rollback.
                                if ((string)this.Model.ViewMode == "WIDGET" && this.Model.CurrentDossier.HasValue)
                                {
                                    long? dossierId = this.Model.CurrentDossier.Value.Id.Value;

                                    if (dossierId > 0 && dossierId.HasValue && this.Model.CurrentDossier.Value.Team.HasValue)
                                    {
                                        // A non-null result is the error text naming the duplicate
                                        // user. The save is then refused and the owner fields set
                                        // above are put back as they were.
                                        if (DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(this.Model.CurrentDossier.Value.Team) != null)
                                        {
                                            // The duplicate check is run a second time here only
                                            // to get its message text for the panel.
                                            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.ERROR, DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(this.Model.CurrentDossier.Value.Team));
                                            restoreOwner();
                                            return new EmptyResult();
                                        }

                                        // A true result means the chosen owner fails the team's
                                        // access check for the resolved profile document. The
                                        // owner is rolled back and nothing is saved.
                                        if (this.ValidateTeamsAreaAlert(this.Model.CurrentDossier.Value.Team.Value, ownerCode, assignPPIProcedureBackupDocName, isBusinessUnit))
                                        {
                                            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.ERROR, BusinessLineSentences.TenderingMessages.ProcedureTeamTaskOwnerHaveNoAccessToPPI.Value);
                                            restoreOwner();
                                            return new EmptyResult();
                                        }
                                        // Unassigned tasks do not stop the save. An error message
                                        // is only added to the parent model's messages, and that
                                        // collection is created first if it is null.
                                        if (DossierHelper.ProcedureTeamHasMissAssignTasks(this.Model.CurrentDossier.Value.Team))
                                        {
                                            if (this.Model.ParentModel.Messages == null)
                                                this.Model.ParentModel.Messages = new Fenlalio.CommonLibrary.Messages.MessageCollection();

                                            // adicionar uma mensagem de erro a perguntar se o user quer continuar à mesma
                                            this.Model.ParentModel.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                                            {
                                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.ERROR,
                                                Text = BusinessLineSentences.TenderingMessages.BuyerDossierEditAssignErrorTeamValidation.Value
                                            });
                                        }


                                        AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamResponseMessage saveProcedureTeamResp = null;
                                        using (AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient workflowSuppClient = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient())
                                        {
                                            AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage saveProcedureTeamReq = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage(this.CurrentUserContext);
                                            // The request carries only the changed task plus the
                                            // whole team, both converted from the view model to
                                            // service contracts.
                                            saveProcedureTeamReq.ApprovalTask = AlneDex.Mvc.Marketplace.Workflow.Models.WorkflowModelsAdapter.Transform(task.Value);
                                            saveProcedureTeamReq.ProcedureTeam = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.CurrentDossier.Value.Team.Value);

                                            saveProcedureTeamResp = workflowSuppClient.SaveTeam(saveProcedureTeamReq);
                                        }

                                        // The saved team from the service is merged back into the
                                        // model team, so the model holds what the service
                                        // returned. A null response leaves the model as it was
                                        // edited.
                                        if (saveProcedureTeamResp != null)
                                        {
                                            AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.CurrentDossier.Value.Team.Value, saveProcedureTeamResp.SavedProcedureTeam);
                                        }

                                        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                                        {
                                            // After a successful widget save the dossier's
                                            // dismiss-workflow flag is always set to false.
                                            AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerDossierDismissWorkflowRequestMessage updateReq = new AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerDossierDismissWorkflowRequestMessage(this.CurrentUserContext);
                                            updateReq.BuyerDossierUniqueID = (string)this.Model.CurrentDossier.Value.UniqueIdentifier;
                                            updateReq.BuyerDossierDismissWorkflow = false;
                                            tenderingClient.UpdateBuyerDossierDismissWorkflow(updateReq);
                                        }

                                        #endregion

                                        // Passes the Workflow controller, the
                                        // ProcedureWorkflowView view and the RefreshTaskOwner
                                        // action to the modal close helper, so the view that
                                        // opened the dialog can refresh the owner shown.
                                        this.CloseModalAndCallOpenerAction("Workflow", "ProcedureWorkflowView", "RefreshTaskOwner");

                                        return new EmptyResult();
                                    }
                                }

                                // Outside the widget path the team is saved only when it carries a
                                // PPI unique identifier. If it does not, the owner change stays in
                                // the model unsaved, but the dialog is still closed.
                                if (this.Model.CurrentDossier.Value.Team.HasValue && this.Model.CurrentDossier.Value.Team.Value.PPIUniqueIdentifier.HasValue)
                                {
                                    #region Save team

                                    AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamResponseMessage saveProcedureTeamResp = null;
                                    using (AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient workflowSuppClient = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient())
                                    {
                                        AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage saveProcedureTeamReq = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage(this.CurrentUserContext);
                                        saveProcedureTeamReq.ApprovalTask = AlneDex.Mvc.Marketplace.Workflow.Models.WorkflowModelsAdapter.Transform(task.Value);
                                        saveProcedureTeamReq.ProcedureTeam = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.CurrentDossier.Value.Team.Value);

                                        saveProcedureTeamResp = workflowSuppClient.SaveTeam(saveProcedureTeamReq);
                                    }

                                    if (saveProcedureTeamResp != null)
                                    {
                                        AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.CurrentDossier.Value.Team.Value, saveProcedureTeamResp.SavedProcedureTeam);
                                    }

                                    #endregion
                                }

                                // Reached after either a non-widget save or a skipped save. In
                                // both cases the dialog is closed and the opener is asked to
                                // refresh.
                                this.CloseModalAndCallOpenerAction("Workflow", "ProcedureWorkflowView", "RefreshTaskOwner");
                                return new EmptyResult();
                            }
                        }
                    }
                }
            }

            // Reached only when no task in the team matches CurrentTaskId, or the first guard
            // failed. No owner is changed.
            return new EmptyResult();
        }

        // Assignee gets save, so same method as workflow to check for correct assignment to user and user directly taskmanager/assignee of group
        private bool ValidateTeamsAreaAlert(AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel team, string usercode, string profileDocUniqueName, bool isBusinessUnit)
        {
            // Returns true when the owner should be blocked. Users, companies, groups and roles
            // use the general team area check, and business units use their own variant. Both
            // check against the task manager permission level.
            if (!isBusinessUnit)
                return DossierHelper.ValidateTeamsAreaAlert(team, usercode, profileDocUniqueName, AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.TASKMANAGER);
            return DossierHelper.ValidateTeamsAreaBusinessUnitAlert(team, usercode, profileDocUniqueName, AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.TASKMANAGER);
        }

        /// <summary>
        /// Handles paging in the users results grid. New rows are fetched only when the requested
        /// page ends past the rows already loaded. Otherwise the grid is just re-rendered from the
        /// model.
        /// </summary>
        protected override ActionResult UsersSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber) {
            // Invalidate results if necessary
            if (endIdx > this.Model.Users.Value.ChildNodesCount) {
                // Appended rows start after those already loaded.
                this.Model.UsersToAddStartIndex.Value = (this.ModelStorageEnabled ? Math.Max(startIdx, Convert.ToInt32(this.Model.Users.Value.ChildNodesCount)) : startIdx) + 1;
                // Example: with 20 rows loaded, model storage on, and a request for indices 20 to
                // 30, the window becomes 21 to 31. With storage off it is startIdx + 1 to 31.
                this.Model.UsersToAddEndIndex.Value = endIdx + 1;

                // With model storage on, the new rows are appended to the stored Users node. With
                // it off, Users is replaced by the fetched window only.
                this.SearchUsers(this.ModelStorageEnabled);
            }

            // The page number is stored and the grid rendered even when nothing was fetched.
            this.RefreshUsersGrid(pageNumber);

            return new EmptyResult();
        }

        /// <summary>
        /// Handles paging in the business unit grid. A new window is fetched only when the page
        /// ends past the loaded units, the last end index is known, and the requested start is at
        /// or beyond it. If BUToAddEndIndex has no value, the grid just re-renders the loaded
        /// units.
        /// </summary>
        protected override ActionResult BUsMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber) {
            // Invalidate results if necessary
            if (endIdx > this.Model.BUs.Value.ChildNodesCount) {
                if (this.Model.BUToAddEndIndex.HasValue && startIdx >= this.Model.BUToAddEndIndex.Value.Value) {
                    this.Model.BUToAddStartIndex.Value = this.Model.BUToAddEndIndex.Value + 1;
                    // Example: with a last end of 50 and DefaultGridDatasourceSize set to 50, the
                    // next window is 51 to 101. The setting must be present and an integer,
                    // otherwise int.Parse throws.
                    this.Model.BUToAddEndIndex.Value = this.Model.BUToAddStartIndex.Value + int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

                    // New units are merged into the existing BUs node rather than replacing it.
                    this.PerformBUSearch(true);
                }
            }

            this.RefreshBUsGrid(pageNumber);
            return new EmptyResult();
        }

        #region Helpers

        /// <summary>
        /// Builds the member search parameters. The typed text is wrapped in '%' on both sides, so
        /// "abc" is sent as "%abc%". The member codes are fetched anew through GetUserCodes.
        /// </summary>
        private void FillQueryParameters(UserRefSearchMembersRequestMessage req) {
            req.QueryParameters = new UserRefSearchMembersQueryParametersDataContract() {
                InputText = '%' + SearchUsersInputText + '%',
                UserCodes = this.GetUserCodes(),
            };

            // Without a stored window the search starts at 1 and, by default, ends at twice the
            // grid page size. For example, a page size of 10 gives indices 1 to 20.
            if (this.Model.UsersToAddStartIndex.HasValue) {
                req.QueryParameters.StartIdx = this.Model.UsersToAddStartIndex.Value;
            } else {
                req.QueryParameters.StartIdx = 1;
            }

            if (this.Model.UsersToAddEndIndex.HasValue) {
                req.QueryParameters.EndIdx = this.Model.UsersToAddEndIndex.Value;
            } else {
                // Search for next page as well for check money
                req.QueryParameters.EndIdx = 2 * Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;                
            }
        }

        /// <summary>
        /// Switches the users grid to numeric paging. When a page number is stored and the grid has
        /// an active paginator, it moves to that page using the default page size.
        /// </summary>
        private void SetUsersGridState() {
            this._grdUsersMatchingResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMERIC);
            if (this.Model.UsersToAddPageNumber.HasValue && this._grdUsersMatchingResults.ActivePaginator != null) {
                this._grdUsersMatchingResults.ActivePaginator.CurrentPage = this.Model.UsersToAddPageNumber.Value.Value;
                this._grdUsersMatchingResults.ActivePaginator.PageSize = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
            }
        }

        /// <summary>
        /// Same as SetUsersGridState, but for the business unit grid and its stored page number.
        /// </summary>
        private void SetBUGridState() {
            this._grdBUsMatchingResults.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMERIC);
            if (this.Model.BUToAddPageNumber.HasValue && this._grdBUsMatchingResults.ActivePaginator != null) {
                this._grdBUsMatchingResults.ActivePaginator.CurrentPage = this.Model.BUToAddPageNumber.Value.Value;
                this._grdBUsMatchingResults.ActivePaginator.PageSize = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
            }
        }

        /// <summary>
        /// The page number is stored before the grid is initialized, so that SetUsersGridState,
        /// which reads it, moves the paginator to the requested page.
        /// </summary>
        private void RefreshUsersGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();

            this.Model.UsersToAddPageNumber.Value = pageNumber;
            this.InitializeUsersMatchingResultsElement();

            this.SetUsersGridState();

            // The grid HTML is written directly to the response writer. Callers return an
            // EmptyResult afterward.
            using (var textWriter = this.CreateHtmlTextWriter()) {
                this._grdUsersMatchingResults.Render(textWriter);
            }
        }

        /// <summary>
        /// Same sequence as RefreshUsersGrid, for the business unit grid and BUToAddPageNumber.
        /// </summary>
        private void RefreshBUsGrid(int pageNumber) {
            this.UpdateCurrentContextUrl();

            this.Model.BUToAddPageNumber.Value = pageNumber;
            this.InitializeBUsMatchingResultsElement();

            this.SetBUGridState();

            using (var textWriter = this.CreateHtmlTextWriter()) {
                this._grdBUsMatchingResults.Render(textWriter);
            }
        }

        /// <summary>
        /// Fetches business units for the window set by FillBUQueryParameters. The results are
        /// either merged into the existing BUs node or used to replace it, depending on
        /// maintainPreviousValues.
        /// </summary>
        private void PerformBUSearch(bool maintainPreviousValues) {
            using (AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient bUClient = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage queryReq = new AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage(this.CurrentUserContext);
                this.FillBUQueryParameters(queryReq);
                AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeResponseMessage queryResp = bUClient.GetBusinessUnitsByCompanyCode(queryReq);

                if (maintainPreviousValues) {
                    AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(
                        this.Model.BUs.Value, 
                        queryResp.QueryResult);
                } else {
                    this.Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(
                        null, 
                        queryResp.QueryResult);
                }
            }
        }

        /// <summary>
        /// Always searches the current company. A missing start index gives 1, and a missing end
        /// index gives the DefaultGridDatasourceSize app setting, which must parse as an integer.
        /// </summary>
        private void FillBUQueryParameters(AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage req) {
            req.CompanyCode = this.CurrentUserContext.CurrentCompanyCode;

            if (this.Model.BUToAddStartIndex.HasValue) {
                req.StartIdx = this.Model.BUToAddStartIndex.Value.Value;
            } else {
                req.StartIdx = 1;
            }

            if (this.Model.BUToAddEndIndex.HasValue) {
                req.EndIdx = this.Model.BUToAddEndIndex.Value.Value;
            } else {
                req.EndIdx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
        }

        #endregion
    }
}
