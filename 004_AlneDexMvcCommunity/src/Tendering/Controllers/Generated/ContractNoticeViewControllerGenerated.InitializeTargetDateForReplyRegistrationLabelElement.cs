/*
 * Builds part of the contract notice view's element tree: the rest of the target-date-for-reply
 * row, the scheduling detail row for the reply due date, and the row for the SME limitation
 * deadline. Each method lazily creates one element and stores it in a field of the controller. It
 * then calls the initializers of its children and adds the resulting fields to its own cell or
 * child collection. Because the parent field is read when a child is created, a parent must be
 * stored before its children's initializers run. Date boxes bind to properties of
 * Model.CurrentNotice and are shown disabled.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base view controller for ContractNoticeView view
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Creates view elements for TargetDateForReplyRegistrationLabel
        /// </summary>
        public virtual void InitializeTargetDateForReplyRegistrationLabelElement()
        {
            // The null check makes repeated calls do nothing, so several parents or a full tree
            // build can call this without creating a second label.
            if ((object)this._lblTargetDateForReplyRegistrationLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper _captionExprTargetDateForReplyRegistrationLabel = new StringValueWrapper("Target Date For Reply Registration");
                // AssociatedElementId holds the same string that the date box below uses as its
                // Id, which links this label to that box; the parent cell field is read now and
                // stays null if cell 1 has not yet been created.
                this._lblTargetDateForReplyRegistrationLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblTargetDateForReplyRegistrationLabel") {Controller = this, Id = "lblTargetDateForReplyRegistrationLabel", ParentElement = this._trTargetDateForReplyRegistrationRowTdCell1, HelpText = _captionExprTargetDateForReplyRegistrationLabel, Title = _captionExprTargetDateForReplyRegistrationLabel, Text = _captionExprTargetDateForReplyRegistrationLabel, AssociatedElementId = "dtmbTargetDateForReplyRegistrationBox"};
                // Only a format-style caption produces the sentence-values attribute; for any
                // other kind of text no attribute is added.
                if (this._lblTargetDateForReplyRegistrationLabel.Text is StringFormatValueWrapper)
                {
                    // Each format argument becomes an entry with an empty key, in the wrapper's
                    // order; an argument with no value becomes an empty string instead of null, so
                    // two arguments where the second is unset give a list of two entries, the
                    // second with an empty value.
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lblTargetDateForReplyRegistrationLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> format_value in format.Values)
                    {
                        values.Add(new { key = string.Empty, value = format_value.HasValue ? format_value.Value : string.Empty});
                    }
                    // The list is serialized by the library helper into the data-sentencevalues
                    // attribute, where the client side can read the caption's arguments.
                    this._lblTargetDateForReplyRegistrationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Creates view elements for TargetDateForReplyRegistrationRow_tdCell2
        /// </summary>
        public virtual void InitializeTargetDateForReplyRegistrationRowCell2Element()
        {
            // Guarded like the other initializers, so the cell and its child are built only once
            // per controller instance.
            if ((object)this._trTargetDateForReplyRegistrationRowTdCell2 == null)
            {
                // The "Field" CSS class marks this as the input column of the row, between the
                // "Label" cell and the "Validation" cell.
                this._trTargetDateForReplyRegistrationRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "trTargetDateForReplyRegistrationRow_tdCell2", CssClass = "Field", ParentElement = this._trTargetDateForReplyRegistrationRow};
                this._trTargetDateForReplyRegistrationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box is initialized after the cell is stored, so its ParentElement picks up
                // this cell rather than null.
                this.InitializeTargetDateForReplyRegistrationBoxElement();
                // The box initializer always leaves the field set, so the value added here is
                // never null from this call path.
                this._trTargetDateForReplyRegistrationRowTdCell2.ChildElements.Add(this._dtmbTargetDateForReplyRegistrationBox);
            }
        }
        /// <summary>
        /// Creates view elements for TargetDateForReplyRegistrationBox
        /// </summary>
        public virtual void InitializeTargetDateForReplyRegistrationBoxElement()
        {
            // The date box is built in a local variable and only stored in the field once its main
            // properties are set.
            if ((object)this._dtmbTargetDateForReplyRegistrationBox == null)
            {
                // An empty caption is used for both the box's help text and its title.
                StringValueWrapper _captionExprTargetDateForReplyRegistrationBox = new StringValueWrapper("");
                // The alias refers to the same controller, so assigning through it is the same as
                // assigning to this.
                ContractNoticeViewControllerGenerated current64 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _TargetDateForReplyRegistrationBox;
                _TargetDateForReplyRegistrationBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbTargetDateForReplyRegistrationBox");
                _TargetDateForReplyRegistrationBox.Controller = this;
                _TargetDateForReplyRegistrationBox.Id = "dtmbTargetDateForReplyRegistrationBox";
                _TargetDateForReplyRegistrationBox.Name = "dtmbTargetDateForReplyRegistrationBox";
                // The lambda is evaluated whenever the element asks for its node, so it always
                // reads the notice that the model holds at that time.
                _TargetDateForReplyRegistrationBox.ValueNode = () => base.Model.CurrentNotice.Value.TargetDateForReplyRegistration;
                // The box is disabled, so the date is shown read-only in this view.
                _TargetDateForReplyRegistrationBox.IsEnabled = false;
                _TargetDateForReplyRegistrationBox.ParentElement = this._trTargetDateForReplyRegistrationRowTdCell2;
                _TargetDateForReplyRegistrationBox.HelpText = _captionExprTargetDateForReplyRegistrationBox;
                _TargetDateForReplyRegistrationBox.Title = _captionExprTargetDateForReplyRegistrationBox;
                // Unlike ValueNode, Value is read once here, so Model.CurrentNotice must already
                // hold a notice when this method runs.
                _TargetDateForReplyRegistrationBox.Value = base.Model.CurrentNotice.Value.TargetDateForReplyRegistration;
                // From this point the null check at the top of the method fails, so later calls
                // leave this box as it is.
                current64._dtmbTargetDateForReplyRegistrationBox = _TargetDateForReplyRegistrationBox;
                // The label link is taken from the label field as it is now; if the label
                // initializer has not run yet, AssociatedLabel is null.
                this._dtmbTargetDateForReplyRegistrationBox.AssociatedLabel = this._lblTargetDateForReplyRegistrationLabel;
                // The working-hours check is evaluated once, at creation time, and stored as a
                // fixed boolean; the key string spells out the model path
                // Model.CurrentNotice.TargetDateForReplyRegistration with underscores.
                this._dtmbTargetDateForReplyRegistrationBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbTargetDateForReplyRegistrationBox, "Model_CurrentNotice_TargetDateForReplyRegistration"));
                // A node identifier is attached only when a notice is present, its target date
                // property is not null and that property is enabled; otherwise the property keeps
                // whatever NodeId it already had.
                if (base.Model.CurrentNotice.HasValue && !ReferenceEquals(base.Model.CurrentNotice.Value.TargetDateForReplyRegistration, null) && base.Model.CurrentNotice.Value.TargetDateForReplyRegistration.IsEnabled)
                {
                    // The identifier wraps the model property itself, linking that property back
                    // to this view element.
                    MVCViewElementNodeIdentifier _dtmbTargetDateForReplyRegistrationBoxTBNId = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.TargetDateForReplyRegistration);
                    // The "_txt" suffix gives the identifier a name separate from the box's own
                    // Name.
                    _dtmbTargetDateForReplyRegistrationBoxTBNId.Name = "dtmbTargetDateForReplyRegistrationBox_txt";
                    // The label and sentence code repeat the caption and sentence code of the
                    // matching label, so the identifier carries the same text as the label shown
                    // next to the box.
                    _dtmbTargetDateForReplyRegistrationBoxTBNId.Label = new StringValueWrapper("Target Date For Reply Registration");
                    _dtmbTargetDateForReplyRegistrationBoxTBNId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblTargetDateForReplyRegistrationLabel");
                    // Storing the identifier on the model property lets code that holds only the
                    // model find the element that displays it.
                    base.Model.CurrentNotice.Value.TargetDateForReplyRegistration.NodeId = _dtmbTargetDateForReplyRegistrationBoxTBNId;
                }
            }
        }
        /// <summary>
        /// Creates view elements for TargetDateForReplyRegistrationRow_tdCell3
        /// </summary>
        public virtual void InitializeTargetDateForReplyRegistrationRowCell3Element()
        {
            // Runs once per controller; later calls keep the existing cell.
            if ((object)this._trTargetDateForReplyRegistrationRowTdCell3 == null)
            {
                // The third cell gets the "Validation" CSS class and no child collection is
                // created for it here.
                this._trTargetDateForReplyRegistrationRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "trTargetDateForReplyRegistrationRow_tdCell3", CssClass = "Validation", ParentElement = this._trTargetDateForReplyRegistrationRow};
            }
        }
        /// <summary>
        /// Creates view elements for mainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow5
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow5Element()
        {
            // The scheduling detail row is built only once; its two cells are built through their
            // own guarded initializers.
            if ((object)this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5 == null)
            {
                // The detail table field is read as the parent now, so the table must already
                // exist for the row to have a parent.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow5", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail};
                // A new empty cell collection is created before any cell is added to it.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row is stored before its cells are initialized, so each cell's ParentElement
                // refers to this row.
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow5Cell1Element();
                // Cells are added in order, label cell first and field cell second, which sets
                // their order in the row.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell1);
                this.InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow5Cell2Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell2);
            }
        }
        /// <summary>
        /// Creates view elements for mainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow5_tdCell1
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow5Cell1Element()
        {
            // Guarded so that the label cell and its label are created only on the first call.
            if ((object)this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell1 == null)
            {
                // The "Label" CSS class marks this as the caption column of the row.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow5_tdCell1", CssClass = "Label", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5};
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after this cell is stored, so its ParentElement is this
                // cell.
                this.InitializeDueDateForReceivingRepliesGenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell1.ChildElements.Add(this._lblDueDateForReceivingRepliesGen);
            }
        }
        /// <summary>
        /// Creates view elements for DueDateForReceivingRepliesGen
        /// </summary>
        public virtual void InitializeDueDateForReceivingRepliesGenElement()
        {
            // The caption label for the reply due date is created once and reused afterwards.
            if ((object)this._lblDueDateForReceivingRepliesGen == null)
            {
                StringValueWrapper _captionExprDueDateForReceivingRepliesGen = new StringValueWrapper("Due date for receiving replies");
                // Unlike the target date label, this label sets no AssociatedElementId, and its
                // three texts share one wrapper.
                this._lblDueDateForReceivingRepliesGen = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDueDateForReceivingRepliesGen") {Controller = this, Id = "lblDueDateForReceivingRepliesGen", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell1, HelpText = _captionExprDueDateForReceivingRepliesGen, Title = _captionExprDueDateForReceivingRepliesGen, Text = _captionExprDueDateForReceivingRepliesGen};
                // As in the target date label, an attribute with the caption's arguments is added
                // only for a format-style caption.
                if (this._lblDueDateForReceivingRepliesGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper format = this._lblDueDateForReceivingRepliesGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> format_value in format.Values)
                    {
                        values.Add(new { key = string.Empty, value = format_value.HasValue ? format_value.Value : string.Empty});
                    }
                    this._lblDueDateForReceivingRepliesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Creates view elements for mainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow5_tdCell2
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow6Cell1SchedulingDetailRow5Cell2Element()
        {
            // The field cell and its date box are built only on the first call.
            if ((object)this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell2 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow6_tdCell1_sumScheduling_tblDetail_trRow5_tdCell2", CssClass = "Field", ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5};
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box initializer runs after the cell is stored, so the box takes this cell as
                // its parent.
                this.InitializeDueDateForReceivingReplies1GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell2.ChildElements.Add(this._dtmbDueDateForReceivingReplies1Gen);
            }
        }
        /// <summary>
        /// Creates view elements for DueDateForReceivingReplies1Gen
        /// </summary>
        public virtual void InitializeDueDateForReceivingReplies1GenElement()
        {
            // Works like the target date box: built in a local, stored once its properties are
            // set, with later calls doing nothing.
            if ((object)this._dtmbDueDateForReceivingReplies1Gen == null)
            {
                // An empty caption serves as both help text and title of the box.
                StringValueWrapper _captionExprDueDateForReceivingReplies1Gen = new StringValueWrapper("");
                ContractNoticeViewControllerGenerated current74 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _DueDateForReceivingReplies1Gen;
                _DueDateForReceivingReplies1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDueDateForReceivingReplies1Gen");
                _DueDateForReceivingReplies1Gen.Controller = this;
                _DueDateForReceivingReplies1Gen.Id = "dtmbDueDateForReceivingReplies1Gen";
                _DueDateForReceivingReplies1Gen.Name = "dtmbDueDateForReceivingReplies1Gen";
                // Deferred binding to DueDateForReceivingReplies, re-read each time the element
                // asks for its node.
                _DueDateForReceivingReplies1Gen.ValueNode = () => base.Model.CurrentNotice.Value.DueDateForReceivingReplies;
                _DueDateForReceivingReplies1Gen.IsEnabled = false;
                _DueDateForReceivingReplies1Gen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell2;
                _DueDateForReceivingReplies1Gen.HelpText = _captionExprDueDateForReceivingReplies1Gen;
                _DueDateForReceivingReplies1Gen.Title = _captionExprDueDateForReceivingReplies1Gen;
                // The value is read at once, so a notice must be present in the model when this
                // runs.
                _DueDateForReceivingReplies1Gen.Value = base.Model.CurrentNotice.Value.DueDateForReceivingReplies;
                // Assigning through the alias stores the box in this controller's field.
                current74._dtmbDueDateForReceivingReplies1Gen = _DueDateForReceivingReplies1Gen;
                // No label is linked to this box here; only the working-hours flag is set,
                // computed once from the model path
                // "Model_CurrentNotice_DueDateForReceivingReplies".
                this._dtmbDueDateForReceivingReplies1Gen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDueDateForReceivingReplies1Gen, "Model_CurrentNotice_DueDateForReceivingReplies"));
                // Same three conditions as for the target date: a notice is present, the property
                // is not null and the property is enabled.
                if (base.Model.CurrentNotice.HasValue && !ReferenceEquals(base.Model.CurrentNotice.Value.DueDateForReceivingReplies, null) && base.Model.CurrentNotice.Value.DueDateForReceivingReplies.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _dtmbDueDateForReceivingReplies1GenTBNId = new MVCViewElementNodeIdentifier(base.Model.CurrentNotice.Value.DueDateForReceivingReplies);
                    // Only the name is set on this identifier; unlike the target date box, no
                    // label text or sentence code is added to it.
                    _dtmbDueDateForReceivingReplies1GenTBNId.Name = "dtmbDueDateForReceivingReplies1Gen_txt";
                    base.Model.CurrentNotice.Value.DueDateForReceivingReplies.NodeId = _dtmbDueDateForReceivingReplies1GenTBNId;
                }
            }
        }
        /// <summary>
        /// Creates view elements for DeadlineToRequireSMELimitationRow
        /// </summary>
        public virtual void InitializeDeadlineToRequireSMELimitationRowElement()
        {
            // The SME limitation row and its three cells are built only on the first call.
            if ((object)this._trDeadlineToRequireSMELimitationRow == null)
            {
                // The row is built in a local variable and stored through the alias once its
                // properties are set.
                ContractNoticeViewControllerGenerated current76 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _DeadlineToRequireSMELimitationRow;
                _DeadlineToRequireSMELimitationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _DeadlineToRequireSMELimitationRow.Controller = this;
                _DeadlineToRequireSMELimitationRow.Id = "trDeadlineToRequireSMELimitationRow";
                // Visibility is a delegate, so it is evaluated whenever it is read; the row shows
                // only while the notice's SME limitation deadline has a value, and changes in the
                // model after creation are reflected.
                _DeadlineToRequireSMELimitationRow.IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentNotice.Value.DeadlineToRequireSMELimitation.HasValue);
                // The parent is the same scheduling detail table as for row 5, read from the field
                // at this moment.
                _DeadlineToRequireSMELimitationRow.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
                // The row field is set before the cells are created, so each cell's initializer
                // can use it as its parent.
                current76._trDeadlineToRequireSMELimitationRow = _DeadlineToRequireSMELimitationRow;
                // The cell collection must exist before the three Add calls below.
                this._trDeadlineToRequireSMELimitationRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized and then added, giving the row its cells in order 1, 2,
                // 3.
                this.InitializeDeadlineToRequireSMELimitationRowCell1Element();
                this._trDeadlineToRequireSMELimitationRow.Cells.Add(this._trDeadlineToRequireSMELimitationRowTdCell1);
                this.InitializeDeadlineToRequireSMELimitationRowCell2Element();
                this._trDeadlineToRequireSMELimitationRow.Cells.Add(this._trDeadlineToRequireSMELimitationRowTdCell2);
                // The third cell is added last, so it is the rightmost cell of the row.
                this.InitializeDeadlineToRequireSMELimitationRowCell3Element();
                this._trDeadlineToRequireSMELimitationRow.Cells.Add(this._trDeadlineToRequireSMELimitationRowTdCell3);
            }
        }
    }
}
