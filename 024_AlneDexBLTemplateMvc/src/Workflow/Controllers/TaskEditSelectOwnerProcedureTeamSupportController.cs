/*
 * Backs the dialog that picks the owner of one workflow task in a dossier's procedure team. The
 * owner can be a company member, a business unit, the current company, a users group or a role.
 * ProcessSelectBoundArguments fills each candidate list on the model from the users, references,
 * business unit and procedure team services, but only where that list has no value yet. The search
 * and paging actions grow the user and business unit lists in index windows and write only the
 * affected grid as the response. Each Select*Internal action finds the chosen owner's company and
 * owner type and hands them to SelectOwner. SelectOwner writes them onto the task whose Id equals
 * CurrentTaskId, runs the team checks, saves the team and closes the dialog through the opener's
 * RefreshTaskOwner action.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.FlatTreeRowCreators;
using System.Configuration;
using AlneDex.Mvc.Marketplace.ProcedureTeams;
using AlneDex.BLTemplate.Mvc.Workflow.Models.Generated;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers {
    /// <summary>
    /// Controller for view TaskEditSelectOwnerProcedureTeamSupport
    /// </summary>

    public class TaskEditSelectOwnerProcedureTeamSupportController : global::AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated.TaskEditSelectOwnerProcedureTeamSupportControllerGenerated	
    {

        #region Variables

        private const string BU = "BU";
        private const string USER = "USER";
        private const string COMPANY = "COMPANY";
        private const string USERSGROUP = "USERSGROUP";

        /// <summary>
        /// Key under which the users group flat tree data is kept in the model's element data.
        /// InitializeUsersGroupTreeElement builds the tree only while this key is absent.
        /// SelectInternal and RecipientTypeChangedInternal remove it so that the next build reads
        /// the current AvaiableUsersGroups list.
        /// </summary>
        public const string USERSGROUPS_FLAT_TREE_DATA_KEY = "UsersGroupsTree";

        #endregion

        #region MVCViewController

        /// <summary>
        /// Processes page bound arguments
        /// </summary>
        protected override void ProcessSelectBoundArguments() 
        {

            // The base call runs before the checks below, so each HasValue test sees whatever the
            // base processing has already left on the model.
            base.ProcessSelectBoundArguments();

            // The member codes of the current company are fetched only while the model has none;
            // the Users lookup below depends on this list.
            if (!Model.CompanyUserCodes.HasValue)
            {
                using (global::AlneDex.Services.Community.Contracts.Users.UsersServiceClient proxyUsers = new global::AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    global::AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeRequestMessage reqGetMembers = new global::AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeRequestMessage(this.CurrentUserContext)
                    {
                        CompanyCode = this.CurrentUserContext.CurrentCompanyCode
                    };

                    global::AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeResponseMessage resGetMembers = proxyUsers.UserGetMembersCodeByCompanyCode(reqGetMembers);
                
                    // When the service returns a null item list, CreateUserCodesList leaves its
                    // Value unassigned, so that unassigned value is what gets stored here.
                    Model.CompanyUserCodes.Value = CreateUserCodesList(resGetMembers.QueryResult.Items).Value;
                }
            }

            // Users is looked up only when at least one member code exists; with zero codes Users
            // is left as it was, and SearchUsersInternal also refuses to search.
            if (!Model.Users.HasValue && Model.CompanyUserCodes.HasValue && Model.CompanyUserCodes.Value.ChildNodesCount > 0)
            {
                using (global::AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient proxyReferences = new global::AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                {
                    // The codes are copied out of the StringValueNode tree into a plain string
                    // list, because the request contract takes a list of strings.
                    global::Fenlalio.CommonLibrary.Collections.StringListDataRecord codeCol = new global::Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode node in Model.CompanyUserCodes.Value)
                    {
                        codeCol.Add(node.Value);
                    }

                    global::AlneDex.Services.Marketplace.Contracts.References.GetUserRefsByCodeRequestMessage reqGetUsers = new global::AlneDex.Services.Marketplace.Contracts.References.GetUserRefsByCodeRequestMessage(this.CurrentUserContext)
                    {
                        UserCodes = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(codeCol)
                    };

                    global::AlneDex.Services.Marketplace.Contracts.References.GetUserRefsByCodeResponseMessage resGetUsers = proxyReferences.GetUserRefsByCode(reqGetUsers);

                    // A missing response, a missing list or an empty list all lead to an empty
                    // NodeBase rather than leaving Users unset, so later code that walks or counts
                    // Users.Value has a collection to work on.
                    if (resGetUsers != null && resGetUsers.UsersRef != null && resGetUsers.UsersRef.Count > 0)
                    {
                        Model.Users.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(null, resGetUsers.UsersRef);
                    }
                    else
                    {
                        Model.Users.Value = new NodeBase<UserRefModelValueNode>();
                    }
                }
            }

            //BUS
            if (!Model.BUs.HasValue)
            {
                // The proxy is disposed in finally, so it is released even when the request or the
                // Transform call throws.
                global::AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient proxyBU = null;
                try
                {
                    proxyBU = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient();
                    global::AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage reqGetBUs = new global::AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage(this.CurrentUserContext);

                    reqGetBUs.CompanyCode = CurrentUserContext.CurrentCompanyCode;    
                    // StartIdx 1 with EndIdx Int64.MaxValue asks for every business unit of the
                    // company in one call. Later page fetches in PerformBUSearch use the BUToAdd
                    // window instead.
                    reqGetBUs.StartIdx = 1;
                    reqGetBUs.EndIdx = Int64.MaxValue;

                    global::AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeResponseMessage resGetBUs = proxyBU.GetBusinessUnitsByCompanyCode(reqGetBUs);
                    Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(null, resGetBUs.QueryResult);
                }
                finally
                {
                    if (proxyBU != null)
                        proxyBU.Dispose();
                }
            }

            //companies
            if (!Model.Companies.HasValue)
            {
                global::AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient proxyCompany = null;
                try
                {
                    proxyCompany = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient();
                    global::AlneDex.Services.Marketplace.Contracts.References.GetCompanyRefByCodeRequestMessage reqGetCompanyByCode = new global::AlneDex.Services.Marketplace.Contracts.References.GetCompanyRefByCodeRequestMessage(this.CurrentUserContext);

                    reqGetCompanyByCode.Code = CurrentUserContext.CurrentCompanyCode;    

                    global::AlneDex.Services.Marketplace.Contracts.References.GetCompanyRefByCodeResponseMessage resGetCompanyByCode = proxyCompany.GetCompanyRefByCode(reqGetCompanyByCode);
                  
                    // Companies ends up holding exactly one node, the current company.
                    // SelectCompanyInternal relies on this by reading index 0.
                    Model.Companies.Value = new NodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode>();
                    Model.Companies.Value.AddChildNode(new AlneDex.Mvc.Marketplace.References.Models.CompanyRefModelValueNode(AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(null, resGetCompanyByCode.QueryResult)));

                }
                finally
                {
                    if (proxyCompany != null)
                        proxyCompany.Dispose();
                }
            }

            //teams
            if(!Model.AvaiableUsersGroups.HasValue)
            {
                global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient proxyTeams = null;
                try
                {
                    proxyTeams = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient();

                    global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetActiveUsersGroupsByCompanyRequestMessage reqGetUsersGroup = new global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetActiveUsersGroupsByCompanyRequestMessage(this.CurrentUserContext);

                    // Every active users group owned by the current company is requested in a
                    // single window (1 to Int64.MaxValue). InitializeUsersGroupTreeElement turns
                    // each of them into one tree row.
                    reqGetUsersGroup.OwnerCompany = CurrentUserContext.CurrentCompanyCode;
                    reqGetUsersGroup.StartIdx = 1;
                    reqGetUsersGroup.EndIdx = Int64.MaxValue;

                    global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetActiveUsersGroupsByCompanyResponseMessage resGetUsersGroups = proxyTeams.GetActiveUsersGroupsByCompany(reqGetUsersGroup);
                    Model.AvaiableUsersGroups.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(null, resGetUsersGroups.QueryResult);
                }
                finally
                {
                    if (proxyTeams != null)
                        proxyTeams.Dispose();
                }
            }

        }

        /// <summary>
        /// Builds the table cell that holds the owner type radio buttons. The cell is built only
        /// once per controller instance. For the "ProposalOpenning" hook type only Radio2 is added.
        /// For any other hook type Radio1 to Radio4 are added in that order, each of the first
        /// three followed by a line break.
        /// </summary>
        public override void InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Element()
        {
 
            // The null check makes the build lazy: later calls reuse the cell and its children and
            // do not add the radio buttons a second time.
            if (_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 == null) 
            {

	            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2 = new MVCViewTableCell()
	            {

		            Controller = this,
		            Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblMain_trRow2_tdCell2",
		            ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2
	            };
                 
	            // A new child collection is assigned before any radio is added, so the cell holds
	            // only the elements chosen by the branch below.
	            _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>() ;

                // Equals is an exact, case-sensitive string match, so any other spelling of the
                // hook type falls through to the four-radio layout.
                if (Model.CurrentWorkflowHookType.Value.Equals("ProposalOpenning"))
                {
                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);
                }
                else
                {

                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio1Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1);

                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br1Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1);

                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio2Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2);

                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br2Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2);

                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio3Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3);

                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2br3Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3);

                    InitializeMainTaskFormContainerTableRow1Cell1MainRow2Cell2Radio4Element();
                    _frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2.ChildElements.Add(_frmMainTaskFormTblContainerTableTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4);
                }

            }

        }

        /// <summary>
        /// Wraps each user code in a StringValueNode under a new NodeBase. For a null input the
        /// returned collection keeps its Value unassigned. For an empty input it holds an empty
        /// NodeBase with zero children, which the ChildNodesCount guards treat as having no
        /// members.
        /// </summary>
        private StringValueNodeCollection CreateUserCodesList(CustomList<global::AlneDex.Services.Community.Contracts.Users.UserCodesDataContract> userCodes)
        {
            StringValueNodeCollection strCol = new StringValueNodeCollection();

            if (userCodes != null)
            {
                strCol.Value = new NodeBase<StringValueNode>();
                foreach (global::AlneDex.Services.Community.Contracts.Users.UserCodesDataContract user in userCodes)
                {
                    // The explicit string cast turns Code into the string that the StringValueNode
                    // constructor takes.
                    strCol.Value.AddChildNode(new StringValueNode((string)user.Code));
                }
            }
            
            return strCol;
        }

        protected override ActionResult SelectInternal()
        {
            // The stored tree data is dropped before the base select runs, so the tree is built
            // again from the groups loaded for this request and not from a previous request's
            // rows.
            if (this.Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY))
            {
                this.Model.RemoveElementData(USERSGROUPS_FLAT_TREE_DATA_KEY);
            }
            return base.SelectInternal();
        }

        public override void InitializeUsersGroupTreeElement()
        {
            // The base call runs first, so that _fltUsersGroupTree is available before its DataKey
            // is set below.
            base.InitializeUsersGroupTreeElement();

            MVCViewFlatTreeData fltUsersGroup = null;
            // DataKey is set on every call, including when the data already exists, so the element
            // can find the stored tree under the shared key.
            _fltUsersGroupTree.DataKey = USERSGROUPS_FLAT_TREE_DATA_KEY;
            // The tree data is created and filled only when it is missing. Once it is stored,
            // later calls leave its rows and settings as they are until one of the actions removes
            // the key.
            if (!Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY))
            {
                fltUsersGroup = new MVCViewFlatTreeData();
                this.Model.AddElementData(USERSGROUPS_FLAT_TREE_DATA_KEY, fltUsersGroup);
                // With sorting, row checkboxes and paging turned off, and rows expanded with
                // expand and collapse boxes, the whole list of groups shows as a single,
                // fixed-order tree.
                fltUsersGroup.EnableSort = global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                fltUsersGroup.IsExpanded = global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                fltUsersGroup.ShowRowsCheckBoxes = global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                fltUsersGroup.ShowRowsExpandCollapseBoxes = global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                fltUsersGroup.UsePaging = global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;

                UsersGroupTreeHeader headerCreator = new UsersGroupTreeHeader();
                // The header creator carries a FlatTreeRowModelBase tag whose Identifier is the
                // fixed string "UsersGroupsTreeHeader".
                headerCreator.Tag = new FlatTreeRowModelBase();
                headerCreator.Tag.Identifier = "UsersGroupsTreeHeader";
                fltUsersGroup.FlatTreeHeaderRowCreator = headerCreator;

                // One context cell of selection actions is added for the tree as a whole, not one
                // per row.
                fltUsersGroup.AddContextCell(new UsersGroupSelectionSingleActionsCell());

                // Without loaded groups the tree has only its header and context cell, and no
                // rows.
                if (Model.AvaiableUsersGroups.HasValue)
                {
                    foreach (AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode node in Model.AvaiableUsersGroups.Value)
                    {
                        UsersGroupSelectionSingleUsersGroupRow row = new UsersGroupSelectionSingleUsersGroupRow();
                        // Each row is tagged with a helper built from that group's model and a
                        // null second argument.
                        row.Tag = new UsersGroupSelectionModelHelper(node.Value, null);
                        fltUsersGroup.AddItem(row);
                    }
                }
            }
        }

        #endregion

        #region MVCAction
        /// <summary>
        /// Performs search for users based on criteria introduced on the page.
        /// </summary>
        /// <param name="maintainPreviousValues">If true will search for additional Users.</param>
        private void SearchUsers(bool maintainPreviousValues)
        {
            using (global::AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient proxyReferences = new global::AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
            {
                global::AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersRequestMessage reqSearchUsers = new global::AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersRequestMessage(this.CurrentUserContext);

                // FillQueryParameters also keeps the search text in step with the model and calls
                // the users service again for the company's member codes, so one search makes two
                // service calls.
                FillQueryParameters(reqSearchUsers, maintainPreviousValues);

                global::AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersResponseMessage resSearchUsers = proxyReferences.UserRefSearchMembers(reqSearchUsers);

                // With maintainPreviousValues the results are merged into the existing Users.Value
                // through the two-argument Transform. Otherwise a new node built from a null
                // target replaces the list.
                if (maintainPreviousValues)
                {
                    AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(Model.Users.Value, resSearchUsers.QueryResult);
                }
                else
                {
                    Model.Users.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(null, resSearchUsers.QueryResult);
                }
            }
        }

        /// <summary>
        /// Gets the company user codes 
        /// </summary>
        private global::Fenlalio.CommonLibrary.Collections.StringListDataRecord GetUserCodes()
        {
            // The member codes are read fresh from the users service on every call; the codes
            // already held in Model.CompanyUserCodes are not used here.
            global::Fenlalio.CommonLibrary.Collections.StringListDataRecord codeColection = null;
            using (global::AlneDex.Services.Community.Contracts.Users.UsersServiceClient proxyUsers = new global::AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                global::AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeRequestMessage reqGetMembers = new global::AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeRequestMessage(this.CurrentUserContext)
                {
                    CompanyCode = this.CurrentUserContext.CurrentCompanyCode
                };
                global::AlneDex.Services.Community.Contracts.Users.UserGetMembersCodeByCompanyCodeResponseMessage resGetMembers = proxyUsers.UserGetMembersCodeByCompanyCode(reqGetMembers);
                // A null item list yields an empty code list here, because
                // CreateUserCodesSearchList always returns a new list.
                codeColection = CreateUserCodesSearchList(resGetMembers.QueryResult.Items);
            }
            return codeColection;
        }

        /// <summary>
        /// Builds the list of user codes used as search filter.
        /// </summary>
        /// <param name="userCodes">The company user codes.</param>
        private global::Fenlalio.CommonLibrary.Collections.StringListDataRecord CreateUserCodesSearchList(CustomList<global::AlneDex.Services.Community.Contracts.Users.UserCodesDataContract> userCodes)
        {
            // Unlike CreateUserCodesList, this returns an empty list for null input, never an
            // unset value, so the request's UserCodes is always assigned.
            global::Fenlalio.CommonLibrary.Collections.StringListDataRecord codeCol = new global::Fenlalio.CommonLibrary.Collections.StringListDataRecord();

            if (userCodes != null)
            {
                foreach (global::AlneDex.Services.Community.Contracts.Users.UserCodesDataContract user in userCodes)
                {
                    codeCol.Add(user.Code);
                }
            }

            return codeCol;
        }

        /// <summary>
        /// Fills searchUsers parameters with input values on the page.
        /// </summary>
        /// <param name="req">Message to be fill with parameter values.</param>
        /// <param name="maintainPreviousValues">True if only additional elements are looked for.</param>
        private void FillQueryParameters(global::AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersRequestMessage req, bool maintainPreviousValues)
        {
            // On a follow-up page fetch the text saved by the first search is put back into
            // SearchUsersInputText, so the appended rows use the same filter even if the box has
            // changed. A fresh search stores the current box text for those later fetches.
            if (maintainPreviousValues)
	        {
                SearchUsersInputText = Model.UserToSearch.Value;
	        }
	        else
	        {
                Model.UserToSearch.Value = SearchUsersInputText;
            }

            req.QueryParameters = new global::AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersQueryParametersDataContract();
            // The text is wrapped in '%' on both sides. For example, "ann" becomes "%ann%", and an
            // empty box gives "%%".
            req.QueryParameters.InputText = '%' + SearchUsersInputText + '%';
            // UserCodes limits the search to the company's member codes fetched just now.
            req.QueryParameters.UserCodes = GetUserCodes();
            // The window defaults to 1 through twice DefaultGridPageSize. For example, a page size
            // of 10 gives 1 to 20. SearchUsersInternal and
            // UsersSearchMatchingResultsGoToPageInternal set both indices before searching, so
            // these defaults apply only when the model has neither.
            if (Model.UsersToAddStartIndex.HasValue)
            {
                req.QueryParameters.StartIdx = (long?)Model.UsersToAddStartIndex.Value;
            }
            else
            {
                req.QueryParameters.StartIdx = 1;
            }
            if (Model.UsersToAddEndIndex.HasValue)
            {
                req.QueryParameters.EndIdx = (long?)Model.UsersToAddEndIndex.Value;
            }
            else
            {
                req.QueryParameters.EndIdx = 2 * Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
            }
        }
        
        /// <summary>
        /// Sets the paging info of the Users's result gid.
        /// </summary>
        private void SetUsersGridState()
        {
            // The alphabetic paging style is set before ActivePaginator is read. When there is no
            // paginator afterwards, the stored page number is not applied.
            bool paginationEnabled = _grdUsersMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.AlphaPages);
            if (Model.UsersToAddPageNumber.HasValue && _grdUsersMatchingResults.ActivePaginator != null)
            {
                // The stored page number is applied together with DefaultGridPageSize as the page
                // size, so the grid's pages line up with the window sizes used in
                // FillQueryParameters.
                _grdUsersMatchingResults.ActivePaginator.CurrentPage = Model.UsersToAddPageNumber.Value.Value;
                _grdUsersMatchingResults.ActivePaginator.PageSize = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
            }
        }

        /// <summary>
        /// Sets the paging info of the BU's result gid.
        /// </summary>
        private void SetBUGridState()
        {
            bool paginationEnabled = _grdBUsMatchingResults.SetCurrentPagingStyle(PaginatorStyleType.AlphaPages);

            if (Model.BUToAddPageNumber.HasValue && _grdBUsMatchingResults.ActivePaginator != null)
            {
                // The same steps as SetUsersGridState, applied to the business unit grid with the
                // BUToAddPageNumber value.
                _grdBUsMatchingResults.ActivePaginator.CurrentPage = Model.BUToAddPageNumber.Value.Value;
                _grdBUsMatchingResults.ActivePaginator.PageSize = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridPageSize;
            }
        }

        /// <summary>
        /// Refreshes both the Users matching results grid and the view.
        /// </summary>
        /// <param name="pageNumber">The page number to jump to.</param> 
        private void RefreshUsersGrid(int pageNumber)
        {
            // Order matters: the page number is stored first because SetUsersGridState reads it,
            // and the grid element is built again so it reflects Users.Value after any append.
            this.UpdateCurrentContextUrl();
            Model.UsersToAddPageNumber.Value = pageNumber;

            InitializeUsersMatchingResultsElement();
            SetUsersGridState();

            //Render UI
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // Only the grid markup is written, and the action then returns EmptyResult, so the
                // response body is this fragment alone.
                _grdUsersMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Refreshes both the BU's matching results grid and the view.
        /// </summary>
        /// <param name="pageNumber">The page number to jump to.</param> 
        private void RefreshBUsGrid(int pageNumber)
        {
            // Same order as RefreshUsersGrid: store BUToAddPageNumber, rebuild the grid from
            // BUs.Value, apply the paging state, then write only the grid.
            this.UpdateCurrentContextUrl();
            Model.BUToAddPageNumber.Value = pageNumber;

            InitializeBUsMatchingResultsElement();
            SetBUGridState();

            //Render UI
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _grdBUsMatchingResults.Render(writer);
            }
        }

        /// <summary>
        /// Fetches the current company's business units for the window set by
        /// FillBUQueryParameters. With maintainPreviousValues true the result is merged into the
        /// existing BUs.Value; otherwise it replaces the list.
        /// </summary>
        private void PerformBUSearch(bool maintainPreviousValues)
        {
            using (global::AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient proxyBU = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient())
            {
                global::AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage reqGetBU = new global::AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage(this.CurrentUserContext);

                FillBUQueryParameters(reqGetBU);

                global::AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeResponseMessage resGetBU = proxyBU.GetBusinessUnitsByCompanyCode(reqGetBU);

                if (maintainPreviousValues)
                {
                    AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(Model.BUs.Value, resGetBU.QueryResult);
                }
                else
                {
                    Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(null, resGetBU.QueryResult);
                }
            }
        }

        /// <summary>
        /// Fills searchBUS parameters with input values on the page.
        /// </summary>
        /// <param name="req">Message to be fill with parameter values.</param>
        private void FillBUQueryParameters(global::AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage req)
        {
            // The company is always the current user's company; only the start and end indices
            // vary between calls.
            req.CompanyCode = CurrentUserContext.CurrentCompanyCode;

            if (Model.BUToAddStartIndex.HasValue)
            {
                req.StartIdx = (long?)Model.BUToAddStartIndex.Value;
            }
            else
            {
                // The start index falls back to 1 when BUToAddStartIndex has never been set.
                req.StartIdx = 1;
            }
            if (Model.BUToAddEndIndex.HasValue)
            {
                req.EndIdx = (long?)Model.BUToAddEndIndex.Value;
            }
            else
            {
                
                // The fallback end index comes from the DefaultGridDatasourceSize app setting.
                // int.Parse throws when that setting is missing or is not a whole number.
                req.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
        }

        #endregion

        #region selects

        protected override ActionResult RecipientTypeChangedInternal(FormCollection frmData)
        {
            // The tree data is removed first, so rebuilding the users group table below creates a
            // fresh tree from AvaiableUsersGroups.
            if (this.Model.HasElementData(USERSGROUPS_FLAT_TREE_DATA_KEY))
            {
                this.Model.RemoveElementData(USERSGROUPS_FLAT_TREE_DATA_KEY);
            }
            // All four sections are rebuilt and written every time, whichever recipient type was
            // chosen. They appear in the response in this order: users table, business unit table,
            // users group table, confirm button.
            this.InitializeUsersTableElement();
            this.InitializeBUTableElement();
            this.InitializeUSERSGROUPTableElement();
            this.InitializeConfirmElement();

            //Render UI
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _tblUsersTable.Render(writer);
                _tblBUTable.Render(writer);
                _tblUSERSGROUPTable.Render(writer);
                _btnConfirm.Render(writer);
            }
            return new EmptyResult();
        }

        protected override ActionResult SearchUsersInternal()
        {
            // A search runs only when the company has at least one member code. Otherwise the
            // action returns an empty response and nothing is written.
            if (Model.CompanyUserCodes.Value != null && Model.CompanyUserCodes.Value.ChildNodesCount > 0)
            {
                // A new search always starts over at window 1 through DefaultGridDatasourceSize
                // and replaces the user list (maintainPreviousValues false).
                Model.UsersToAddStartIndex.Value = 1;
                Model.UsersToAddEndIndex.Value = Fenlalio.CommonLibrary.Common.CommonSettings.DefaultGridDatasourceSize;
                SearchUsers(false);

                InitializeUsersMatchingResultsElement();

                //Render UI
                using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    _grdUsersMatchingResults.Render(writer);
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult SelectUserInternal()
        {
            // A user owner always takes the current company as its owner company, with the
            // PROC_USR key type passed as the enum's integer value in text.
            return SelectOwner(SelectUserUserId, CurrentUserContext.CurrentCompanyCode, SelectUserUserCode, SelectUserDisplayName, ((int)global::AlneDex.Services.Marketplace.Contracts.References.KeyTypeDataContract.PROC_USR).ToString());
        }

        protected override ActionResult SelectBUInternal()
        {
            GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode bu = null;
            if (Model.BUs != null && Model.BUs.HasValue)
            {
                // The business unit is matched on UniqueIdentifier equal to SelectBUBUCode, and
                // nodes without a value are skipped. The first match supplies the parent company
                // code passed on to SelectOwner.
                bu = Model.BUs.Value.Where(p_bu => p_bu.HasValue && p_bu.Value.UniqueIdentifier.Value == SelectBUBUCode).FirstOrDefault();
                if (bu != null)
                {
                    return SelectOwner(SelectBUBUId, bu.Value.ParentCompanyCode.Value, SelectBUBUCode, SelectBUBUName, ((int)global::AlneDex.Services.Marketplace.Contracts.References.KeyTypeDataContract.PROC_BU).ToString());
                }
                else
                {
                    // A code that matches no loaded business unit raises an exception. When BUs
                    // has no value at all, the action returns an empty result instead.
                    throw new Exception(string.Format("Could not load business unit with unique identifier '{0}'", SelectBUBUCode));
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult SelectCompanyInternal()
        {
            // The single company node loaded in ProcessSelectBoundArguments supplies the id. Its
            // code is passed both as the owner company and as the owner code, with the PROC key
            // type.
            return SelectOwner(Model.Companies.Value[0].Value.Id.Value, Model.Companies.Value[0].Value.Code.Value, Model.Companies.Value[0].Value.Code.Value, Model.Companies.Value[0].Value.Name.Value, ((int)global::AlneDex.Services.Marketplace.Contracts.References.KeyTypeDataContract.PROC).ToString());
        }

        protected override ActionResult SelectUsersGroupInternal()
        {
            AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModel usersGroup = null;
            if (Model.AvaiableUsersGroups != null && Model.AvaiableUsersGroups.HasValue)
            {
                // The group is matched on UniqueIdentifier against SelectUsersGroupUsersGroupCode,
                // and its OwnerCompany becomes the owner company. SelectOwner uses ownerId only
                // for its HasValue check, so the constant 1 only lets the call pass that check.
                usersGroup = Model.AvaiableUsersGroups.Value.Where(p_usersGroup => p_usersGroup.HasValue && p_usersGroup.Value.UniqueIdentifier.Value == SelectUsersGroupUsersGroupCode).Select(p_usersGroup => p_usersGroup.Value).FirstOrDefault();
                if (usersGroup != null)
                {
                    return SelectOwner(1, usersGroup.OwnerCompany.Value, SelectUsersGroupUsersGroupCode, SelectUsersGroupUsersGroupName, ((int)global::AlneDex.Services.Marketplace.Contracts.References.KeyTypeDataContract.PROC_FUNC).ToString());
                }
                else
                {
                    throw new Exception(string.Format("Could not load team with unique identifier '{0}'", SelectUsersGroupUsersGroupCode));
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The role's owner company is not on the model, so it is requested from the procedure team
        /// service by the role's unique identifier. A missing response, a missing result or a blank
        /// code raises an exception, and no owner is set.
        /// </summary>
        protected override ActionResult SelectRoleInternal()
        {
            global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeResponseMessage response = null;
            using (global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient proxyTeams = new global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient())
            {
                global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeRequestMessage reqGetCompany = new global::AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeRequestMessage(this.CurrentUserContext);

                reqGetCompany.UniqueIdentifier = SelectRoleRoleCode;

                response = proxyTeams.GetUsersGroupRoleOwnerCompanyCode(reqGetCompany);
            }
            if (response != null && response.QueryResult != null && !string.IsNullOrWhiteSpace(response.QueryResult.OwnerCompanyCode))
            {
                return SelectOwner(1, response.QueryResult.OwnerCompanyCode, SelectRoleRoleCode, SelectRoleRoleName, ((int)global::AlneDex.Services.Marketplace.Contracts.References.KeyTypeDataContract.PROC_FUNC_RL).ToString());
            }
            else
            {
                throw new Exception(string.Format("Could not load role with unique identifier '{0}'", SelectRoleRoleCode));
            }
        }

        /// <summary>
        /// Does nothing and returns EmptyResult unless ownerId has a value, OwnerCode is not empty
        /// and CurrentTaskId is set. It walks hooks, then task groups, then tasks, and acts on the
        /// first task whose Id equals CurrentTaskId. Every path inside that match returns, so at
        /// most one task is changed per call. If no task matches, the model is left untouched.
        /// </summary>
        private ActionResult SelectOwner(long? ownerId, string p_companyOwnerCode, string OwnerCode, string OwnerName, string OwnerType)
        {
            if (ownerId.HasValue && !string.IsNullOrEmpty(OwnerCode) && Model.CurrentTaskId.HasValue)
            {
                foreach (ProcedureWorkflowHookModelValueNode approvalWorkflowHook in Model.CurrentDossier.Value.Team.Value.ApprovalWorkflowHooks.Value)
                {
                    // Hooks whose redefined workflow has no task groups are skipped.
                    if (approvalWorkflowHook.Value.RedefinedWorkflow.Value.TaksGroups.HasValue)
                    {
                        foreach (ApprovalWorkflowTaskGroupModelValueNode approvalWorkflowTaskGroup in approvalWorkflowHook.Value.RedefinedWorkflow.Value.TaksGroups.Value)
                        {
                            foreach (ApprovalWorkflowTaskModelValueNode approvalWorkflowTask in approvalWorkflowTaskGroup.Value.Tasks.Value)
                            {
                                if (approvalWorkflowTask.Value.Id.Value == Model.CurrentTaskId.Value)
                                {
                                    // The task's five current values are captured before they are
                                    // overwritten, so restoreOwner can put the task back exactly
                                    // as it was when a check rejects the new owner.
                                    var previousOwnerLabel = approvalWorkflowTask.Value.Template.Value.OwnerLabel.Value;
                                    var previousOwnerCode = approvalWorkflowTask.Value.Template.Value.OwnerCode.Value;
                                    var previousOwnerType = approvalWorkflowTask.Value.Template.Value.OwnerType.Value;
                                    var previousOwnerCompanyCode = approvalWorkflowTask.Value.Template.Value.OwnerCompanyCode.Value;
                                    var previousTaskChanged = approvalWorkflowTask.Value.TaskChanged.Value;
                                    Action restoreOwner = () =>
                                    {
                                        approvalWorkflowTask.Value.Template.Value.OwnerLabel.Value = previousOwnerLabel;
                                        approvalWorkflowTask.Value.Template.Value.OwnerCode.Value = previousOwnerCode;
                                        approvalWorkflowTask.Value.Template.Value.OwnerType.Value = previousOwnerType;
                                        approvalWorkflowTask.Value.Template.Value.OwnerCompanyCode.Value = previousOwnerCompanyCode;
                                        approvalWorkflowTask.Value.TaskChanged.Value = previousTaskChanged;
                                    };
                                    // The label is the URL-decoded display name, with the code as
                                    // a fallback when no name is sent. For example, "Sales%20Team"
                                    // becomes "Sales Team", and a '+' in the name also decodes to
                                    // a space.
                                    approvalWorkflowTask.Value.Template.Value.OwnerLabel.Value = string.IsNullOrEmpty(OwnerName) ? OwnerCode : HttpUtility.UrlDecode(OwnerName);
                                    approvalWorkflowTask.Value.Template.Value.OwnerCode.Value = OwnerCode;
                                    approvalWorkflowTask.Value.Template.Value.OwnerType.Value = OwnerType;
                                    approvalWorkflowTask.Value.Template.Value.OwnerCompanyCode.Value = p_companyOwnerCode;
                                    // The task is flagged as changed before any check below runs.
                                    // If a check then rejects the owner, the previous values are
                                    // put back on the model and nothing is saved.
                                    approvalWorkflowTask.Value.TaskChanged.Value = true;


                                    bool sendDuplicateMsgOnWidget = false;

                                    // The duplicate check runs against the team after the new
                                    // owner has been written, so an owner who would repeat a user
                                    // within a step's tasks is caught. A non-null result is the
                                    // error text, and the helper is called a second time to obtain
                                    // it for the message panel.
                                    if (DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team) != null)
                                    {
                                        //error
                                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(Model.CurrentDossier.Value.Team));
                                        restoreOwner();
                                        return new EmptyResult();
                                    }

                                    // When ValidateTeamsAreaAlert returns true for this owner
                                    // code, the dossier's profile document name and the ACTION
                                    // permission level, the change is undone and the
                                    // ProcedureTeamTaskOwnerHaveNoAccessToPPI message is shown.
                                    if (DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, OwnerCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value, AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract.ACTION))
                                    {
                                        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureTeamTaskOwnerHaveNoAccessToPPI.Value);
                                        restoreOwner();
                                        return new EmptyResult();
                                    }

                                    // Tasks without an assignment do not block the change. They
                                    // only set a flag that adds an error message to the parent
                                    // model in widget mode; the non-widget branch does not read
                                    // this flag.
                                    if (DossierHelper.ProcedureTeamHasMissAssignTasks(Model.CurrentDossier.Value.Team))
                                    {
                                        sendDuplicateMsgOnWidget = true;
                                    }

                                    // In "WIDGET" mode, for a dossier that has an Id above 0 and a
                                    // team, the team is saved and the dossier's dismiss-workflow
                                    // flag is cleared. Every other case goes to the else branch,
                                    // which saves only when the team has a PPIUniqueIdentifier.
                                    if ((string)this.Model.ViewMode == "WIDGET" && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Id.Value > 0 && Model.CurrentDossier.Value.Team.HasValue)
                                    {
                                        if (sendDuplicateMsgOnWidget)
                                        {
                                            // The parent's message collection is created on first
                                            // use, so the error can be added even when no earlier
                                            // message exists.
                                            if (this.Model.ParentModel.Messages == null)
                                            {
                                                this.Model.ParentModel.Messages = new Fenlalio.CommonLibrary.Messages.MessageCollection();
                                            }

                                            this.Model.ParentModel.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                                            {
                                                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                                                Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierEditAssignErrorTeamValidation.Value
                                            });
                                        }

                                        AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamResponseMessage resUpdateTeamSave = null;
                                        using (global::AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient workflowSupportProxy = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient())
                                        {
                                            global::AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage reqUpdateSaveTeam = new global::AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage(this.CurrentUserContext)
                                            {
                                                // The request carries both the changed task and the
                                                // whole team, each converted to its service contract
                                                // by its adapter.
                                                ApprovalTask = AlneDex.Mvc.Marketplace.Workflow.Models.WorkflowModelsAdapter.Transform(approvalWorkflowTask.Value),
                                                ProcedureTeam = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.CurrentDossier.Value.Team.Value)

                                            };
                                            resUpdateTeamSave = workflowSupportProxy.SaveTeam(reqUpdateSaveTeam);
                                        }

                                        // The saved team returned by the service is merged back
                                        // into the model's team. With a null response the model
                                        // keeps the values written above.
                                        if (resUpdateTeamSave != null)
                                        {
                                            AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.CurrentDossier.Value.Team.Value, resUpdateTeamSave.SavedProcedureTeam);
                                        }

                                        // The dossier's dismiss-workflow flag is set to false
                                        // after the save, whether or not the save returned a
                                        // response.
                                        using (global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxyBuyerDossier = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                                        {
                                            global::AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerDossierDismissWorkflowRequestMessage reqUpdateDismissbuyerDossier = new global::AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerDossierDismissWorkflowRequestMessage(this.CurrentUserContext);

                                            reqUpdateDismissbuyerDossier.BuyerDossierUniqueID = (string)Model.CurrentDossier.Value.UniqueIdentifier;
                                            reqUpdateDismissbuyerDossier.BuyerDossierDismissWorkflow = false;

                                            proxyBuyerDossier.UpdateBuyerDossierDismissWorkflow(reqUpdateDismissbuyerDossier);
                                        }

                                        // Closes the dialog and calls the RefreshTaskOwner action
                                        // of the opener's Workflow ProcedureWorkflowDossierView,
                                        // so the opener shows the new owner.
                                        this.CloseModalAndCallOpenerAction("Workflow", "ProcedureWorkflowDossierView", "RefreshTaskOwner");

                                        return new EmptyResult();
                                    }
                                    else
                                    {
                                        // Without a PPIUniqueIdentifier on the team, nothing is
                                        // sent to the service. The new owner stays only on the
                                        // model, and the dialog is still closed.
                                        if (Model.CurrentDossier.Value.Team.HasValue && Model.CurrentDossier.Value.Team.Value.PPIUniqueIdentifier.HasValue)
                                        {
                                            AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamResponseMessage resUpdateTeamSave = null;
                                            using (global::AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient workflowSupportProxy = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient())
                                            {
                                                global::AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage reqUpdateSaveTeam = new global::AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.SaveTeamRequestMessage(this.CurrentUserContext)
                                                {
                                                    ApprovalTask = AlneDex.Mvc.Marketplace.Workflow.Models.WorkflowModelsAdapter.Transform(approvalWorkflowTask.Value),
                                                    ProcedureTeam = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.CurrentDossier.Value.Team.Value)

                                                };
                                                resUpdateTeamSave = workflowSupportProxy.SaveTeam(reqUpdateSaveTeam);
                                            }

                                            if (resUpdateTeamSave != null)
                                            {
                                                AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(Model.CurrentDossier.Value.Team.Value, resUpdateTeamSave.SavedProcedureTeam);
                                            }
                                        }
                                        this.CloseModalAndCallOpenerAction("Workflow", "ProcedureWorkflowDossierView", "RefreshTaskOwner");

                                        return new EmptyResult();
                                    }
                                    
                                }
                            }
                        }
                    }
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult UsersSearchMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // More users are fetched only when the requested end lies beyond the rows already
            // loaded. The new window starts just after the larger of startIdx and the loaded
            // count. For example, with 20 users loaded and startIdx 20, endIdx 30, the window
            // becomes 21 to 31 and the results are appended to the list.
            if (endIdx > Model.Users.Value.ChildNodesCount)
            {
                Model.UsersToAddStartIndex.Value = Math.Max(startIdx, Convert.ToInt32(Model.Users.Value.ChildNodesCount)) + 1;
                Model.UsersToAddEndIndex.Value = endIdx + 1;
                SearchUsers(true);
            }
            // The grid is refreshed in every case, so a page that is already loaded needs no
            // service call.
            RefreshUsersGrid(pageNumber);
            return new EmptyResult();
        }

        protected override ActionResult BUsMatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // A further business unit fetch needs three conditions: the requested end lies beyond
            // the loaded count, BUToAddEndIndex has been set, and startIdx has reached that end.
            // When BUToAddEndIndex was never set, only the page number changes.
            if (endIdx > Model.BUs.Value.ChildNodesCount)
            {
                if (Model.BUs.Value == null)
                {
                    Model.BUToAddEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"])- 1;
                }
                if (Model.BUToAddEndIndex.HasValue)
                {
                    if (startIdx >= Model.BUToAddEndIndex.Value)
                    {
                        // The next window starts right after the previous end and reaches
                        // DefaultGridDatasourceSize further. For example, with the setting at 50,
                        // a previous end of 50 and startIdx 50, the window becomes 51 to 101 and
                        // the results are merged into BUs.
                        Model.BUToAddStartIndex.Value = Model.BUToAddEndIndex.Value + 1;
                        Model.BUToAddEndIndex.Value = Model.BUToAddStartIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                        PerformBUSearch(true);
                    }
                }
            }
            // The grid is refreshed whether or not a fetch happened, using the page number given
            // by the caller.
            RefreshBUsGrid(pageNumber);
            return new EmptyResult();
        }
        #endregion
    }
}
