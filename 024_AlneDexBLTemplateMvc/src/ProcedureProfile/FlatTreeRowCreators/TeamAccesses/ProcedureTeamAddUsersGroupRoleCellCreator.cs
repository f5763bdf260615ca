/*
 * Builds the action-button content of a flat tree that lists procedure team documents and, under
 * each, their team members. AddHeaderContent fills the header cell with a one-row nested table of
 * two "to all" buttons. AddRowContent checks which row creator produced the row: document rows get
 * per-document versions of those buttons, and member rows get Details, Advanced and Remove
 * buttons. Two flags, IsDetailTeamPerspective and ShouldDisableAdvancedButton, are read while
 * building, so they must be set before either method is called to affect the result. Every button
 * either opens a modal support view or posts back through Ajax, passing the document name and/or
 * member key it was built for.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.FlatTreeRowCreators.TeamAccesses
{
    /// <summary>
    /// Marked [Serializable], so the column title and both visibility flags go with an instance
    /// when it is serialized by the standard .NET serializers.
    /// </summary>
    [Serializable]
    public class ProcedureTeamAddUsersGroupRoleCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// The translator code
        /// </summary>
        private const string TranslatorCode = "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreators";
        /// <summary>
        /// The is detail team perspective
        /// </summary>
        private bool isDetailTeamPerspective;

        /// <summary>
        /// Gets or sets the column title.
        /// </summary>
        /// <value>The column title.</value>
        public string ColumnTitle { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is detail team perspective.
        /// </summary>
        /// <value><c>true</c> if this instance is detail team perspective; otherwise, <c>false</c>.</value>
        public bool IsDetailTeamPerspective
        {
            // When true, every button built by this class except the member-row Details button
            // gets IsVisible false; Details never reads this flag.
            get { return this.isDetailTeamPerspective; }
            set { this.isDetailTeamPerspective = value; }
        }

        /// <summary>
        /// The _should disable advanced button
        /// </summary>
        private bool _shouldDisableAdvancedButton;

        /// <summary>
        /// Gets or sets a value indicating whether [should disable advanced button].
        /// </summary>
        /// <value><c>true</c> if [should disable advanced button]; otherwise, <c>false</c>.</value>
        public bool ShouldDisableAdvancedButton
        {
            // Read only when a member row's Advanced button is built; when true that button gets
            // IsVisible false, and no other button looks at this flag.
            get { return this._shouldDisableAdvancedButton; }
            set { this._shouldDisableAdvancedButton = value; }
        }

        /// <summary>
        /// Gets the translator value.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <param name="text">The text.</param>
        private TranslatorValueWrapper getTranslatorValue(string code, string text)
        {
            // The screen code is the class prefix and the code joined with no separator; for
            // example code "AddBUs" gives
            // "BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsAddBUs", with "Add BUs"
            // kept as the default text and the scope fixed to Screen.
            return new TranslatorValueWrapper()
            {
                ScreenCode = string.Format("{0}{1}", TranslatorCode, code),
                ScopeCode = SentenceTypeDataContract.Screen,
                DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(text)
            };
        }

        /// <summary>
        /// Replaces the header cell's children with a nested one-row table of three cells: the
        /// first stays empty and the other two hold the business-unit and users/groups/roles
        /// buttons, matching the cell order used for document rows.
        /// </summary>
        public void AddHeaderContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "LineOptions AlignRight FltContentTd";
            // The header spans two columns of the tree grid.
            cell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            // Assigning a new collection discards any child elements the header cell already held,
            // so this method must build all of its content in one pass.
            cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
            
            // The header table, its row and its cells use fixed ids, unlike row content, whose ids
            // embed a document name or member key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable gridTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
            gridTable.Id = "TeamDocumentButtonsHeaderTable";
            gridTable.CssClass = "TreeButtonTable";
            gridTable.Rows = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRowCollection();
            gridTable.Rows.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow());
            gridTable.Rows[0].Id = "TeamDocumentButtonsHeaderRow";
            gridTable.Rows[0].Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            cell.ChildElements.Add(gridTable);

            // This cell gets an empty child collection and no button; the document rows leave
            // their matching first cell empty too, so the columns of buttons line up.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonUserHeaderCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            buttonUserHeaderCell.Id = string.Format("TeamDocumentButtonUserHeaderCellName");
            buttonUserHeaderCell.CssClass = "NoBorder";            
            // The cell is added to the row before its child collection is assigned; this works
            // because the row holds the same cell object that is filled in afterward.
            gridTable.Rows[0].Cells.Add(buttonUserHeaderCell);
            buttonUserHeaderCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonParameterHeaderCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            buttonParameterHeaderCell.Id = string.Format("TeamDocumentButtonAddBUHeaderCellName");
            buttonParameterHeaderCell.CssClass = "NoBorder";            
            gridTable.Rows[0].Cells.Add(buttonParameterHeaderCell);
            buttonParameterHeaderCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // This button's click opens the business-unit support modal, not a refresh.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnRefresh = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
            btnRefresh.Controller = cell.Controller;
            btnRefresh.Id = "btnBUAdd_Header";
            btnRefresh.Text = this.getTranslatorValue("AddBUsAll", "Add Business Units To All");
            btnRefresh.CssClass = "FenlalioButton SectionLineOptionsButton";
            // Visibility is fixed when the button is built; changing IsDetailTeamPerspective later
            // does not update elements already created.
            btnRefresh.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(!this.IsDetailTeamPerspective);
            // Same modal as the document-row business-unit button, 700 by 450 with a scroll bar,
            // title and close control, but no Arguments are passed, so the support view gets no
            // ProcedureTeamDocumentName here.
            btnRefresh.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            {
                AreaName = "ProcedureProfile",
                ControllerName = "ProcedureTeamAddBusinessUnitSupport",
                ActionName = "Index",
                ModalDialogId = "ProcedureTeamAddBusinessUnitSupportModal",
                DialogWidth = 700,
                DialogHeight = 450,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true
            });            
            buttonParameterHeaderCell.ChildElements.Add(btnRefresh);
                        

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonAddUserHeaderCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            buttonAddUserHeaderCell.Id = string.Format("TeamDocumentButtonAddUserHeaderCellName");
            buttonAddUserHeaderCell.CssClass = "NoBorder";
            gridTable.Rows[0].Cells.Add(buttonAddUserHeaderCell);
            buttonAddUserHeaderCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Second header button, same styling and visibility rule as the business-unit button.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnRefreshUser = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
            btnRefreshUser.Controller = cell.Controller;
            btnRefreshUser.Id = "btnTeamAdd_Header";
            btnRefreshUser.Text = this.getTranslatorValue("AddUsersGroupRoleAll", "Add Users Groups or Roles to All");
            btnRefreshUser.CssClass = "FenlalioButton SectionLineOptionsButton";
            btnRefreshUser.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(!this.IsDetailTeamPerspective);
            // Opens the users/groups selection modal without arguments; the document-row version
            // of this trigger is identical apart from passing ProcedureTeamDocumentName.
            btnRefreshUser.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            {
                AreaName = "ProcedureProfile",
                ControllerName = "SelectUsersGroupsSupport",
                ActionName = "Index",
                ModalDialogId = "SelectUsersGroupsSupportModal",
                DialogWidth = 700,
                DialogHeight = 450,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true
            });            
            buttonAddUserHeaderCell.ChildElements.Add(btnRefreshUser);
        }

        /// <summary>
        /// The CSS class is set for every row, but children are only rebuilt for document and
        /// member rows; for any other row creator the cell keeps whatever ChildElements it already
        /// had.
        /// </summary>
        public void AddRowContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            cell.CssClass = "LineOptions AlignRight FltContentTd";
            // The type test comes before the cast, so the cast cannot fail in this branch.
            if (rowData.RowCreator is ProcedureTeamDocumentRowCreator)
            {
                ProcedureTeamDocumentRowCreator currentRowCreator = (ProcedureTeamDocumentRowCreator)rowData.RowCreator;

                // As in the header, a new collection replaces any existing children of the row
                // cell.
                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable gridTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                // All ids in this branch embed the document name as is; for example "Contract"
                // gives "TeamDocumentButtonsContractTable" and "btnBUAdd_Contract", so ids are
                // only unique on the page if document names are.
                gridTable.Id = string.Format("TeamDocumentButtons{0}Table", currentRowCreator.Tag.DocumentName);
                gridTable.CssClass = "TreeButtonTable";
                gridTable.Rows = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRowCollection();
                gridTable.Rows.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow());
                gridTable.Rows[0].Id = string.Format("TeamDocumentButtons{0}Row", currentRowCreator.Tag.DocumentName);
                gridTable.Rows[0].Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                cell.ChildElements.Add(gridTable);

                // Left empty on purpose; it keeps the first column aligned with the empty header
                // cell.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonUserCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                buttonUserCell.Id = string.Format("TeamDocumentButtonUser{0}CellName", currentRowCreator.Tag.DocumentName);
                buttonUserCell.CssClass = "NoBorder";
                gridTable.Rows[0].Cells.Add(buttonUserCell);
                buttonUserCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonParameterCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                buttonParameterCell.Id = string.Format("TeamDocumentButtonAddBU{0}CellName", currentRowCreator.Tag.DocumentName);
                buttonParameterCell.CssClass = "NoBorder";                
                gridTable.Rows[0].Cells.Add(buttonParameterCell);
                buttonParameterCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Per-document business-unit button, hidden when IsDetailTeamPerspective is true.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnRefresh = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                btnRefresh.Controller = cell.Controller;
                btnRefresh.Id = string.Format("btnBUAdd_{0}", currentRowCreator.Tag.DocumentName);
                btnRefresh.Text = this.getTranslatorValue("AddBUs", "Add BUs");
                btnRefresh.CssClass = "FenlalioButton SectionLineOptionsButton";
                btnRefresh.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(!this.IsDetailTeamPerspective);
                // The only argument is the document name, which tells the business-unit modal
                // which document row was clicked.
                btnRefresh.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureTeamAddBusinessUnitSupport",
                    ActionName = "Index",
                    ModalDialogId = "ProcedureTeamAddBusinessUnitSupportModal",
                    DialogWidth = 700,
                    DialogHeight = 450,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "ProcedureTeamDocumentName", Value = currentRowCreator.Tag.DocumentName}
                    }
                });
                buttonParameterCell.ChildElements.Add(btnRefresh);
                
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonAddUserCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                buttonAddUserCell.Id = string.Format("TeamDocumentButtonAddUser{0}CellName", currentRowCreator.Tag.DocumentName);
                buttonAddUserCell.CssClass = "NoBorder";                
                gridTable.Rows[0].Cells.Add(buttonAddUserCell);
                buttonAddUserCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Per-document button for adding users, groups or roles, with the same visibility
                // rule as the business-unit button.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnAdd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                btnAdd.Controller = cell.Controller;
                btnAdd.Id = string.Format("btnTeamAdd_{0}", currentRowCreator.Tag.DocumentName);
                btnAdd.Text = this.getTranslatorValue("AddUsersGroupRole", "Add Users Groups or Roles");
                btnAdd.CssClass = "FenlalioButton SectionLineOptionsButton";
                btnAdd.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(!this.IsDetailTeamPerspective);
                // Passes the same ProcedureTeamDocumentName argument as the business-unit trigger
                // so the selection modal knows the target document.
                btnAdd.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    AreaName = "ProcedureProfile",
                    ControllerName = "SelectUsersGroupsSupport",
                    ActionName = "Index",
                    ModalDialogId = "SelectUsersGroupsSupportModal",
                    DialogWidth = 700,
                    DialogHeight = 450,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "ProcedureTeamDocumentName", Value = currentRowCreator.Tag.DocumentName}
                    }
                });
                buttonAddUserCell.ChildElements.Add(btnAdd);                
            }
            else if (rowData.RowCreator is ProcedureTeamMemberRowCreator)
            {
                ProcedureTeamMemberRowCreator currentRowCreator = (ProcedureTeamMemberRowCreator)rowData.RowCreator;
                // Direct cast: a parent of another type throws InvalidCastException, and a null
                // parent passes the cast but throws NullReferenceException later when the Advanced
                // and Remove triggers read parentRowCreator.Tag.
                ProcedureTeamDocumentRowCreator parentRowCreator = (ProcedureTeamDocumentRowCreator)currentRowCreator.ParentRow;

                cell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // The member model supplies Key for element ids and for the Advanced and Remove
                // arguments, and Id only for the Details argument.
                AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamMemberModel model = currentRowCreator.Tag.MemberModel;

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable gridTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                // Member ids embed model.Key; for example key "U12" gives
                // "TeamMemberButtonsU12Table", "btnDetails_U12" and "btnRemove_U12".
                gridTable.Id = string.Format("TeamMemberButtons{0}Table", model.Key);
                gridTable.CssClass = "TreeButtonTable";
                gridTable.Rows = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRowCollection();
                gridTable.Rows.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow());
                gridTable.Rows[0].Id = string.Format("TeamMemberButtons{0}Row", model.Key);
                gridTable.Rows[0].Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                cell.ChildElements.Add(gridTable);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonDetailsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                buttonDetailsCell.Id = string.Format("TeamMemberButtonDetails{0}CellName", model.Key);
                buttonDetailsCell.CssClass = "NoBorder";
                gridTable.Rows[0].Cells.Add(buttonDetailsCell);
                buttonDetailsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // IsVisible is never assigned for this button, so neither flag of this class
                // affects it and it appears in the detail-team perspective too.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnDetails = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                btnDetails.Controller = cell.Controller;
                btnDetails.Id = string.Format("btnDetails_{0}", model.Key);
                // Member-row button texts come from the shared ProcedureProfileMessages sentences,
                // not from getTranslatorValue.
                btnDetails.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamAddTeamRoleCellCreatorDetailsText;
                btnDetails.CssClass = "FenlalioButton SectionLineOptionsButton";
                // Opens a smaller 450 by 400 modal and identifies the member by model.Id rather
                // than by key and document.
                btnDetails.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    AreaName = "ProcedureProfile",
                    ControllerName = "TeamMemberDetailSupport",
                    ActionName = "Index",
                    ModalDialogId = "TeamMemberDetailSupportModal",
                    DialogWidth = 450,
                    DialogHeight = 400,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "ProcedureTeamMemberId", Value = model.Id}
                    }
                });
                buttonDetailsCell.ChildElements.Add(btnDetails);                

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonAdvancedCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                buttonAdvancedCell.Id = string.Format("TeamMemberButtonAdv{0}CellName", model.Key);
                buttonAdvancedCell.CssClass = "NoBorder";
                gridTable.Rows[0].Cells.Add(buttonAdvancedCell);
                buttonAdvancedCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Advanced button for choosing document regions for this member.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                btnAdvanced.Controller = cell.Controller;
                btnAdvanced.Id = string.Format("btnAdvance_{0}", model.Key);
                btnAdvanced.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamAddTeamRoleCellCreatorAdvancedText;
                btnAdvanced.CssClass = "FenlalioButton SectionLineOptionsButton";
                // The null check on the value guards the ChildNodesCount read; for example zero
                // child nodes keeps the plain class, while three give "FenlalioButton
                // SectionLineOptionsButton WarningButton". HiddenRegions itself is read without a
                // check, so it must not be null.
                if (model.HiddenRegions.Value != null && model.HiddenRegions.Value.ChildNodesCount > 0)
                {
                    btnAdvanced.CssClass = btnAdvanced.CssClass + " WarningButton";
                }
                // Shown only when both flags are false; either one alone hides it.
                btnAdvanced.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(!this.IsDetailTeamPerspective && !ShouldDisableAdvancedButton);
                // The member is identified by the parent document's name together with its own
                // key, so both must be available when the row is built.
                btnAdvanced.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    AreaName = "ProcedureProfile",
                    ControllerName = "ChooseDocumentRegionsSupport",
                    ActionName = "Index",
                    ModalDialogId = "ChooseDocumentRegionsSupportModal",
                    DialogWidth = 450,
                    DialogHeight = 400,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "ProcedureTeamDocumentName", Value = parentRowCreator.Tag.DocumentName},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "ProcedureTeamMemberKey", Value = model.Key}
                    }
                });
                buttonAdvancedCell.ChildElements.Add(btnAdvanced);


                // Remove button cell; it is the last of three cells in the member row.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell buttonRemoveCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                buttonRemoveCell.Id = string.Format("TeamMemberButtonRem{0}CellName", model.Key);
                buttonRemoveCell.CssClass = "NoBorder";
                gridTable.Rows[0].Cells.Add(buttonRemoveCell);
                buttonRemoveCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton btnRemove = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton();
                btnRemove.Controller = cell.Controller;
                btnRemove.Id = string.Format("btnRemove_{0}", model.Key);
                btnRemove.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.ProcedureProfileMessages.ProcedureTeamAddTeamRoleCellCreatorRemoveText;
                btnRemove.CssClass = "FenlalioButton SectionLineOptionsButton";
                btnRemove.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(!this.IsDetailTeamPerspective);
                // Unlike the other buttons, this posts back through Ajax straight to RemoveMember,
                // with no modal in between.
                btnRemove.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = "ProcedureProfile",
                    ControllerName = "ProcedureProfileCatalogEditTeam",
                    ActionName = "RemoveMember",
                    UseAjax = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "Document", Value = parentRowCreator.Tag.DocumentName},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "Key", Value = model.Key},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = "KeyType", Value = model.KeyType}                                                
                    }
                });
                // Adding the button last completes the member row's three cells: Details,
                // Advanced, Remove.
                buttonRemoveCell.ChildElements.Add(btnRemove);                
            }            
        }
    }
}
