/*
 * Builds the view-element tree for a grid listing matching users, each row with a name and a
 * "Select" link, plus a separator row of the users table. InitializeUsersMatchingResultsElement
 * creates the grid bound to Model.Users and adds a numbered paginator when a value is present. It
 * also adds two header columns and a row-creator lambda that calls
 * InitializeUserCodeP2GenUserNameElement and InitializeSelectLinkP3GenElement once per item. Built
 * elements are cached in controller fields, and null checks on those fields make each initializer
 * run once. The grid field is set before any later step reads it.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;
    using Fenlalio.CommonLibrary.Helpers;
    
    
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowDossierViewModel>
    {

        /// <summary>
        /// Lazily builds _grdUsersMatchingResults and hangs it under _tblUsersTableTrRow2TdCell1.
        /// Rows are not built here; the RowCreator set near the end builds them later from
        /// Model.Users.
        /// </summary>
        public virtual void InitializeUsersMatchingResultsElement()
        {
            // Guard makes repeat calls no-ops, so the grid, its paginator and header columns are
            // added only once per controller instance.
            if ((_grdUsersMatchingResults == null))
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show an
                // empty string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultGridValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated linksHolder = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid grid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.grdUsersMatchingResults");
                grid.Controller = this;
                grid.Id = "grdUsersMatchingResults";
                // A lambda rather than a value, so the grid reads Model.Users when it is
                // evaluated, not at construction time.
                grid.ValueNode = (() => 
                {
                    return this.Model.Users;
                }
                );
                // The parent cell field is read now, so whatever it holds at this moment becomes
                // the parent; its initializer has to run first.
                grid.ParentElement = _tblUsersTableTrRow2TdCell1;
                grid.HelpText = defaultGridValueWrapper;
                grid.Title = defaultGridValueWrapper;
                grid.TableCssClass = "FenlalioGrid";
                grid.IsSelectable = false;
                // The field must be set before the paginator below, which is built from
                // _grdUsersMatchingResults and would otherwise receive null.
                linksHolder._grdUsersMatchingResults = grid;
                // A paginator is attached only when the users node carries a value, because its
                // constructor reads ChildNodesCount and HasMoreChildNodes from that value.
                if (((this.Model.Users.Value != null) 
                            == true))
                {
                    // Page numbering comes from the child node count and the has-more flag of the
                    // current result set.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid newPaginaor_11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.Users.Value.ChildNodesCount, this.Model.Users.Value.HasMoreChildNodes, _grdUsersMatchingResults);
                    // Changing page posts back to UsersSearchMatchingResultsGoToPage on this
                    // controller's own area and controller name.
                    newPaginaor_11.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    newPaginaor_11.PostBackTrigger.AreaName = AREA_NAME;
                    newPaginaor_11.PostBackTrigger.ActionName = "UsersSearchMatchingResultsGoToPage";
                    newPaginaor_11.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    this._grdUsersMatchingResults.Paginators.Add(newPaginaor_11);
                    // The new paginator is both added to the list and made the active one, so the
                    // grid renders with it.
                    this._grdUsersMatchingResults.ActivePaginator = newPaginaor_11;
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn newGridHeaderColumn_filteredChildNode_12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.tdUserCodeP2Gen@");
                // This Id must equal the HeaderId of the cells built in the row creator, or name
                // cells will not line up with this header.
                newGridHeaderColumn_filteredChildNode_12.Id = "grdUsersMatchingResults_thUserCode";
                newGridHeaderColumn_filteredChildNode_12.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                newGridHeaderColumn_filteredChildNode_12.DisplayOrderBy = false;
                this._grdUsersMatchingResults.HeaderColumns.Add(newGridHeaderColumn_filteredChildNode_12);
                // The selector header has a null key and empty text, giving an untitled column
                // above the "Select" links.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn newGridHeaderColumn_filteredChildNode_13 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                newGridHeaderColumn_filteredChildNode_13.Id = "grdUsersMatchingResults_thSelector";
                newGridHeaderColumn_filteredChildNode_13.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                newGridHeaderColumn_filteredChildNode_13.DisplayOrderBy = false;
                this._grdUsersMatchingResults.HeaderColumns.Add(newGridHeaderColumn_filteredChildNode_13);
                // Called once per user item with its row index; the index is passed on so every
                // span and link Id in the row is unique.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<UserRefModelValueNode> createRow_10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<UserRefModelValueNode>((int rowIdxUsersSearchMatchingResults, UserRefModelValueNode item) => 
                    {
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow newGridRow_usersSearchMatchingResults = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdUsersMatchingResults, rowIdxUsersSearchMatchingResults, null);
                        newGridRow_usersSearchMatchingResults.Controller = this;
                        // Visibility is copied from the grid when the row is created, so a later
                        // change to the grid does not reach rows already built.
                        newGridRow_usersSearchMatchingResults.IsVisible = _grdUsersMatchingResults.IsVisible;
                        // Clicking a row opens the user quick preview (Index action of
                        // UserQuickPreview in the Marketplace Users area), passing the user's Code
                        // as "code".
                        newGridRow_usersSearchMatchingResults.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewQuickPreviewClickTrigger
                                {
                                    Controller = this,
                                    ApplicationName = "Marketplace",
                                    ActionName = "Index",
                                    AreaName = "Users",
                                    ControllerName = "UserQuickPreview",
                                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                                        new[] {
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                                {
                                                    Name = "code",
                                                    Value = ((UserRefModelGenerated)item.Value).Code
                                                }})});
                        // Hovering the row targets the same quick preview with the same "code"
                        // argument as the click trigger.
                        newGridRow_usersSearchMatchingResults.OnMouseHover.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewQuickPreviewTrigger
                                {
                                    Controller = this,
                                    ApplicationName = "Marketplace",
                                    ActionName = "Index",
                                    AreaName = "Users",
                                    ControllerName = "UserQuickPreview",
                                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                                        new[] {
                                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                                {
                                                    Name = "code",
                                                    Value = ((UserRefModelGenerated)item.Value).Code
                                                }})});
                        // Cell Id is a fixed string, so it repeats across rows; the per-row unique
                        // Ids are on the span and link inside it.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn userCodeColumn_filteredChildNode_31 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newGridRow_usersSearchMatchingResults, null);
                        userCodeColumn_filteredChildNode_31.Id = "grdUsersMatchingResultstd_thUserCode";
                        // Links this cell to the "grdUsersMatchingResults_thUserCode" header
                        // column.
                        userCodeColumn_filteredChildNode_31.HeaderId = "grdUsersMatchingResults_thUserCode";
                        newGridRow_usersSearchMatchingResults.Columns.Add(userCodeColumn_filteredChildNode_31);
                        // The span is built with this cell as parent, then added to the cell's
                        // Elements; both steps are needed for it to render here.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan newSpan_14 = this.InitializeUserCodeP2GenUserNameElement(userCodeColumn_filteredChildNode_31, item, rowIdxUsersSearchMatchingResults);
                        userCodeColumn_filteredChildNode_31.Elements.Add(newSpan_14);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn selectorColumn_filteredChildNode_32 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newGridRow_usersSearchMatchingResults, null);
                        selectorColumn_filteredChildNode_32.Id = "grdUsersMatchingResultstd_thSelector";
                        // Links this cell to the selector header column with empty text.
                        selectorColumn_filteredChildNode_32.HeaderId = "grdUsersMatchingResults_thSelector";
                        newGridRow_usersSearchMatchingResults.Columns.Add(selectorColumn_filteredChildNode_32);
                        // Builds the "Select" link for this user; it carries the id, code and
                        // display name that the SelectUser action receives.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink newLink_p3Gen_filteredChildNode_33 = this.InitializeSelectLinkP3GenElement(selectorColumn_filteredChildNode_32, item, rowIdxUsersSearchMatchingResults);
                        selectorColumn_filteredChildNode_32.Elements.Add(newLink_p3Gen_filteredChildNode_33);
                        return newGridRow_usersSearchMatchingResults;
                    }
                    );
                // Pairs the Model.Users collection with the row lambda, so one row is produced per
                // UserRefModel node.
                _grdUsersMatchingResults.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<UserRefModelValueNode, UserRefModel>(this.Model.Users, createRow_10);
                // The node identifier is attached only when Users exists and is enabled; its Name
                // equals the grid Id "grdUsersMatchingResults".
                if (((object.ReferenceEquals(this.Model.Users, null) != true) 
                            && (this.Model.Users.IsEnabled == true)))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newNodeIdentifier_34 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Users);
                    newNodeIdentifier_34.Name = "grdUsersMatchingResults";
                    this.Model.Users.NodeId = newNodeIdentifier_34;
                }
            }
        }
        
        /// <summary>
        /// Builds the span showing a user's display name in the name column for one row. It takes
        /// the parent cell, the user node and the row index used to make its Id unique.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeUserCodeP2GenUserNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement userCodeColumn, UserRefModelValueNode item, int rowIdxUsersSearchMatchingResults)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan newSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            newSpan.Controller = this;
            // With row index 3 this gives "tdUserCodeP2Gen_spnUserName_3", and the node identifier
            // below uses the same string.
            newSpan.Id = string.Format("tdUserCodeP2Gen_spnUserName_{0}", rowIdxUsersSearchMatchingResults);
            newSpan.ValueNode = (() => 
            {
                return ((UserRefModelGenerated)item.Value).DisplayName;
            }
            );
            newSpan.ParentElement = userCodeColumn;
            // Text is the DisplayName node only when the item has a value and that name has a
            // value; otherwise Text is null and the span shows nothing.
            newSpan.Text = (((item.HasValue 
                        && (((UserRefModelGenerated)item.Value).DisplayName.HasValue == true)) 
                        ? ((UserRefModelGenerated)item.Value).DisplayName : null));
            // Runs only when Text is a format wrapper. It writes each format value, with "" for
            // missing ones, as {sentence:"", value} into the data-sentencevalues attribute.
            if ((newSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (newSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                {
                    // The sentence part is always empty; only the value slot carries data, and
                    // missing values become "" rather than null.
                    values.Add(new {sentence = "", value = (value.HasValue ? value.Value : "")});
                }
                newSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Tags the DisplayName node with an identifier only when the item has a value, the
            // name node is non-null and it is enabled.
            if (((item.HasValue && (((UserRefModelGenerated)item.Value).DisplayName != null)) && (((UserRefModelGenerated)item.Value).DisplayName.IsEnabled == true)))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newNodeIdentifier_35 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((UserRefModelGenerated)item.Value).DisplayName);
                newNodeIdentifier_35.Name = string.Format("tdUserCodeP2Gen_spnUserName_{0}", rowIdxUsersSearchMatchingResults);
                ((UserRefModelGenerated)item.Value).DisplayName.NodeId = newNodeIdentifier_35;
            }
            return newSpan;
        }
        
        /// <summary>
        /// Builds the per-row "Select" link, whose click makes an Ajax GET to SelectUser carrying
        /// the row user's id, code and display name.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeSelectLinkP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement selectorColumn, UserRefModelValueNode item, int rowIdxUsersSearchMatchingResults)
        {
            // One "Select" wrapper is shared by HelpText, Title and Text, so tooltip, title and
            // label all read "Select".
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper defaultLinkValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink newLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.lnkSelectLinkP3Gen@");
            newLink.Controller = this;
            // With row index 0 the Id is "lnkSelectLinkP3Gen_0"; without the index every row's
            // link would share one Id.
            newLink.Id = string.Format("lnkSelectLinkP3Gen_{0}", rowIdxUsersSearchMatchingResults);
            newLink.ParentElement = selectorColumn;
            newLink.HelpText = defaultLinkValueWrapper;
            newLink.Title = defaultLinkValueWrapper;
            newLink.Text = defaultLinkValueWrapper;
            // Wrapped in a delegate that returns false, so the link always opens in the same
            // window.
            newLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    }
                    );
            // Same sentence-values serialization as for the span; it only takes effect if Text is
            // a StringFormatValueWrapper.
            if ((newLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (newLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                {
                    values.Add(new {sentence = "", value = (value.HasValue ? value.Value : "")});
                }
                newLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Clicking sends a GET by Ajax to SelectUser on this controller and blocks the form
            // while the request runs.
            newLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "SelectUser",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                    new[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                // The user's Id, Code and DisplayName become the userId, userCode
                                // and displayName arguments.
                                Name = "userId",
                                Value = item.Value.Id
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "userCode",
                                Value = ((UserRefModelGenerated)item.Value).Code
                            },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                            {
                                Name = "displayName",
                                Value = ((UserRefModelGenerated)item.Value).DisplayName
                            }})});
            // Passes the link to GetServiceActionConfiguration under the
            // "TaskEditSelectOwnerProcedureTeamSupport.SelectUser" key, after all triggers are
            // attached.
            this.GetServiceActionConfiguration(new [] {
                        "TaskEditSelectOwnerProcedureTeamSupport.SelectUser"}, newLink);
            return newLink;
        }
        
        /// <summary>
        /// Lazily builds the third separator row of the users table, parented to _tblUsersTable,
        /// with a single cell.
        /// </summary>
        public virtual void InitializeUsersTableRowSeparator3Element()
        {
            if ((_tblUsersTableTrRowSeparator3 == null))
            {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated linksHolder = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow newTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                newTableRow.Controller = this;
                newTableRow.Id = "tblUsersTable_trRowSeparator3";
                newTableRow.ParentElement = _tblUsersTable;
                // The row is stored in its field before the cell collection is set and the cell
                // initializer runs, so later steps and that initializer see a non-null row.
                linksHolder._tblUsersTableTrRowSeparator3 = newTableRow;
                _tblUsersTableTrRowSeparator3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // _tblUsersTableTrRowSeparator3TdCell1 is read only after this call, so whatever
                // the call leaves in that field is what gets added as the row's cell.
                this.InitializeUsersTableRowSeparator3Cell1Element();
                this._tblUsersTableTrRowSeparator3.Cells.Add(_tblUsersTableTrRowSeparator3TdCell1);
            }
        }
    }
}
