// Stand-in for the product's own generated code: the fields of the invitation configuration edit's generated controller that its
// pieces build, read and reset and none declares: its layout's elements (typed as their initializers make them, or as the locals they
// are set from; the form and its table as the view reads them), the arguments its actions keep and the perspective it creates its
// model with.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class InvitationConfigurationEditControllerGenerated
    {
        /// <summary>
        /// These protected element fields are listed in name order, not layout order. Each is null
        /// until its element is built, and a derived controller can read or replace any of them.
        /// </summary>
        protected MVCViewButton _btnEditNotificationGen;
        protected MVCViewButton _btnManualSuppliersSelectionButton;
        protected MVCViewButton _btnRemoveInvitations;
        protected MVCViewButton _btnSupplierFilterButton;
        protected MVCViewDiv _divSearchDiv;
        /// <summary>
        /// The three fieldsets group parts of the form; the tables and rows whose names begin with
        /// a fieldset's name sit inside it.
        /// </summary>
        protected MVCViewFieldSet _fdsInvitationScopeP2Gen;
        protected MVCViewFieldSet _fdsNotificationMessageP2Gen;
        /// <summary>
        /// A field whose name starts with another field's name is nested in that element; the tail
        /// of the name is the element's own id. Here a notification message table sits in its
        /// fieldset.
        /// </summary>
        protected MVCViewTable _fdsNotificationMessageP2GenTblNotificationMessage;
        protected MVCViewTableRow _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator;
        protected MVCViewTableRow _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2;
        protected MVCViewTableCell _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparator2TdCell1;
        protected MVCViewTableCell _fdsNotificationMessageP2GenTblNotificationMessageTrRowSeparatorTdCell1;
        protected MVCViewFieldSet _fdsNotificationSenderP2Gen;
        protected MVCViewTable _fdsNotificationSenderP2GenTblNotificationSender;
        protected MVCViewTableRow _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRow;
        protected MVCViewTableCell _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeCell;
        protected MVCViewTableCell _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeTextCell;
        protected MVCViewTableCell _fdsNotificationSenderP2GenTblNotificationSenderTrNotificationSenderTypeRowTdNotificationSenderTypeValidationCell;
        /// <summary>
        /// The form and its invitation table are the top of this layout, the elements the view
        /// reads.
        /// </summary>
        protected MVCViewForm _frmInvitationConfiguration;
        protected MVCViewTable _frmInvitationConfigurationTblInvitationTable;
        /// <summary>
        /// _grdInvitations is the one grid among these fields, typed MVCViewGrid.
        /// </summary>
        protected MVCViewGrid _grdInvitations;
        protected MVCViewImage _imgRemoveRegionImg;
        protected MVCViewLabel _lblInvitationScopeGen;
        protected MVCViewLabel _lblSuppliersToInviteGen;
        protected MVCViewLink _lnkAddNewCategories;
        protected MVCViewLink _lnkAddRegion;
        /// <summary>
        /// There are five radio button groups, one of them named for the notification sender type
        /// id.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgCategoryInvitationRadioButton;
        protected MVCViewRadioButtonGroup _rdbgInvitationScope;
        protected MVCViewRadioButtonGroup _rdbgNotificationSenderTypeFId;
        protected MVCViewRadioButtonGroup _rdbgRegionInvitationRadioButton;
        protected MVCViewRadioButtonGroup _rdbgUsualSupplierInvitationRadioButton;
        protected MVCViewRepeater _rptCategoriesRepeater;
        /// <summary>
        /// _selNotificationSenderEmail is the only select here, with its text span listed further
        /// down.
        /// </summary>
        protected MVCViewSelect _selNotificationSenderEmail;
        protected MVCViewSpan _spnCategoryInvitationLabel;
        protected MVCViewSpan _spnCategoryInvitationTableLabel;
        protected MVCViewSpan _spnNotificationSenderEmailText;
        protected MVCViewSpan _spnRegionInvitationLabel;
        protected MVCViewSpan _spnRegionInvitationTableLabel;
        protected MVCViewSpan _spnUsualSuppliersSelectionLabel;
        /// <summary>
        /// The category table's fields nest three deep: the table, its rows, then cells, with a div
        /// inside the buttons cell.
        /// </summary>
        protected MVCViewTable _tblCategoryInvitationTableGrid;
        protected MVCViewTableRow _tblCategoryInvitationTableGridTrCategoriesButtonsRow;
        protected MVCViewTableCell _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1;
        protected MVCViewDiv _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1;
        protected MVCViewTableRow _tblCategoryInvitationTableGridTrCategoriesGridRow;
        protected MVCViewTableCell _tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1;
        protected MVCViewTableRow _tblCategoryInvitationTableGridTrRowSeparator3;
        protected MVCViewTableCell _tblCategoryInvitationTableGridTrRowSeparator3TdCell1;
        /// <summary>
        /// The region table follows the same table, row, cell and div pattern as the category
        /// table.
        /// </summary>
        protected MVCViewTable _tblRegionInvitationTableGrid;
        protected MVCViewTableRow _tblRegionInvitationTableGridTrRegionButtonsRow;
        protected MVCViewTableCell _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1;
        protected MVCViewDiv _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1;
        protected MVCViewTable _tblSelectedSuppliersTable;
        protected MVCViewTableRow _tblSelectedSuppliersTableTrFilterSuppliersRow;
        protected MVCViewTableCell _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCell;
        /// <summary>
        /// This is the deepest chain in the list: a table inside a cell, inside a row, inside the
        /// selected suppliers table. Its row and cell continue the chain on the next two lines.
        /// </summary>
        protected MVCViewTable _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliers;
        protected MVCViewTableRow _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow;
        protected MVCViewTableCell _tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell;
        protected MVCViewTableRow _tblSelectedSuppliersTableTrRowSeparator;
        /// <summary>
        /// The separators sort as RowSeparator, RowSeparator12, RowSeparator2, because ordering is
        /// by characters, not by number.
        /// </summary>
        protected MVCViewTableRow _tblSelectedSuppliersTableTrRowSeparator12;
        protected MVCViewTableCell _tblSelectedSuppliersTableTrRowSeparator12TdCell1;
        protected MVCViewTableRow _tblSelectedSuppliersTableTrRowSeparator2;
        protected MVCViewTableCell _tblSelectedSuppliersTableTrRowSeparator2TdCell1;
        protected MVCViewTableCell _tblSelectedSuppliersTableTrRowSeparatorTdCell1;
        protected MVCViewTableRow _tblSelectedSuppliersTableTrSelectedSuppliersRow;
        protected MVCViewTableCell _tblSelectedSuppliersTableTrSelectedSuppliersRowTdSelectedSuppliersCell;
        protected MVCViewTableRow _tblSelectedSuppliersTableTrSelectedSuppliersTitleRow;
        protected MVCViewTableCell _tblSelectedSuppliersTableTrSelectedSuppliersTitleRowTdSelectedSuppliersTitleRow;
        /// <summary>
        /// This cell is held under its own name as a chain root, and its button div and two hidden
        /// fields extend that name.
        /// </summary>
        protected MVCViewTableCell _tdManualSuppliersInvitationButtonsCell;
        protected MVCViewDiv _tdManualSuppliersInvitationButtonsCellDivButtons;
        protected MVCViewHidden _tdManualSuppliersInvitationButtonsCellDivButtonsHdnAllowManualInvitation;
        protected MVCViewHidden _tdManualSuppliersInvitationButtonsCellDivButtonsHdnRemoveSuppliersFromList;
        protected MVCViewTableRow _trCategoryInvitationRow;
        protected MVCViewTableCell _trCategoryInvitationRowTdCategoryInvitationCell1;
        protected MVCViewTableCell _trCategoryInvitationRowTdCategoryInvitationCell2;
        protected MVCViewTableRow _trCategoryInvitationTableRow;
        protected MVCViewTableCell _trCategoryInvitationTableRowTdCell1;
        protected MVCViewTableCell _trCategoryInvitationTableRowTdCell2;
        protected MVCViewTableRow _trEditNotificationRow;
        protected MVCViewTableCell _trEditNotificationRowTdEditNotificationCell;
        protected MVCViewTableRow _trInvitationScopeRow;
        /// <summary>
        /// Two MVCViewHidden fields carry the invitation scope limits; their names run through the
        /// invitation scope cell.
        /// </summary>
        protected MVCViewHidden _trInvitationScopeRowTdInvitationScopeCellHdnMaxNumberOfInvitations;
        protected MVCViewHidden _trInvitationScopeRowTdInvitationScopeCellHdnMinNumberOfInvitations;
        protected MVCViewTableCell _trInvitationScopeRowTdInvitationScopeLabelCell;
        protected MVCViewLabel _trInvitationScopeRowTdInvitationScopeLabelCellLblToRemoveManualSuppliersInvitation;
        protected MVCViewTableRow _trNotificationMessageRow;
        protected MVCViewTableCell _trNotificationMessageRowTdNotificationMessageCell;
        protected MVCViewTableRow _trNotificationSenderEmailRow;
        protected MVCViewTableCell _trNotificationSenderEmailRowTdNotificationSenderEmailCell;
        protected MVCViewTableCell _trNotificationSenderEmailRowTdNotificationSenderEmailTextCell;
        protected MVCViewTableCell _trNotificationSenderEmailRowTdNotificationSenderEmailValidationCell;
        protected MVCViewTableRow _trNotificationSenderRow;
        protected MVCViewTableRow _trNotificationSenderRowSeparator;
        protected MVCViewTableCell _trNotificationSenderRowSeparatorTdCell1;
        protected MVCViewTableCell _trNotificationSenderRowTdNotificationSenderCell;
        protected MVCViewTableRow _trRegionInvitationRow;
        protected MVCViewTableCell _trRegionInvitationRowTdRegionInvitationCell1;
        protected MVCViewTableCell _trRegionInvitationRowTdRegionInvitationCell2;
        protected MVCViewTableRow _trRegionInvitationTableRow;
        protected MVCViewTableCell _trRegionInvitationTableRowTdCell1;
        protected MVCViewTableCell _trRegionInvitationTableRowTdCell2;
        protected MVCViewTableRow _trRegionsSearchRow;
        protected MVCViewTableCell _trRegionsSearchRowTdCell1;
        /// <summary>
        /// _trRegionsSearchRowTdCell1LitSpacer is the only literal, sitting in the regions search
        /// row's cell.
        /// </summary>
        protected MVCViewLiteral _trRegionsSearchRowTdCell1LitSpacer;
        /// <summary>
        /// Rows 1 to 3 each have a single cell, and row 3 also has its own separator row.
        /// </summary>
        protected MVCViewTableRow _trRow1;
        protected MVCViewTableCell _trRow1TdCell1;
        protected MVCViewTableRow _trRow2;
        protected MVCViewTableCell _trRow2TdCell1;
        protected MVCViewTableRow _trRow3;
        protected MVCViewTableRow _trRow3Separator;
        protected MVCViewTableCell _trRow3SeparatorTdCell1;
        protected MVCViewTableCell _trRow3TdCell1;
        protected MVCViewTableRow _trRowSeparator;
        protected MVCViewTableCell _trRowSeparatorTdCell1;
        protected MVCViewTableRow _trUsualSupplierInvitationRow;
        protected MVCViewTableCell _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1;
        protected MVCViewTableCell _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2;
        /// <summary>
        /// The text area and the two text boxes are the free-text inputs among these elements.
        /// </summary>
        protected MVCViewTextArea _txaNotificationMessageArea;
        protected MVCViewTextBox _txtRegionSearch;
        protected MVCViewTextBox _txtSupplierFilterTextBox;

        // The arguments its actions keep, and the perspective it creates its model with.
        protected InvitationConfigurationEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// This field has no public property, unlike the other stored values below it, so only this
        /// class and derived classes read it.
        /// </summary>
        protected string _filterSuppliersSupplierFilterText;
        /// <summary>
        /// Both enum fields are nullable and default to null, so null also stands for "not yet
        /// set".
        /// </summary>
        protected InvitationScopeTypeDataContract? _invitationScopeTypeSelectedInvitationScopeType;
        protected NotificationSenderTypeDataContract? _notificationSenderTypeSelectedNotificationSenderType;
        /// <summary>
        /// The three popup model keys are plain strings and start null.
        /// </summary>
        protected string _onCategorySelectedPopupModelKey;
        protected string _onLocationSelectedPopupModelKey;
        protected string _onSupplierSelectedPopupModelKey;
        /// <summary>
        /// The category id is a nullable long, which leaves room for the absence of an id.
        /// </summary>
        protected long? _removeCategoryCategoryId;

        /// <summary>
        /// These read-only properties return their fields unchanged, null included, and offer no
        /// setter, so outside code can read the stored values but not assign them.
        /// </summary>
        public InvitationScopeTypeDataContract? InvitationScopeTypeSelectedInvitationScopeType { get { return _invitationScopeTypeSelectedInvitationScopeType; } }
        public NotificationSenderTypeDataContract? NotificationSenderTypeSelectedNotificationSenderType { get { return _notificationSenderTypeSelectedNotificationSenderType; } }
        public string OnCategorySelectedPopupModelKey { get { return _onCategorySelectedPopupModelKey; } }
        public string OnLocationSelectedPopupModelKey { get { return _onLocationSelectedPopupModelKey; } }
        public string OnSupplierSelectedPopupModelKey { get { return _onSupplierSelectedPopupModelKey; } }
        /// <summary>
        /// Because the property is a long?, a caller must check HasValue before reading Value, or
        /// risk an exception on null.
        /// </summary>
        public long? RemoveCategoryCategoryId { get { return _removeCategoryCategoryId; } }
    }
}
