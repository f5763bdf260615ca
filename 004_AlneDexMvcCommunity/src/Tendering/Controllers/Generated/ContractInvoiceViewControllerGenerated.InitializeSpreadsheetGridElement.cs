/*
 * Builds, on first use, the spreadsheet grid that the contract invoice view places inside the
 * supplier information fieldset, and keeps it in the _grdSpreadsheetGrid field for later calls.
 * The grid has two halves that must stay aligned: a fixed list of thirteen header columns, and a
 * row factory that is handed a row index and a spreadsheet item and builds thirteen cells whose
 * HeaderId values point back to those headers by Id. Each cell's content comes from a per-row
 * Initialize…Element method on this controller, called with the cell, the item and the row index.
 * Rows are bound to the current invoice's Spreadsheets collection through a rows creator.
 * Visibility is driven by delegates that read the model each time they are evaluated.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// ContractInvoiceViewController class generated from template
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
    {
        
        /// <summary>
        /// Creates and configures the grid element lazily. When the field is already set the body
        /// does nothing, so repeated calls leave the same configured instance in place. Being
        /// virtual, a derived controller can replace or extend this setup.
        /// </summary>
        public virtual void InitializeSpreadsheetGridElement()
        {
            // Null is the only "not yet built" marker. To force a rebuild, for example after the
            // model's invoice changes, the field has to be cleared first. Otherwise the earlier
            // grid, with the rows creator that captured the earlier collection, stays in use.
            if ((this._grdSpreadsheetGrid == null))
            {
                // This one empty wrapper is assigned to both HelpText and Title below. The grid
                // therefore starts with no help text and no title, and both properties refer to
                // the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper spreadsheetGridHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The constructor receives a dotted key ending in the element name, while the Id
                // set just after is the short form. The same short name "grdSpreadsheetGrid" is
                // reused as the node identifier name at the end of the method, so keep the three
                // in step when renaming.
                this._grdSpreadsheetGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Tendering.ContractInvoiceView.grdSpreadsheetGrid");
                // Every row built later in the row factory is given this same controller, so the
                // grid and all of its rows share one owner.
                this._grdSpreadsheetGrid.Controller = this;
                this._grdSpreadsheetGrid.Id = "grdSpreadsheetGrid";
                // ValueNode is a lambda, not a captured value. Each evaluation walks
                // Model.CurrentInvoice.Value.Spreadsheets afresh and follows whatever invoice the
                // model holds at that moment. Contrast the rows creator near the end, which
                // receives the collection object read once during this call.
                this._grdSpreadsheetGrid.ValueNode = (() => this.Model.CurrentInvoice.Value.Spreadsheets);
                // The grid is visible only when both the collection's IsVisible flag and the
                // model's ShowSpreadsheets value are true. For example, Spreadsheets.IsVisible
                // true with ShowSpreadsheets false hides the grid. The delegate re-runs on each
                // read, and && short-circuits, so ShowSpreadsheets is not read at all while the
                // collection itself is invisible.
                this._grdSpreadsheetGrid.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => (this.Model.CurrentInvoice.Value.Spreadsheets.IsVisible && this.Model.ShowSpreadsheets.Value.Value));
                // The fieldset field is read as it stands at this moment. If its own initializer
                // has not run yet, null is stored as the parent, so the fieldset must be set up
                // before this method is called.
                this._grdSpreadsheetGrid.ParentElement = this._fdsSupplierInformationFieldset;
                this._grdSpreadsheetGrid.HelpText = spreadsheetGridHelpText;
                this._grdSpreadsheetGrid.Title = spreadsheetGridHelpText;
                this._grdSpreadsheetGrid.TableCssClass = "FenlalioGrid";
                // Selection by the grid itself is switched off. Instead, the first column carries
                // a checkbox element in every row, built by InitializeSpreadsheetCheckboxElement.
                this._grdSpreadsheetGrid.IsSelectable = false;
                // The selection header is constructed with a null key and empty text, so it has no
                // caption. Its 3 percent width matches the checkbox cell each row creates.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thSpreadsheetSelectionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                grdSpreadsheetGrid_thSpreadsheetSelectionCol.Id = "grdSpreadsheetGrid_thSpreadsheetSelectionCol";
                grdSpreadsheetGrid_thSpreadsheetSelectionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // DisplayOrderBy is false on this header and on every other header below, so none
                // of the thirteen columns is set up for ordering.
                grdSpreadsheetGrid_thSpreadsheetSelectionCol.DisplayOrderBy = false;
                // Header widths are percentages of the table. Summed across all thirteen headers,
                // 3 + 10 + 10 + 10 + 5×8 + 10 + 5 gives 88 percent when the validation column is
                // shown.
                grdSpreadsheetGrid_thSpreadsheetSelectionCol.Width = new System.Web.UI.WebControls.Unit(3, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thSpreadsheetSelectionCol);
                // Content headers take a key ending in "@" plus a literal English caption in Text.
                // The key uses the td… cell name while the Id uses the th… name, so a search for a
                // column should cover both spellings.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thSpreadsheetCodeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdSpreadsheetCodeCol@");
                grdSpreadsheetGrid_thSpreadsheetCodeCol.Id = "grdSpreadsheetGrid_thSpreadsheetCodeCol";
                // The caption is a fixed string wrapped in StringValueWrapper. Changing it affects
                // only the visible header text, not the Id the row cells reference.
                grdSpreadsheetGrid_thSpreadsheetCodeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Spreadsheet");
                grdSpreadsheetGrid_thSpreadsheetCodeCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thSpreadsheetCodeCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thSpreadsheetCodeCol);
                // Contributor type, like the code column before it and the subtype column after
                // it, is 10 percent wide. Each per-row cell repeats that number.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thContributorTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdContributorTypeCol@");
                grdSpreadsheetGrid_thContributorTypeCol.Id = "grdSpreadsheetGrid_thContributorTypeCol";
                grdSpreadsheetGrid_thContributorTypeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contributor Type");
                grdSpreadsheetGrid_thContributorTypeCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thContributorTypeCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thContributorTypeCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thSubtypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdSubtypeCol@");
                grdSpreadsheetGrid_thSubtypeCol.Id = "grdSpreadsheetGrid_thSubtypeCol";
                grdSpreadsheetGrid_thSubtypeCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Subtype");
                grdSpreadsheetGrid_thSubtypeCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thSubtypeCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thSubtypeCol);
                // The headers from payment deadline through subsistence fund are all 5 percent
                // wide. A width change on any header needs the same change on the matching row
                // cell, because cells set their own Width rather than inheriting it.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thPaymentDeadlineCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdPaymentDeadlineCol@");
                grdSpreadsheetGrid_thPaymentDeadlineCol.Id = "grdSpreadsheetGrid_thPaymentDeadlineCol";
                grdSpreadsheetGrid_thPaymentDeadlineCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Payment Deadline");
                grdSpreadsheetGrid_thPaymentDeadlineCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thPaymentDeadlineCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thPaymentDeadlineCol);
                // The period header follows the same pattern. Its Id must match the HeaderId given
                // to the period cell in the row factory.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thPeriodCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdPeriodCol@");
                grdSpreadsheetGrid_thPeriodCol.Id = "grdSpreadsheetGrid_thPeriodCol";
                grdSpreadsheetGrid_thPeriodCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Period");
                grdSpreadsheetGrid_thPeriodCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thPeriodCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thPeriodCol);
                // The caption and key are used exactly as written. The header Id
                // grdSpreadsheetGrid_thIBCCol is what the matching row cell points to.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thIBCCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdIBCCol@");
                grdSpreadsheetGrid_thIBCCol.Id = "grdSpreadsheetGrid_thIBCCol";
                grdSpreadsheetGrid_thIBCCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("IBC");
                grdSpreadsheetGrid_thIBCCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thIBCCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thIBCCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thHealthCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdHealthCol@");
                grdSpreadsheetGrid_thHealthCol.Id = "grdSpreadsheetGrid_thHealthCol";
                grdSpreadsheetGrid_thHealthCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Health");
                grdSpreadsheetGrid_thHealthCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thHealthCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thHealthCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thPensionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdPensionCol@");
                grdSpreadsheetGrid_thPensionCol.Id = "grdSpreadsheetGrid_thPensionCol";
                grdSpreadsheetGrid_thPensionCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pension");
                grdSpreadsheetGrid_thPensionCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thPensionCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thPensionCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thRisksCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdRisksCol@");
                grdSpreadsheetGrid_thRisksCol.Id = "grdSpreadsheetGrid_thRisksCol";
                grdSpreadsheetGrid_thRisksCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Risks");
                grdSpreadsheetGrid_thRisksCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thRisksCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thRisksCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thSolidarityFundCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdSolidarityFundCol@");
                grdSpreadsheetGrid_thSolidarityFundCol.Id = "grdSpreadsheetGrid_thSolidarityFundCol";
                grdSpreadsheetGrid_thSolidarityFundCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Solidarity Fund");
                grdSpreadsheetGrid_thSolidarityFundCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thSolidarityFundCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thSolidarityFundCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thSubsistenceFundCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdSubsistenceFundCol@");
                grdSpreadsheetGrid_thSubsistenceFundCol.Id = "grdSpreadsheetGrid_thSubsistenceFundCol";
                grdSpreadsheetGrid_thSubsistenceFundCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Subsistence Fund");
                grdSpreadsheetGrid_thSubsistenceFundCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thSubsistenceFundCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thSubsistenceFundCol);
                // The state header is one of the four 10 percent columns. Its matching row cell is
                // the only one that holds more than one element, seven labels in all.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thSpreadsheetStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Tendering.ContractInvoiceView.tdSpreadsheetStateCol@");
                grdSpreadsheetGrid_thSpreadsheetStateCol.Id = "grdSpreadsheetGrid_thSpreadsheetStateCol";
                grdSpreadsheetGrid_thSpreadsheetStateCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("State");
                grdSpreadsheetGrid_thSpreadsheetStateCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thSpreadsheetStateCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thSpreadsheetStateCol);
                // The validation header, like the selection header, has a null key and empty text.
                // It is the only header with a visibility condition of its own.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdSpreadsheetGrid_thSpreadsheetValidationCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                grdSpreadsheetGrid_thSpreadsheetValidationCol.Id = "grdSpreadsheetGrid_thSpreadsheetValidationCol";
                grdSpreadsheetGrid_thSpreadsheetValidationCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
                // This header is hidden when the model's IsFromContractNotice value is true. With
                // it hidden, the remaining header widths add up to 83 percent instead of 88. The
                // row cell for this column repeats the same condition in a separate delegate, and
                // the two must be changed together.
                grdSpreadsheetGrid_thSpreadsheetValidationCol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => !this.Model.IsFromContractNotice.Value.Value);
                grdSpreadsheetGrid_thSpreadsheetValidationCol.DisplayOrderBy = false;
                grdSpreadsheetGrid_thSpreadsheetValidationCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                _grdSpreadsheetGrid.HeaderColumns.Add(grdSpreadsheetGrid_thSpreadsheetValidationCol);
                // Nothing inside this lambda runs now. It is stored and invoked later by the
                // grid's row creation with a row index and a SpreadsheetModelValueNode item.
                // Because it closes over this, each call reads the controller's current Model and
                // fields at that time, not the values seen during this method.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.SpreadsheetModelValueNode> grdSpreadsheetGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Community.Tendering.Models.SpreadsheetModelValueNode>((rowIdxSpreadsheetGrid, item) =>
                        {
                            // Each row is bound to the grid and to its own index. The same index
                            // is passed on to every element initializer below, so elements can
                            // tell rows apart.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow spreadsheetGridItemRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdSpreadsheetGrid, rowIdxSpreadsheetGrid, null);
                            spreadsheetGridItemRow.Controller = this;
                            // The row takes the grid's IsVisible wrapper. Rows are therefore
                            // governed by the same ShowSpreadsheets and collection-visibility
                            // condition as the grid, with no separate per-row rule here.
                            spreadsheetGridItemRow.IsVisible = this._grdSpreadsheetGrid.IsVisible;
                            // Every cell is built in the same steps: create it against the row,
                            // set an Id and the HeaderId of its header, copy that header's width,
                            // add it to the row, then create and add its content element. Cells
                            // are added in header order, which keeps cell n under header n.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thSpreadsheetSelectionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thSpreadsheetSelectionCol.Id = "grdSpreadsheetGridtd_thSpreadsheetSelectionCol";
                            // HeaderId must equal the Id given to the matching header column
                            // above. Renaming one without the other breaks the pairing between
                            // cell and header.
                            grdSpreadsheetGridtd_thSpreadsheetSelectionCol.HeaderId = "grdSpreadsheetGrid_thSpreadsheetSelectionCol";
                            grdSpreadsheetGridtd_thSpreadsheetSelectionCol.Width = new System.Web.UI.WebControls.Unit(3, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thSpreadsheetSelectionCol);
                            // The checkbox comes from a per-row initializer that receives the cell
                            // as its container, plus the item and the row index, so the element
                            // can be tied to this row's spreadsheet.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox grdSpreadsheetGrid_element1 = this.InitializeSpreadsheetCheckboxElement(grdSpreadsheetGridtd_thSpreadsheetSelectionCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetSelectionCol.Elements.Add(grdSpreadsheetGrid_element1);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thSpreadsheetCodeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thSpreadsheetCodeCol.Id = "grdSpreadsheetGridtd_thSpreadsheetCodeCol";
                            grdSpreadsheetGridtd_thSpreadsheetCodeCol.HeaderId = "grdSpreadsheetGrid_thSpreadsheetCodeCol";
                            grdSpreadsheetGridtd_thSpreadsheetCodeCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thSpreadsheetCodeCol);
                            // The spreadsheet code column holds a text box rather than a label.
                            // Its element comes from InitializeSpreadsheetCodeValueTextBoxElement
                            // with the same cell, item and index arguments as every other column.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox grdSpreadsheetGrid_element2 = this.InitializeSpreadsheetCodeValueTextBoxElement(grdSpreadsheetGridtd_thSpreadsheetCodeCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetCodeCol.Elements.Add(grdSpreadsheetGrid_element2);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thContributorTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thContributorTypeCol.Id = "grdSpreadsheetGridtd_thContributorTypeCol";
                            grdSpreadsheetGridtd_thContributorTypeCol.HeaderId = "grdSpreadsheetGrid_thContributorTypeCol";
                            grdSpreadsheetGridtd_thContributorTypeCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thContributorTypeCol);
                            // Contributor type and most of the columns that follow hold a single
                            // label, each from its own Initialize…LabelElement method. The element
                            // is appended to the cell's Elements right after the cell joins the
                            // row.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element3 = this.InitializeContributorTypeLabelElement(grdSpreadsheetGridtd_thContributorTypeCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thContributorTypeCol.Elements.Add(grdSpreadsheetGrid_element3);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thSubtypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thSubtypeCol.Id = "grdSpreadsheetGridtd_thSubtypeCol";
                            grdSpreadsheetGridtd_thSubtypeCol.HeaderId = "grdSpreadsheetGrid_thSubtypeCol";
                            grdSpreadsheetGridtd_thSubtypeCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thSubtypeCol);
                            // The subtype cell mirrors its header: 10 percent wide, with HeaderId
                            // grdSpreadsheetGrid_thSubtypeCol.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element4 = this.InitializeSubtypeLabelElement(grdSpreadsheetGridtd_thSubtypeCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSubtypeCol.Elements.Add(grdSpreadsheetGrid_element4);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thPaymentDeadlineCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thPaymentDeadlineCol.Id = "grdSpreadsheetGridtd_thPaymentDeadlineCol";
                            grdSpreadsheetGridtd_thPaymentDeadlineCol.HeaderId = "grdSpreadsheetGrid_thPaymentDeadlineCol";
                            grdSpreadsheetGridtd_thPaymentDeadlineCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thPaymentDeadlineCol);
                            // The payment deadline column holds a date box rather than a label.
                            // Apart from the element type, it follows the same cell pattern.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox grdSpreadsheetGrid_element5 = this.InitializePaymentDeadlineDateBoxElement(grdSpreadsheetGridtd_thPaymentDeadlineCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thPaymentDeadlineCol.Elements.Add(grdSpreadsheetGrid_element5);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thPeriodCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thPeriodCol.Id = "grdSpreadsheetGridtd_thPeriodCol";
                            grdSpreadsheetGridtd_thPeriodCol.HeaderId = "grdSpreadsheetGrid_thPeriodCol";
                            grdSpreadsheetGridtd_thPeriodCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thPeriodCol);
                            // Period through subsistence fund are six consecutive 5 percent label
                            // cells built the same way. Only the initializer method and the Id
                            // strings differ.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element6 = this.InitializePeriodLabelElement(grdSpreadsheetGridtd_thPeriodCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thPeriodCol.Elements.Add(grdSpreadsheetGrid_element6);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thIBCCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thIBCCol.Id = "grdSpreadsheetGridtd_thIBCCol";
                            grdSpreadsheetGridtd_thIBCCol.HeaderId = "grdSpreadsheetGrid_thIBCCol";
                            grdSpreadsheetGridtd_thIBCCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thIBCCol);
                            // The IBC label initializer gets this row's cell, item and index, like
                            // the others.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element7 = this.InitializeIBCLabelElement(grdSpreadsheetGridtd_thIBCCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thIBCCol.Elements.Add(grdSpreadsheetGrid_element7);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thHealthCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thHealthCol.Id = "grdSpreadsheetGridtd_thHealthCol";
                            grdSpreadsheetGridtd_thHealthCol.HeaderId = "grdSpreadsheetGrid_thHealthCol";
                            grdSpreadsheetGridtd_thHealthCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thHealthCol);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element8 = this.InitializeHealthLabelElement(grdSpreadsheetGridtd_thHealthCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thHealthCol.Elements.Add(grdSpreadsheetGrid_element8);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thPensionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thPensionCol.Id = "grdSpreadsheetGridtd_thPensionCol";
                            grdSpreadsheetGridtd_thPensionCol.HeaderId = "grdSpreadsheetGrid_thPensionCol";
                            grdSpreadsheetGridtd_thPensionCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thPensionCol);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element9 = this.InitializePensionLabelElement(grdSpreadsheetGridtd_thPensionCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thPensionCol.Elements.Add(grdSpreadsheetGrid_element9);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thRisksCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thRisksCol.Id = "grdSpreadsheetGridtd_thRisksCol";
                            grdSpreadsheetGridtd_thRisksCol.HeaderId = "grdSpreadsheetGrid_thRisksCol";
                            grdSpreadsheetGridtd_thRisksCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thRisksCol);
                            // The risks cell is built and filled in the same sequence as the label
                            // cells before it.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element10 = this.InitializeRisksLabelElement(grdSpreadsheetGridtd_thRisksCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thRisksCol.Elements.Add(grdSpreadsheetGrid_element10);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thSolidarityFundCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thSolidarityFundCol.Id = "grdSpreadsheetGridtd_thSolidarityFundCol";
                            grdSpreadsheetGridtd_thSolidarityFundCol.HeaderId = "grdSpreadsheetGrid_thSolidarityFundCol";
                            grdSpreadsheetGridtd_thSolidarityFundCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thSolidarityFundCol);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element11 = this.InitializeSolidarityFundLabelElement(grdSpreadsheetGridtd_thSolidarityFundCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSolidarityFundCol.Elements.Add(grdSpreadsheetGrid_element11);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thSubsistenceFundCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thSubsistenceFundCol.Id = "grdSpreadsheetGridtd_thSubsistenceFundCol";
                            grdSpreadsheetGridtd_thSubsistenceFundCol.HeaderId = "grdSpreadsheetGrid_thSubsistenceFundCol";
                            grdSpreadsheetGridtd_thSubsistenceFundCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thSubsistenceFundCol);
                            // Subsistence fund is the last of the single-label cells before the
                            // state column.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element12 = this.InitializeSubsistenceFundLabelElement(grdSpreadsheetGridtd_thSubsistenceFundCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSubsistenceFundCol.Elements.Add(grdSpreadsheetGrid_element12);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thSpreadsheetStateCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Id = "grdSpreadsheetGridtd_thSpreadsheetStateCol";
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.HeaderId = "grdSpreadsheetGrid_thSpreadsheetStateCol";
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Width = new System.Web.UI.WebControls.Unit(10, UnitType.Percentage);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thSpreadsheetStateCol);
                            // The state cell receives seven labels, State0 to State6, each added
                            // unconditionally and in this order. This method sets no visibility on
                            // any of them, so whatever is displayed depends on the labels as their
                            // initializers configure them.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element13 = this.InitializeSpreadsheetState0LabelElement(grdSpreadsheetGridtd_thSpreadsheetStateCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Elements.Add(grdSpreadsheetGrid_element13);
                            // Element variables are numbered in creation order, 1 to 20 across the
                            // row. The numbering here continues from 13 with the second state
                            // label.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element14 = this.InitializeSpreadsheetState1LabelElement(grdSpreadsheetGridtd_thSpreadsheetStateCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Elements.Add(grdSpreadsheetGrid_element14);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element15 = this.InitializeSpreadsheetState2LabelElement(grdSpreadsheetGridtd_thSpreadsheetStateCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Elements.Add(grdSpreadsheetGrid_element15);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element16 = this.InitializeSpreadsheetState3LabelElement(grdSpreadsheetGridtd_thSpreadsheetStateCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Elements.Add(grdSpreadsheetGrid_element16);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element17 = this.InitializeSpreadsheetState4LabelElement(grdSpreadsheetGridtd_thSpreadsheetStateCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Elements.Add(grdSpreadsheetGrid_element17);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element18 = this.InitializeSpreadsheetState5LabelElement(grdSpreadsheetGridtd_thSpreadsheetStateCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Elements.Add(grdSpreadsheetGrid_element18);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel grdSpreadsheetGrid_element19 = this.InitializeSpreadsheetState6LabelElement(grdSpreadsheetGridtd_thSpreadsheetStateCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetStateCol.Elements.Add(grdSpreadsheetGrid_element19);
                            // The validation cell is the last cell and the only one with its own
                            // IsVisible. It is built like the others otherwise.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn grdSpreadsheetGridtd_thSpreadsheetValidationCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(spreadsheetGridItemRow, null);
                            grdSpreadsheetGridtd_thSpreadsheetValidationCol.Id = "grdSpreadsheetGridtd_thSpreadsheetValidationCol";
                            grdSpreadsheetGridtd_thSpreadsheetValidationCol.HeaderId = "grdSpreadsheetGrid_thSpreadsheetValidationCol";
                            grdSpreadsheetGridtd_thSpreadsheetValidationCol.Width = new System.Web.UI.WebControls.Unit(5, UnitType.Percentage);
                            // This delegate is identical to the one on the validation header. If
                            // IsFromContractNotice is true, both header and cell are hidden, and
                            // the column disappears consistently.
                            grdSpreadsheetGridtd_thSpreadsheetValidationCol.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => !this.Model.IsFromContractNotice.Value.Value);
                            spreadsheetGridItemRow.Columns.Add(grdSpreadsheetGridtd_thSpreadsheetValidationCol);
                            // The validation column holds a link element, created per row with the
                            // same cell, item and index arguments.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink grdSpreadsheetGrid_element20 = this.InitializeSpreadsheetValidationLinkElement(grdSpreadsheetGridtd_thSpreadsheetValidationCol, item, rowIdxSpreadsheetGrid);
                            grdSpreadsheetGridtd_thSpreadsheetValidationCol.Elements.Add(grdSpreadsheetGrid_element20);
                            // The finished row, with thirteen cells and twenty elements, is handed
                            // back to whatever invoked the factory.
                            return spreadsheetGridItemRow;
                        });
                // The collection is read directly here, so at this point the method needs
                // CurrentInvoice to have a value. The object read now is what the rows creator
                // keeps, together with the row factory defined above. The check below governs only
                // the NodeId assignment.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.SpreadsheetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.SpreadsheetModel> _grdSpreadsheetGrid_rowsCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Tendering.Models.SpreadsheetModelValueNode, AlneDex.Mvc.Community.Tendering.Models.SpreadsheetModel>(this.Model.CurrentInvoice.Value.Spreadsheets, grdSpreadsheetGridRow);
                // Assigning the rows creator is the last configuration step for the grid itself.
                // Row construction goes through it and the factory, not through anything else in
                // this method.
                _grdSpreadsheetGrid.RowCreator = _grdSpreadsheetGrid_rowsCreator;
                // The node identifier is attached only when the invoice has a value, its
                // Spreadsheets collection is non-null and that collection is enabled. For example,
                // a disabled collection still gets a grid and rows creator but no NodeId from this
                // call.
                if (((this.Model.CurrentInvoice.HasValue && (this.Model.CurrentInvoice.Value.Spreadsheets != null)) 
                            && this.Model.CurrentInvoice.Value.Spreadsheets.IsEnabled))
                {
                    // The identifier is constructed from the Spreadsheets collection itself and
                    // then named after the grid's short Id.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _grdSpreadsheetGrid_id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.Spreadsheets);
                    _grdSpreadsheetGrid_id.Name = "grdSpreadsheetGrid";
                    // The identifier is stored on the collection, not on the grid, so the model
                    // node carries the name "grdSpreadsheetGrid" that matches the Id set on the
                    // grid above.
                    this.Model.CurrentInvoice.Value.Spreadsheets.NodeId = _grdSpreadsheetGrid_id;
                }
            }
        }
    }
}
