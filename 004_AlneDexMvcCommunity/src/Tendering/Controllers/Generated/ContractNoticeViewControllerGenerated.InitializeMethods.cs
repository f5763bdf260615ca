/*
 * Builds, on first call, the view elements for two read-only date rows of the contract notice
 * view: the award decision meeting date and the award decisio publishing date. Each row holds
 * three cells: a "Label" cell with a label, a "Field" cell with a disabled date box, and a
 * "Validation" cell. Each Initialize method stores its element in a controller field and returns
 * at once when that field is already set, so parents can call child initializers freely. Children
 * read their parent's field for ParentElement, and the box reads the label's field, so the row
 * must be stored before its cells and the label cell must come before the box cell. Row visibility
 * and the box's ValueNode are delegates over Model.CurrentNotice, read when they are evaluated
 * rather than when the element is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using StarterSTSLib;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
    {
        #region Declare Elements



        #endregion

        #region Initialize Methods

        #region trAwardDecisionMeetingDateRow

        /// <summary>
        /// Creates the meeting date row and its three cells in order, adding each cell to the row's
        /// Cells collection right after it is initialized.
        /// </summary>
        public virtual void InitializeAwardDecisionMeetingDateRowElement()
        {
            // A second call returns here, so the row is never rebuilt and its cells are never
            // added twice.
            if (_trAwardDecisionMeetingDateRow != null) return;

            var trAwardDecisionMeetingDateRow = new MVCViewTableRow();
            trAwardDecisionMeetingDateRow.Controller = this;
            trAwardDecisionMeetingDateRow.Id = "trAwardDecisionMeetingDateRow";
            // The delegate is evaluated each time visibility is read, so the row follows the
            // notice's current AwardDecisionMeetingDate and is shown only while that node has a
            // value.
            trAwardDecisionMeetingDateRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AwardDecisionMeetingDate.HasValue);
            // Reads the container field as it is at this moment; if the container has not been
            // initialized yet, the row keeps a null parent.
            trAwardDecisionMeetingDateRow.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
            // The row is stored before any cell initializer runs, because each cell takes this
            // field as its ParentElement.
            this._trAwardDecisionMeetingDateRow = trAwardDecisionMeetingDateRow;
            this._trAwardDecisionMeetingDateRow.Cells = new MVCViewTableCellCollection();

            // Cell 1 holds the label and must run before cell 2, since the date box copies the
            // label field into its AssociatedLabel.
            InitializeAwardDecisionMeetingDateRowCell1Element();
            _trAwardDecisionMeetingDateRow.Cells.Add(this._trAwardDecisionMeetingDateRowTdCell1);

            InitializeAwardDecisionMeetingDateRowCell2Element();
            _trAwardDecisionMeetingDateRow.Cells.Add(this._trAwardDecisionMeetingDateRowTdCell2);

            InitializeAwardDecisionMeetingDateRowCell3Element();
            _trAwardDecisionMeetingDateRow.Cells.Add(this._trAwardDecisionMeetingDateRowTdCell3);
        }

        /// <summary>
        /// Builds the "Label" cell and puts the meeting date label in it as its only child element.
        /// </summary>
        public virtual void InitializeAwardDecisionMeetingDateRowCell1Element()
        {
            if (_trAwardDecisionMeetingDateRowTdCell1 != null) return;

            // The cell is stored in its field before the label is built, because the label reads
            // this field as its parent.
            _trAwardDecisionMeetingDateRowTdCell1 = new MVCViewTableCell();
            _trAwardDecisionMeetingDateRowTdCell1.Controller = this;
            _trAwardDecisionMeetingDateRowTdCell1.Id = "trAwardDecisionMeetingDateRow_tdCell1";
            _trAwardDecisionMeetingDateRowTdCell1.CssClass = "Label";
            _trAwardDecisionMeetingDateRowTdCell1.ParentElement = this._trAwardDecisionMeetingDateRow;
            _trAwardDecisionMeetingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeAwardDecisionMeetingDateLabelElement();
            _trAwardDecisionMeetingDateRowTdCell1.ChildElements.Add(this._lblAwardDecisionMeetingDateLabel);
        }

        /// <summary>
        /// Builds the caption for the meeting date box; the key passed to the constructor is the
        /// same one used later as the node's SentenceCode.
        /// </summary>
        public virtual void InitializeAwardDecisionMeetingDateLabelElement()
        {
            if (this._lblAwardDecisionMeetingDateLabel != null) return;
            

            // One wrapper instance serves as help text, title and visible text, so all three show
            // the same caption.
            var data_label_lblAwardDecisionMeetingDateLabel = new StringValueWrapper("Award Decision Meeting Date");
            var lblAwardDecisionMeetingDateLabel  = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblAwardDecisionMeetingDateLabel");
            lblAwardDecisionMeetingDateLabel.Controller = this;
            lblAwardDecisionMeetingDateLabel.Id = "lblAwardDecisionMeetingDateLabel";
            lblAwardDecisionMeetingDateLabel.ParentElement = this._trAwardDecisionMeetingDateRowTdCell1;
            lblAwardDecisionMeetingDateLabel.HelpText = data_label_lblAwardDecisionMeetingDateLabel;
            lblAwardDecisionMeetingDateLabel.Title = data_label_lblAwardDecisionMeetingDateLabel;
            lblAwardDecisionMeetingDateLabel.Text = data_label_lblAwardDecisionMeetingDateLabel;
            // Points the label at the box by id; the string must match the Id given to the date
            // box.
            lblAwardDecisionMeetingDateLabel.AssociatedElementId = "dtmbAwardDecisionMeetingDateBox";
            this._lblAwardDecisionMeetingDateLabel = lblAwardDecisionMeetingDateLabel;
            // Runs only when Text is a StringFormatValueWrapper, so the label's placeholder values
            // can be carried in an HTML attribute.
            if (this._lblAwardDecisionMeetingDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> data_values = new List<object>();
                var stringFormatValueWrapper = this._lblAwardDecisionMeetingDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each value becomes one entry with an empty itemValue; a value "A" and a value
                // with no content give two entries whose nodeId is "A" and an empty string.
                foreach (IValueWrapper<string> val in stringFormatValueWrapper.Values)
                    data_values.Add(new { itemValue = string.Empty, nodeId = val.HasValue ? val.Value : string.Empty });
                this._lblAwardDecisionMeetingDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data_values);
            }
        }

        /// <summary>
        /// Builds the "Field" cell and puts the meeting date box in it as its only child element.
        /// </summary>
        public virtual void InitializeAwardDecisionMeetingDateRowCell2Element()
        {
            if (_trAwardDecisionMeetingDateRowTdCell2 != null) return;

            // Stored before the box is built, since the box uses this field as its ParentElement.
            _trAwardDecisionMeetingDateRowTdCell2 = new MVCViewTableCell();
            _trAwardDecisionMeetingDateRowTdCell2.Controller = this;
            _trAwardDecisionMeetingDateRowTdCell2.Id = "trAwardDecisionMeetingDateRow_tdCell2";
            _trAwardDecisionMeetingDateRowTdCell2.CssClass = "Field";
            _trAwardDecisionMeetingDateRowTdCell2.ParentElement = this._trAwardDecisionMeetingDateRow;
            _trAwardDecisionMeetingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeAwardDecisionMeetingDateBoxElement();
            _trAwardDecisionMeetingDateRowTdCell2.ChildElements.Add(this._dtmbAwardDecisionMeetingDateBox);
        }

        /// <summary>
        /// Builds the date box bound to the notice's AwardDecisionMeetingDate and, when that node
        /// is enabled, gives the node an identifier tied to this box and its label.
        /// </summary>
        public virtual void InitializeAwardDecisionMeetingDateBoxElement()
        {
          if(this._dtmbAwardDecisionMeetingDateBox != null)
             return;
            

            var data_help_dtmbAwardDecisionMeetingDateBox = new StringValueWrapper("");
            var dtmbAwardDecisionMeetingDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbAwardDecisionMeetingDateBox");
            dtmbAwardDecisionMeetingDateBox.Controller = this;
            dtmbAwardDecisionMeetingDateBox.Id = "dtmbAwardDecisionMeetingDateBox";
            dtmbAwardDecisionMeetingDateBox.Name = "dtmbAwardDecisionMeetingDateBox";
            // ValueNode is a delegate and reads the model on each call, while Value is copied once
            // from the model when the box is built.
            dtmbAwardDecisionMeetingDateBox.ValueNode = () => this.Model.CurrentNotice.Value.AwardDecisionMeetingDate;
            // The box is disabled, so the date is only shown and cannot be edited in this view.
            dtmbAwardDecisionMeetingDateBox.IsEnabled = false;
            dtmbAwardDecisionMeetingDateBox.ParentElement = this._trAwardDecisionMeetingDateRowTdCell2;
            dtmbAwardDecisionMeetingDateBox.HelpText = data_help_dtmbAwardDecisionMeetingDateBox;
            dtmbAwardDecisionMeetingDateBox.Title = data_help_dtmbAwardDecisionMeetingDateBox;
            dtmbAwardDecisionMeetingDateBox.Value = this.Model.CurrentNotice.Value.AwardDecisionMeetingDate;
            this._dtmbAwardDecisionMeetingDateBox = dtmbAwardDecisionMeetingDateBox;
            // Relies on the label having been built first; otherwise this stays null.
            this._dtmbAwardDecisionMeetingDateBox.AssociatedLabel = this._lblAwardDecisionMeetingDateLabel;
            // ValidateWorkingHours is called once here with the box and the model path key, and
            // its result is wrapped as a fixed boolean.
            this._dtmbAwardDecisionMeetingDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbAwardDecisionMeetingDateBox, "Model_CurrentNotice_AwardDecisionMeetingDate"));
            // The node identifier is attached only when a notice exists, its meeting date node is
            // not null and that node is enabled; otherwise the node's NodeId is left as it is.
            if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.AwardDecisionMeetingDate != null && this.Model.CurrentNotice.Value.AwardDecisionMeetingDate.IsEnabled)
            {
                var viewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.AwardDecisionMeetingDate);
                // The name is the box Id with a "_txt" suffix, and the label text and sentence
                // code repeat those of the caption label.
                viewElementNodeIdentifier.Name = "dtmbAwardDecisionMeetingDateBox_txt";
                viewElementNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award Decision Meeting Date");
                viewElementNodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractNoticeView.lblAwardDecisionMeetingDateLabel");
                this.Model.CurrentNotice.Value.AwardDecisionMeetingDate.NodeId = viewElementNodeIdentifier;
            }
        }

        /// <summary>
        /// Builds the "Validation" cell; unlike the other two cells it gets no ChildElements
        /// collection here.
        /// </summary>
        public virtual void InitializeAwardDecisionMeetingDateRowCell3Element()
        {
            if (_trAwardDecisionMeetingDateRowTdCell3 != null) return;

            _trAwardDecisionMeetingDateRowTdCell3 = new MVCViewTableCell();
            _trAwardDecisionMeetingDateRowTdCell3.Controller = this;
            _trAwardDecisionMeetingDateRowTdCell3.Id = "trAwardDecisionMeetingDateRow_tdCell3";
            _trAwardDecisionMeetingDateRowTdCell3.CssClass = "Validation";
            _trAwardDecisionMeetingDateRowTdCell3.ParentElement = this._trAwardDecisionMeetingDateRow;
        }

        #endregion

        #region trAwardDecisioPublishingDateRow

        /// <summary>
        /// Creates the publishing date row the same way as the meeting date row, inside the same
        /// parent container, so both rows sit in one table.
        /// </summary>
        public virtual void InitializeAwardDecisioPublishingDateRowElement()
        {
            if (_trAwardDecisioPublishingDateRow != null) return;

            var trAwardDecisioPublishingDateRow = new MVCViewTableRow();
            trAwardDecisioPublishingDateRow.Controller = this;
            trAwardDecisioPublishingDateRow.Id = "trAwardDecisioPublishingDateRow";
            // The row is visible only while the notice's AwardDecisioPublishingDate node has a
            // value, checked each time visibility is read.
            trAwardDecisioPublishingDateRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AwardDecisioPublishingDate.HasValue);
            trAwardDecisioPublishingDateRow.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
            // Stored before its cells are built, because each cell reads this field as its
            // ParentElement.
            this._trAwardDecisioPublishingDateRow = trAwardDecisioPublishingDateRow;
            this._trAwardDecisioPublishingDateRow.Cells = new MVCViewTableCellCollection();

            // The label cell comes first so the label exists before the date box in cell 2 looks
            // it up.
            InitializeAwardDecisioPublishingDateRowCell1Element();
            _trAwardDecisioPublishingDateRow.Cells.Add(this._trAwardDecisioPublishingDateRowTdCell1);

            InitializeAwardDecisioPublishingDateRowCell2Element();
            _trAwardDecisioPublishingDateRow.Cells.Add(this._trAwardDecisioPublishingDateRowTdCell2);

            InitializeAwardDecisioPublishingDateRowCell3Element();
            _trAwardDecisioPublishingDateRow.Cells.Add(this._trAwardDecisioPublishingDateRowTdCell3);
        }

        /// <summary>
        /// Builds the "Label" cell for the publishing date and adds its label as the only child
        /// element.
        /// </summary>
        public virtual void InitializeAwardDecisioPublishingDateRowCell1Element()
        {
            if (_trAwardDecisioPublishingDateRowTdCell1 != null) return;

            _trAwardDecisioPublishingDateRowTdCell1 = new MVCViewTableCell();
            _trAwardDecisioPublishingDateRowTdCell1.Controller = this;
            _trAwardDecisioPublishingDateRowTdCell1.Id = "trAwardDecisioPublishingDateRow_tdCell1";
            _trAwardDecisioPublishingDateRowTdCell1.CssClass = "Label";
            _trAwardDecisioPublishingDateRowTdCell1.ParentElement = this._trAwardDecisioPublishingDateRow;
            _trAwardDecisioPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            InitializeAwardDecisioPublishingDateLabelElement();
            _trAwardDecisioPublishingDateRowTdCell1.ChildElements.Add(this._lblAwardDecisioPublishingDateLabel);
        }

        /// <summary>
        /// Builds the publishing date caption with the same shared wrapper for help text, title and
        /// text as the meeting date label.
        /// </summary>
        public virtual void InitializeAwardDecisioPublishingDateLabelElement()
        {
            if (this._lblAwardDecisioPublishingDateLabel != null) return;
            

            var data_label_lblAwardDecisioPublishingDateLabel = new StringValueWrapper("Award Decision Publishing Date");
            var lblAwardDecisioPublishingDateLabel  = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblAwardDecisioPublishingDateLabel");
            lblAwardDecisioPublishingDateLabel.Controller = this;
            lblAwardDecisioPublishingDateLabel.Id = "lblAwardDecisioPublishingDateLabel";
            lblAwardDecisioPublishingDateLabel.ParentElement = this._trAwardDecisioPublishingDateRowTdCell1;
            lblAwardDecisioPublishingDateLabel.HelpText = data_label_lblAwardDecisioPublishingDateLabel;
            lblAwardDecisioPublishingDateLabel.Title = data_label_lblAwardDecisioPublishingDateLabel;
            lblAwardDecisioPublishingDateLabel.Text = data_label_lblAwardDecisioPublishingDateLabel;
            // Must match the Id of the publishing date box so the label is linked to it.
            lblAwardDecisioPublishingDateLabel.AssociatedElementId = "dtmbAwardDecisioPublishingDateBox";
            this._lblAwardDecisioPublishingDateLabel = lblAwardDecisioPublishingDateLabel;
            // Only a StringFormatValueWrapper text gets its values written to data-sentencevalues,
            // one entry per value with an empty itemValue.
            if (this._lblAwardDecisioPublishingDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> data_values = new List<object>();
                var stringFormatValueWrapper = this._lblAwardDecisioPublishingDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in stringFormatValueWrapper.Values)
                    data_values.Add(new { itemValue = string.Empty, nodeId = val.HasValue ? val.Value : string.Empty });
                this._lblAwardDecisioPublishingDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(data_values);
            }
        }

        /// <summary>
        /// Builds the "Field" cell for the publishing date, storing it before the box is created so
        /// the box can take it as parent.
        /// </summary>
        public virtual void InitializeAwardDecisioPublishingDateRowCell2Element()
        {
            if (_trAwardDecisioPublishingDateRowTdCell2 != null) return;

            _trAwardDecisioPublishingDateRowTdCell2 = new MVCViewTableCell();
            _trAwardDecisioPublishingDateRowTdCell2.Controller = this;
            _trAwardDecisioPublishingDateRowTdCell2.Id = "trAwardDecisioPublishingDateRow_tdCell2";
            _trAwardDecisioPublishingDateRowTdCell2.CssClass = "Field";
            _trAwardDecisioPublishingDateRowTdCell2.ParentElement = this._trAwardDecisioPublishingDateRow;
            _trAwardDecisioPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The box initializer returns early when the box already exists, so adding its field
            // here uses the stored instance.
            InitializeAwardDecisioPublishingDateBoxElement();
            _trAwardDecisioPublishingDateRowTdCell2.ChildElements.Add(this._dtmbAwardDecisioPublishingDateBox);
        }
        
        #endregion


    #endregion
  }
}
