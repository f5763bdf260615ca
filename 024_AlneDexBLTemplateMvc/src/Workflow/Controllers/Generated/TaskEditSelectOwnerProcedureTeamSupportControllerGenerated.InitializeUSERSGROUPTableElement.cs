/*
 * Builds, on first use, the controller's view elements for the users-group selection table and the
 * opening levels of the buttons table. Each Initialize method runs only while its backing field is
 * null: it creates the element, sets its controller, id and parent, then calls each child's
 * initializer before adding that child to its own child list or cell list. So one call to the
 * outermost method builds the whole subtree depth first, and the order of the Add calls sets
 * render order. Fields that are already set are left as they are, so calling a method again, or
 * calling a child first, never replaces an instance. The table's visibility is computed from the
 * model each time it is read, and the finished tree element is passed to a hook.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    
    
    public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowDossierViewModel> {
        
        /// <summary>
        /// Builds the users-group table with four rows in this order: title, separator, tree row,
        /// closing separator. ParentElement is read from the container-cell field when this runs,
        /// so that field must already hold the cell. If it is null, the table's parent stays null,
        /// because a later assignment to the field does not update it.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableElement() {
            if ((this._tblUSERSGROUPTable == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTable = new MVCViewTable(null);
                ((MVCViewElement)(this._tblUSERSGROUPTable)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTable)).Id = "tblUSERSGROUPTable";
                ((MVCViewElement)(this._tblUSERSGROUPTable)).CssClass = "Form";
                ((MVCViewElement)(this._tblUSERSGROUPTable)).IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // The lambda runs each time visibility is read, so the table follows the
                        // current model rather than the model at build time. HasValue is checked
                        // first and short-circuits, so Value is never read when no recipient type
                        // is selected. object.Equals uses the value's own Equals. For a string
                        // value the match is exact and case-sensitive: "USERSGROUP" shows the
                        // table, while "UsersGroup" or an empty selection hides it.
                        return ((bool?)(base.Model.SelectedRecipientType.HasValue && object.Equals(base.Model.SelectedRecipientType.Value, "USERSGROUP")));
                    });
                ((MVCViewElement)(this._tblUSERSGROUPTable)).ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1;
                ((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTable)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its Add, so the child field is set by the
                // time it is read. If the child was built earlier, the existing instance is added
                // rather than a new one.
                this.InitializeUSERSGROUPTableRowTitleElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTable)).ChildElements)).Add(this._tblUSERSGROUPTableTrRowTitle);
                this.InitializeUSERSGROUPTableRowSeparatorElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTable)).ChildElements)).Add(this._tblUSERSGROUPTableTrRowSeparator);
                this.InitializeUSERSGROUPTableRow2Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTable)).ChildElements)).Add(this._tblUSERSGROUPTableTrRow2);
                this.InitializeUSERSGROUPTableRowSeparator3Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTable)).ChildElements)).Add(this._tblUSERSGROUPTableTrRowSeparator3);
            }
        }
        
        /// <summary>
        /// Title row with a single cell that holds the instruction text. Rows keep their cells in a
        /// typed cell collection, not in the generic child list that tables and cells use.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowTitleElement() {
            if ((this._tblUSERSGROUPTableTrRowTitle == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRowTitle = new MVCViewTableRow(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowTitle)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowTitle)).Id = "tblUSERSGROUPTable_trRowTitle";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowTitle)).ParentElement = this._tblUSERSGROUPTable;
                // The collection is created before the cell initializer is called, so the
                // following Add has a list to go into.
                this._tblUSERSGROUPTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                this.InitializeUSERSGROUPTableRowTitleCell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblUSERSGROUPTableTrRowTitle.Cells)).Add(this._tblUSERSGROUPTableTrRowTitleTdCell1);
            }
        }
        
        /// <summary>
        /// The only cell of the title row, with the instruction span as its one child.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowTitleCell1Element() {
            if ((this._tblUSERSGROUPTableTrRowTitleTdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRowTitleTdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowTitleTdCell1)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowTitleTdCell1)).Id = "tblUSERSGROUPTable_trRowTitle_tdCell1";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowTitleTdCell1)).ParentElement = this._tblUSERSGROUPTableTrRowTitle;
                ((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTableTrRowTitleTdCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's parent is read from this cell's field, and that field was assigned
                // just above. Because of this ordering, the span links to this cell and not to
                // null.
                this.InitializeSelectTheUsersGroupOrRoleYouWaGenElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTableTrRowTitleTdCell1)).ChildElements)).Add(this._spnSelectTheUsersGroupOrRoleYouWaGen);
            }
        }
        
        /// <summary>
        /// Creates the instruction span and attaches the same text to it as its help text, title
        /// and visible text.
        /// </summary>
        public virtual void InitializeSelectTheUsersGroupOrRoleYouWaGenElement() {
            if ((this._spnSelectTheUsersGroupOrRoleYouWaGen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text. Whatever that
                // instance yields appears in all three places.
                StringValueWrapper _SelectTheUsersGroupOrRoleYouWaGenContentWrapper_52fb = new StringValueWrapper("Select the users group or role you want to assign the task");
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._spnSelectTheUsersGroupOrRoleYouWaGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerProcedureTeam.spnSelectTheUsersGroupOrRoleYouWaGen");
                ((MVCViewElement)(this._spnSelectTheUsersGroupOrRoleYouWaGen)).Controller = this;
                ((MVCViewElement)(this._spnSelectTheUsersGroupOrRoleYouWaGen)).Id = "spnSelectTheUsersGroupOrRoleYouWaGen";
                ((MVCViewElement)(this._spnSelectTheUsersGroupOrRoleYouWaGen)).ParentElement = this._tblUSERSGROUPTableTrRowTitleTdCell1;
                ((MVCViewElement)(this._spnSelectTheUsersGroupOrRoleYouWaGen)).HelpText = _SelectTheUsersGroupOrRoleYouWaGenContentWrapper_52fb;
                ((MVCViewElement)(this._spnSelectTheUsersGroupOrRoleYouWaGen)).Title = _SelectTheUsersGroupOrRoleYouWaGenContentWrapper_52fb;
                // Text is assigned before the check below, so the check tests the runtime type of
                // this same wrapper.
                this._spnSelectTheUsersGroupOrRoleYouWaGen.Text = _SelectTheUsersGroupOrRoleYouWaGenContentWrapper_52fb;
                #region Description
                // The branch runs only when Text is a StringFormatValueWrapper. When it does, the
                // wrapper's format values are copied out so the page can read them from an
                // attribute.
                if ((this._spnSelectTheUsersGroupOrRoleYouWaGen.Text is StringFormatValueWrapper)) {
                    List<object> _sentenceValues_52fb = new List<object>();
                    StringFormatValueWrapper _SelectTheUsersGroupOrRoleYouWaGenContent = ((StringFormatValueWrapper)(this._spnSelectTheUsersGroupOrRoleYouWaGen.Text));
                    // Values are visited in their own order, and that order is kept in the list
                    // that is serialized.
                    foreach (IValueWrapper<string> valueContent_52fb in _SelectTheUsersGroupOrRoleYouWaGenContent.Values) {
                        // Each entry has an empty PreformatedText and the value's text, or an
                        // empty string when the value has none. For example, values "A" and an
                        // empty wrapper give [{PreformatedText:"", Text:"A"}, {PreformatedText:"",
                        // Text:""}].
                        _sentenceValues_52fb.Add(new {
                                    PreformatedText = string.Empty,
                                    Text = ((valueContent_52fb.HasValue ? valueContent_52fb.Value : string.Empty))
                                });
                    }
                    // The list is turned into JSON through the helper meant for HTML attributes
                    // and stored under data-sentencevalues. It overwrites any earlier value held
                    // under that key.
                    this._spnSelectTheUsersGroupOrRoleYouWaGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues_52fb);
                }
                #endregion
            }
        }
        
        /// <summary>
        /// First separator row: one cell with no content, placed between the title and the tree.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparatorElement() {
            if ((this._tblUSERSGROUPTableTrRowSeparator == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRowSeparator = new MVCViewTableRow(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator)).Id = "tblUSERSGROUPTable_trRowSeparator";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator)).ParentElement = this._tblUSERSGROUPTable;
                this._tblUSERSGROUPTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
                // The cell's Add follows directly, so the cell must be built here first.
                this.InitializeUSERSGROUPTableRowSeparatorCell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblUSERSGROUPTableTrRowSeparator.Cells)).Add(this._tblUSERSGROUPTableTrRowSeparatorTdCell1);
            }
        }
        
        /// <summary>
        /// The separator cell never gets a ChildElements collection, so it stays empty and has no
        /// child list to add to.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparatorCell1Element() {
            if ((this._tblUSERSGROUPTableTrRowSeparatorTdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparatorTdCell1)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparatorTdCell1)).Id = "tblUSERSGROUPTable_trRowSeparator_tdCell1";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparatorTdCell1)).ParentElement = this._tblUSERSGROUPTableTrRowSeparator;
            }
        }
        
        /// <summary>
        /// Second row. Its single cell holds the flat tree used to pick a users group or role.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRow2Element() {
            if ((this._tblUSERSGROUPTableTrRow2 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRow2 = new MVCViewTableRow(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRow2)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRow2)).Id = "tblUSERSGROUPTable_trRow2";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRow2)).ParentElement = this._tblUSERSGROUPTable;
                this._tblUSERSGROUPTableTrRow2.Cells = new MVCViewTableCellCollection();
                // Builds the tree cell, which in turn builds the tree, before this row adds the
                // cell.
                this.InitializeUSERSGROUPTableRow2Cell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblUSERSGROUPTableTrRow2.Cells)).Add(this._tblUSERSGROUPTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Cell that hosts the flat tree. It is the tree's parent, so it is assigned before the
        /// tree initializer is called.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRow2Cell1Element() {
            if ((this._tblUSERSGROUPTableTrRow2TdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRow2TdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRow2TdCell1)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRow2TdCell1)).Id = "tblUSERSGROUPTable_trRow2_tdCell1";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRow2TdCell1)).ParentElement = this._tblUSERSGROUPTableTrRow2;
                ((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTableTrRow2TdCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The tree's ParentElement reads this cell's field, which is already set at this
                // point.
                this.InitializeUsersGroupTreeElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._tblUSERSGROUPTableTrRow2TdCell1)).ChildElements)).Add(this._fltUsersGroupTree);
            }
        }
        
        /// <summary>
        /// Creates the flat tree with only its controller, id and parent. Everything else is left
        /// to the hook called at the end.
        /// </summary>
        public virtual void InitializeUsersGroupTreeElement() {
            if ((this._fltUsersGroupTree == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._fltUsersGroupTree = new MVCViewFlatTree(null);
                ((MVCViewElement)(this._fltUsersGroupTree)).Controller = this;
                ((MVCViewElement)(this._fltUsersGroupTree)).Id = "fltUsersGroupTree";
                ((MVCViewElement)(this._fltUsersGroupTree)).ParentElement = this._tblUSERSGROUPTableTrRow2TdCell1;
                // The hook runs once, after Controller, Id and ParentElement are set, so it
                // receives a linked element. Later calls skip it because the field is no longer
                // null, so any setup placed in the hook is not repeated.
                this.OnAfterUsersGroupTreeElementHasInitialized(this._fltUsersGroupTree);
            }
        }
        
        /// <summary>
        /// Closing separator row, built the same way as the first one but kept in its own fields.
        /// The two separators are therefore distinct instances with distinct ids.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparator3Element() {
            if ((this._tblUSERSGROUPTableTrRowSeparator3 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRowSeparator3 = new MVCViewTableRow(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator3)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator3)).Id = "tblUSERSGROUPTable_trRowSeparator3";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator3)).ParentElement = this._tblUSERSGROUPTable;
                this._tblUSERSGROUPTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                // The cell must exist before the Add that follows, so it is built here.
                this.InitializeUSERSGROUPTableRowSeparator3Cell1Element();
                ((CustomList<MVCViewTableCell>)(this._tblUSERSGROUPTableTrRowSeparator3.Cells)).Add(this._tblUSERSGROUPTableTrRowSeparator3TdCell1);
            }
        }
        
        /// <summary>
        /// Empty cell of the closing separator. Like the first separator cell, it has no child
        /// collection.
        /// </summary>
        public virtual void InitializeUSERSGROUPTableRowSeparator3Cell1Element() {
            if ((this._tblUSERSGROUPTableTrRowSeparator3TdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._tblUSERSGROUPTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator3TdCell1)).Controller = this;
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator3TdCell1)).Id = "tblUSERSGROUPTable_trRowSeparator3_tdCell1";
                ((MVCViewElement)(this._tblUSERSGROUPTableTrRowSeparator3TdCell1)).ParentElement = this._tblUSERSGROUPTableTrRowSeparator3;
            }
        }
        
        /// <summary>
        /// Builds the buttons table under the same container cell as the users-group table. It
        /// reads that cell's field for its parent in the same way, so the cell must be set before
        /// this is called. Here it only sets its parent link; it does not add itself to the
        /// container cell's child list.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableElement() {
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                // The "Form" CSS class matches the one on the users-group table, so both tables
                // get the same styling.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable = new MVCViewTable(null);
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable)).Controller = this;
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable)).Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable";
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable)).CssClass = "Form";
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable)).ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1;
                ((MVCViewCompositeElement<MVCViewElement>)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The buttons table has a single row. It is built here before being added, and it
                // reads this table's field as its parent.
                this.InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Element();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable)).ChildElements)).Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3);
            }
        }
        
        /// <summary>
        /// Builds the single row of the buttons table. It must run after the table field is set, or
        /// the row's parent is null.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Element() {
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3 = new MVCViewTableRow(null);
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3)).Controller = this;
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3)).Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3";
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3)).ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTable;
                // Created before the cell initializer so the cell can be added right after it is
                // built.
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3.Cells = new MVCViewTableCellCollection();
                // The cell's parent is this row's field, which was assigned a few lines above.
                this.InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1Element();
                ((CustomList<MVCViewTableCell>)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3.Cells)).Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Cell that holds the buttons container. It gets a child list so that the container can be
        /// added after it is built.
        /// </summary>
        public virtual void InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1Element() {
            if ((this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 == null)) {
                TaskEditSelectOwnerProcedureTeamSupportControllerGenerated _thisController = this;
                this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1 = new MVCViewTableCell(null);
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1)).Controller = this;
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1)).Id = "frmMainTaskForm_tblContainerTable_trRow1_tdCell1_tblButtonsTable_trRow3_tdCell1";
                ((MVCViewElement)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1)).ParentElement = this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3;
                ((MVCViewCompositeElement<MVCViewElement>)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1)).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add right after this call reads the buttons-container field. That field is
                // expected to have been assigned by this call, and this cell is already set as the
                // container's parent.
                this.InitializeMainTaskFormContainerTableRow1Cell1ButtonsTableRow3Cell1ButtonsElement();
                ((CustomList<MVCViewElement>)(((MVCViewCompositeElement<MVCViewElement>)(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1)).ChildElements)).Add(this._frmMainTaskFormTblContainerTableTrRow1TdCell1TblButtonsTableTrRow3TdCell1DivButtons);
            }
        }
    }
}
