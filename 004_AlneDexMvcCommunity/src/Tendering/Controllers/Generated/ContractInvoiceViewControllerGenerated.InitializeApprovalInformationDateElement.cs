/*
 * Builds, on demand, part of the view-element tree for the contract invoice screen: a read-only
 * approval date box, plus the rejection reason row and the mark-as-paid row with their cells and
 * child elements. Each Initialize method creates its element only while its backing field is still
 * null, so later calls keep the first instance. ParentElement is read from the parent's field at
 * the moment the child is built, so a parent must be initialized before its children or the child
 * keeps a null parent. Row initializers set their own field first, then call their cell
 * initializers in order and add each result to the row's Cells. Elements bound to the model read
 * through Model.CurrentInvoice, and an enabled model node also gets an identifier naming its
 * element.
 */
using System;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region ContractInvoiceViewControllerGenerated
    /// <summary>
    /// Controller part of base class for the view ContractInvoiceView. Contains generated code only.
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
        /// <summary>
        /// Creates the disabled approval date box inside cell 2 of the approval information row, so
        /// that cell's field must already be set for ParentElement to be non-null. Value takes
        /// ApprovalDate once, at construction, while the ValueNode delegate reads it again each
        /// time it is invoked.
        /// </summary>
        public virtual void InitializeApprovalInformationDateElement()
        {
            // Only the first call builds the box; later calls return without touching it, even if
            // the model has changed since.
            if (this._dtmbApprovalInformationDate == null) {
                // The single empty wrapper serves as both help text and title, so neither shows
                // any text.
                StringValueWrapper noHint = new StringValueWrapper("");
				ContractInvoiceViewControllerGenerated _this = this;
                // Pattern makes the box show day, month and year separated by slashes.
                MVCViewDateTimeBox dtmbApprovalInformationDate = new MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbApprovalInformationDate") {
                    Controller = this, Id = "dtmbApprovalInformationDate", Name = "dtmbApprovalInformationDate", ValueNode = () => this.Model.CurrentInvoice.Value.ApprovalDate, IsEnabled = false, ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2, HelpText = noHint, Title = noHint, Value = this.Model.CurrentInvoice.Value.ApprovalDate, Pattern = MVCViewDateBox.DatePattern.DDMMYYYYSlashes
                };
                // The field is set only after the object initializer has finished, and the next
                // line reads the box back through that field.
                _this._dtmbApprovalInformationDate = dtmbApprovalInformationDate;
                // The key names the model path, with underscores in place of dots. The result is
                // wrapped as a fixed boolean, so it is worked out once here and is not
                // re-evaluated later.
                _dtmbApprovalInformationDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbApprovalInformationDate, "Model_CurrentInvoice_ApprovalDate"));
                // The checks short-circuit in order: the invoice must have a value, its
                // ApprovalDate node must be non-null, and that node must be enabled. A disabled
                // node gets no identifier.
                if (this.Model.CurrentInvoice.HasValue && this.Model.CurrentInvoice.Value.ApprovalDate != null && this.Model.CurrentInvoice.Value.ApprovalDate.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier36 = new MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.ApprovalDate);
                    // The identifier name adds "_txt" to the box's Id, whereas the rejection
                    // reason text box uses its Id unchanged.
                    nodeIdentifier36.Name = "dtmbApprovalInformationDate_txt";
                    this.Model.CurrentInvoice.Value.ApprovalDate.NodeId = nodeIdentifier36;
                }
            }
        }

        /// <summary>
        /// Creates the empty "Validation" cell of the approval information row; it gets no child
        /// elements here.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowValidationElement()
        {
            if (this._fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdValidation == null) {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trApprovalInformationRow_tdValidation", CssClass = "Validation", ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow };
            }
        }

        /// <summary>
        /// Builds the rejection reason row under the generic contract information table. IsVisible
        /// is a delegate, so visibility is worked out each time it is read, not once. The row shows
        /// only when the approval state node is visible, has a value, and that value equals
        /// RejectedByBuyer.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowElement()
        {
            if (this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow == null) {
				ContractInvoiceViewControllerGenerated _this = this;
                MVCViewTableRow fdsBuyerInformationFieldset_tblGenericContractInformation_trRejectionReasonRow = new MVCViewTableRow() {
                    Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRejectionReasonRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentInvoice.Value.ApprovalState.IsVisible && this.Model.CurrentInvoice.Value.ApprovalState != null && this.Model.CurrentInvoice.Value.ApprovalState.Value.HasValue && object.Equals(this.Model.CurrentInvoice.Value.ApprovalState.Value, AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract.RejectedByBuyer)), ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformation
                }
                ;
                // The field is set before any cell is built, because each cell initializer reads
                // this field as its ParentElement; doing this after the calls below would leave
                // every cell with a null parent.
                _this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow = fdsBuyerInformationFieldset_tblGenericContractInformation_trRejectionReasonRow;
                // A fresh collection is needed before the Add calls below, since the row is
                // created without one.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in label, field, validation order, which is the order they
                // appear in the row.
                this.InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowCell1Element();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1);
                this.InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowCell2Element();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2);
                this.InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowValidationElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the "Label" cell of the rejection reason row and puts the label span in it. The
        /// cell must exist before the span is built, because the span takes this field as its
        /// parent.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowCell1Element()
        {
            if (this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1 == null) {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRejectionReasonRow_tdCell1", CssClass = "Label", ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow };
                // The child collection is created before InitializeRejectionReasonLabelElement
                // runs, so the Add that follows has a target.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRejectionReasonLabelElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1.ChildElements.Add(this._spnRejectionReasonLabel);
            }
        }

        /// <summary>
        /// Creates the label span. Its one wrapper holds "Reason" and is used for help text, title
        /// and text alike, so all three read "Reason".
        /// </summary>
        public virtual void InitializeRejectionReasonLabelElement()
        {
            if (this._spnRejectionReasonLabel == null) {
                StringValueWrapper noHint = new StringValueWrapper("Reason");
                _spnRejectionReasonLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnRejectionReasonLabel") { Controller = this, Id = "spnRejectionReasonLabel", ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1, HelpText = noHint, Title = noHint, Text = noHint };
                // The branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty Name and either its value or an empty string, and
                // the list is serialized into the data-sentencevalues attribute. For example, two
                // values, one set and one unset, give two entries, the second with Value "".
                if (this._spnRejectionReasonLabel.Text is StringFormatValueWrapper) {
                    List<object> sentenceValues3 = new List<object>();
                    StringFormatValueWrapper formatValueWrapper3 = this._spnRejectionReasonLabel.Text as StringFormatValueWrapper;
                    foreach (var arg in formatValueWrapper3.Values) sentenceValues3.Add(new { Name = string.Empty, Value = arg.HasValue ? arg.Value : string.Empty });
                    this._spnRejectionReasonLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues3);
                }
            }
        }

        /// <summary>
        /// Creates the "Field" cell of the rejection reason row and puts the rejection reason text
        /// box in it. The box takes this cell's field as its parent, so the cell is assigned before
        /// InitializeRejectionReasonValueElement is called.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowCell2Element()
        {
            if (this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2 == null) {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRejectionReasonRow_tdCell2", CssClass = "Field", ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow };
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRejectionReasonValueElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2.ChildElements.Add(this._txtRejectionReasonValue);
            }
        }

        /// <summary>
        /// Creates the disabled rejection reason text box with a maximum length of 250. Value reads
        /// RejectReason once, at construction, while the ValueNode delegate reads it again each
        /// time it is invoked.
        /// </summary>
        public virtual void InitializeRejectionReasonValueElement()
        {
            if (this._txtRejectionReasonValue == null) {
                StringValueWrapper noHint = new StringValueWrapper("");
				ContractInvoiceViewControllerGenerated _this = this;
                MVCViewTextBox txtRejectionReasonValue = new MVCViewTextBox("Community.Tendering.ContractInvoiceView.txtRejectionReasonValue") {
                    Controller = this, Id = "txtRejectionReasonValue", Name = "txtRejectionReasonValue", ValueNode = () => this.Model.CurrentInvoice.Value.RejectReason, IsEnabled = false, ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2, HelpText = noHint, Title = noHint, Value = this.Model.CurrentInvoice.Value.RejectReason, MaxLength = 250
                };
                // Assigned through _this after construction, as with the date box, so the field
                // only ever holds a fully initialized box.
                _this._txtRejectionReasonValue = txtRejectionReasonValue;
                // Same short-circuit order as for the approval date: the invoice must have a
                // value, the node must be non-null, and the node must be enabled before an
                // identifier is attached.
                if (this.Model.CurrentInvoice.HasValue && this.Model.CurrentInvoice.Value.RejectReason != null && this.Model.CurrentInvoice.Value.RejectReason.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier38 = new MVCViewElementNodeIdentifier(this.Model.CurrentInvoice.Value.RejectReason);
                    nodeIdentifier38.Name = "txtRejectionReasonValue";
                    this.Model.CurrentInvoice.Value.RejectReason.NodeId = nodeIdentifier38;
                }
            }
        }

        /// <summary>
        /// Creates the empty "Validation" cell that ends the rejection reason row.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowValidationElement()
        {
            if (this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdValidation == null) {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trRejectionReasonRow_tdValidation", CssClass = "Validation", ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow };
            }
        }

        /// <summary>
        /// Builds the mark-as-paid row. Its visibility delegate asks only that the approval state
        /// node be visible and hold some value, with no comparison to a specific state. So in the
        /// RejectedByBuyer state both this row and the rejection reason row show.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowElement()
        {
            if (this._fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow == null) {
				ContractInvoiceViewControllerGenerated _this = this;
                MVCViewTableRow fdsBuyerInformationFieldset_tblGenericContractInformation_trMarkAsPaidRow = new MVCViewTableRow() {
                    Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trMarkAsPaidRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentInvoice.Value.ApprovalState.IsVisible && this.Model.CurrentInvoice.Value.ApprovalState != null && this.Model.CurrentInvoice.Value.ApprovalState.Value.HasValue), ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformation
                }
                ;
                // As with the rejection reason row, the field must be set before the cell
                // initializers run, because they use it as their ParentElement.
                _this._fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow = fdsBuyerInformationFieldset_tblGenericContractInformation_trMarkAsPaidRow;
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow.Cells = new MVCViewTableCellCollection();
                // The three cells are added in label, field, validation order.
                this.InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowCell1Element();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell1);
                this.InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowCell2Element();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2);
                this.InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowValidationElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow.Cells.Add(this._fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the "Label" cell of the mark-as-paid row. Unlike the rejection reason label
        /// cell, it sets no ChildElements collection and adds no children here.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowCell1Element()
        {
            if (this._fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell1 == null) {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trMarkAsPaidRow_tdCell1", CssClass = "Label", ParentElement = this._fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow };
            }
        }

    }
    #endregion
}
