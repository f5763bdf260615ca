/*
 * Builds the view elements for two date rows in a contract notice's scheduling detail table: the
 * deadline to submit clarifications about final specifications, and the deadline to reply to them.
 * Each row initializer creates a table row, then runs its label, field and validation cell
 * initializers in that order, adding each finished cell to the row. Each cell initializer builds
 * its child element and adds it. Every initializer returns at once if its backing field is already
 * set, so repeated calls reuse the same instances and never add duplicate cells. All elements
 * share the controller's Model, reading the notice's date nodes from Model.CurrentNotice.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using system = Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel> {

        /// <summary>
        /// Initializing Deadline2SubmitClarificationsAboutFinalSpecsRow Element
        /// </summary>
		public virtual void InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowElement() {
            if(_trDeadline2SubmitClarificationsAboutFinalSpecsRow == null) {
                // The IsVisible delegate is evaluated each time the wrapper is read, so the row
                // hides whenever the notice has no submit deadline value. ParentElement takes
                // whatever the detail-table field holds at this moment, so it is null if that
                // table has not been built yet.
                this._trDeadline2SubmitClarificationsAboutFinalSpecsRow = new MVCViewTableRow(null) { Controller = this, Id = "trDeadline2SubmitClarificationsAboutFinalSpecsRow", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.Deadline2SubmitClarificationsAboutFinalSpecs.HasValue; }), ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail };
                // The collection must exist before the Add calls below, which would otherwise
                // dereference null.
                _trDeadline2SubmitClarificationsAboutFinalSpecsRow.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so each cell picks up this row
                // as its ParentElement. Each initializer runs before its Add, so the cell field is
                // non-null when it is added.
                InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowCell1Element();
                _trDeadline2SubmitClarificationsAboutFinalSpecsRow.Cells.Add(_trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell1);
                InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowCell2Element();
                _trDeadline2SubmitClarificationsAboutFinalSpecsRow.Cells.Add(_trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell2);
                InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowCell3Element();
                _trDeadline2SubmitClarificationsAboutFinalSpecsRow.Cells.Add(_trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell3);
            }
        }

        /// <summary>
        /// Initializing Deadline2SubmitClarificationsAboutFinalSpecsRowCell1 Element
        /// </summary>
        public virtual void InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowCell1Element() {
            if(_trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell1 == null) {
                // ChildElements is created here so that the label can be added to it just below.
                this._trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trDeadline2SubmitClarificationsAboutFinalSpecsRow_tdCell1", CssClass = "Label", ParentElement = _trDeadline2SubmitClarificationsAboutFinalSpecsRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                InitializeDeadline2SubmitClarificationsAboutFinalSpecsLabelElement();
                _trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell1.ChildElements.Add(_lblDeadline2SubmitClarificationsAboutFinalSpecsLabel);
            }
        }

        /// <summary>
        /// Initializing Deadline2SubmitClarificationsAboutFinalSpecsLabel Element
        /// </summary>
        public virtual void InitializeDeadline2SubmitClarificationsAboutFinalSpecsLabelElement() {
            if(_lblDeadline2SubmitClarificationsAboutFinalSpecsLabel == null) {
                // One wrapper instance serves as the label's HelpText, Title and Text, so all
                // three show the same default wording.
                StringValueWrapper valLblDeadline2SubmitClarificationsAboutFinalSpecsTextLabel = new StringValueWrapper("Deadline to Submit Clarifications About Final Specifications");
                // AssociatedElementId matches the Id given to the date box in the field cell,
                // tying the label to that input. The constructor argument is the same string later
                // passed as the SentenceCode of the node identifier.
                this._lblDeadline2SubmitClarificationsAboutFinalSpecsLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadline2SubmitClarificationsAboutFinalSpecsLabel") { Controller = this, Id = "lblDeadline2SubmitClarificationsAboutFinalSpecsLabel", ParentElement = _trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell1, HelpText = valLblDeadline2SubmitClarificationsAboutFinalSpecsTextLabel, Title = valLblDeadline2SubmitClarificationsAboutFinalSpecsTextLabel, Text = valLblDeadline2SubmitClarificationsAboutFinalSpecsTextLabel, AssociatedElementId = "dtmbDeadline2SubmitClarificationsAboutFinalSpecs" };
                // This branch runs only when Text is a StringFormatValueWrapper, that is, when the
                // text has format values. For two values, "A" and one without a value, it builds
                // [{Code:"",Value:"A"},{Code:"",Value:""}] and stores it as JSON in the
                // data-sentencevalues attribute.
                if(_lblDeadline2SubmitClarificationsAboutFinalSpecsLabel.Text is StringFormatValueWrapper) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _formatCodes = _lblDeadline2SubmitClarificationsAboutFinalSpecsLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _val in _formatCodes.Values) {
                        // A value that is missing becomes an empty string rather than being
                        // skipped, so the list keeps one entry per format value, in order.
                        _sentenceValues.Add(new { Code = "", Value = _val.HasValue ? _val.Value : string.Empty });
                    }
                    _lblDeadline2SubmitClarificationsAboutFinalSpecsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializing Deadline2SubmitClarificationsAboutFinalSpecsRowCell2 Element
        /// </summary>
        public virtual void InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowCell2Element() {
            if(_trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell2 == null) {
                // This is the middle, "Field" cell. It holds the read-only date box.
                this._trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trDeadline2SubmitClarificationsAboutFinalSpecsRow_tdCell2", CssClass = "Field", ParentElement = _trDeadline2SubmitClarificationsAboutFinalSpecsRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                InitializeDeadline2SubmitClarificationsAboutFinalSpecsElement();
                _trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell2.ChildElements.Add(_dtmbDeadline2SubmitClarificationsAboutFinalSpecs);
            }
        }

        /// <summary>
        /// Initializing Deadline2SubmitClarificationsAboutFinalSpecs Element
        /// </summary>
        public virtual void InitializeDeadline2SubmitClarificationsAboutFinalSpecsElement() {
            if(_dtmbDeadline2SubmitClarificationsAboutFinalSpecs == null) {
				// The empty wrapper is shared by the box's HelpText and Title.
				StringValueWrapper valTextDtmbDeadline2SubmitClarificationsAboutFinalSpecs = new StringValueWrapper("");
				// Value is copied from the model node once, at construction, while the ValueNode
				// delegate reads the node again on every call. Both read Model.CurrentNotice.Value
				// now. IsEnabled = false makes the box display-only.
				this._dtmbDeadline2SubmitClarificationsAboutFinalSpecs = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadline2SubmitClarificationsAboutFinalSpecs") {Controller = this, Id = "dtmbDeadline2SubmitClarificationsAboutFinalSpecs", Name = "dtmbDeadline2SubmitClarificationsAboutFinalSpecs", ValueNode = () => { return Model.CurrentNotice.Value.Deadline2SubmitClarificationsAboutFinalSpecs; }, IsEnabled = false, ParentElement = _trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell2, HelpText = valTextDtmbDeadline2SubmitClarificationsAboutFinalSpecs, Title = valTextDtmbDeadline2SubmitClarificationsAboutFinalSpecs, Value = Model.CurrentNotice.Value.Deadline2SubmitClarificationsAboutFinalSpecs};
	            // The label exists here only because the row initializer builds cell 1 before cell
	            // 2. If this method is called on its own before the label initializer,
	            // AssociatedLabel is set to null.
	            _dtmbDeadline2SubmitClarificationsAboutFinalSpecs.AssociatedLabel = _lblDeadline2SubmitClarificationsAboutFinalSpecsLabel;
			// ValidateWorkingHours is called once, here, and its result is wrapped as a fixed
			// value. It is not re-evaluated later. The key string is the model path with dots
			// replaced by underscores.
			_dtmbDeadline2SubmitClarificationsAboutFinalSpecs.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadline2SubmitClarificationsAboutFinalSpecs, "Model_CurrentNotice_Deadline2SubmitClarificationsAboutFinalSpecs"));
				// NodeId is attached only when the notice has a value, the date node is non-null
				// and the node's IsEnabled is exactly true. In every other case the node keeps
				// whatever NodeId it already had.
				if(Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.Deadline2SubmitClarificationsAboutFinalSpecs != null && Model.CurrentNotice.Value.Deadline2SubmitClarificationsAboutFinalSpecs.IsEnabled == true) {
				    // The identifier links the model node to the "_txt" input name, the label's
				    // default text and the label's sentence code. This gives the node a readable
				    // name and label, for example when its value is reported.
				    var _nodeIdentifier8 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.Deadline2SubmitClarificationsAboutFinalSpecs) {Name = "dtmbDeadline2SubmitClarificationsAboutFinalSpecs_txt", Label = new StringValueWrapper("Deadline to Submit Clarifications About Final Specifications"), SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadline2SubmitClarificationsAboutFinalSpecsLabel")};
					Model.CurrentNotice.Value.Deadline2SubmitClarificationsAboutFinalSpecs.NodeId = _nodeIdentifier8;
				}
			}
        }


        /// <summary>
        /// Initializing Deadline2SubmitClarificationsAboutFinalSpecsRowCell3 Element
        /// </summary>
        public virtual void InitializeDeadline2SubmitClarificationsAboutFinalSpecsRowCell3Element() {
            if(_trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell3 == null) {
                // Unlike the label and field cells, the "Validation" cell gets no ChildElements
                // collection. Code that adds children to it must create that collection first.
                this._trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trDeadline2SubmitClarificationsAboutFinalSpecsRow_tdCell3", CssClass = "Validation", ParentElement = _trDeadline2SubmitClarificationsAboutFinalSpecsRow};
            }
        }

        /// <summary>
        /// Initializing Deadline2ReplyClarificationsAboutFinalSpecsRow Element
        /// </summary>
		public virtual void InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowElement() {
            if(_trDeadline2ReplyClarificationsAboutFinalSpecsRow == null) {
                // This row mirrors the submit row but binds to the reply deadline. It hides when
                // Deadline2ReplyClarificationsAboutFinalSpecs has no value, and it hangs from the
                // same scheduling detail table.
                this._trDeadline2ReplyClarificationsAboutFinalSpecsRow = new MVCViewTableRow(null) { Controller = this, Id = "trDeadline2ReplyClarificationsAboutFinalSpecsRow", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.Deadline2ReplyClarificationsAboutFinalSpecs.HasValue; }), ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail };
                _trDeadline2ReplyClarificationsAboutFinalSpecsRow.Cells = new MVCViewTableCellCollection();
                // The cells are built and added in the order label, field, validation. The field
                // cell's date box looks up its associated label, so the label must be created
                // first.
                InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowCell1Element();
                _trDeadline2ReplyClarificationsAboutFinalSpecsRow.Cells.Add(_trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell1);
                InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowCell2Element();
                _trDeadline2ReplyClarificationsAboutFinalSpecsRow.Cells.Add(_trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell2);
                InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowCell3Element();
                _trDeadline2ReplyClarificationsAboutFinalSpecsRow.Cells.Add(_trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell3);
            }
        }

        /// <summary>
        /// Initializing Deadline2ReplyClarificationsAboutFinalSpecsRowCell1 Element
        /// </summary>
        public virtual void InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowCell1Element() {
            if(_trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell1 == null) {
                // The label cell, built with its own child collection. The reply label is added to
                // that collection right after the label initializer fills its field.
                this._trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trDeadline2ReplyClarificationsAboutFinalSpecsRow_tdCell1", CssClass = "Label", ParentElement = _trDeadline2ReplyClarificationsAboutFinalSpecsRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                InitializeDeadline2ReplyClarificationsAboutFinalSpecsLabelElement();
                _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell1.ChildElements.Add(_lblDeadline2ReplyClarificationsAboutFinalSpecsLabel);
            }
        }

        /// <summary>
        /// Initializing Deadline2ReplyClarificationsAboutFinalSpecsLabel Element
        /// </summary>
        public virtual void InitializeDeadline2ReplyClarificationsAboutFinalSpecsLabelElement() {
            if(_lblDeadline2ReplyClarificationsAboutFinalSpecsLabel == null) {
                // This is the reply row's default wording. It is shared by the label's HelpText,
                // Title and Text, just as in the submit row.
                StringValueWrapper valLblDeadline2ReplyClarificationsAboutFinalSpecsTextLabel = new StringValueWrapper("Deadline to reply to clarifications about final specifications");
                this._lblDeadline2ReplyClarificationsAboutFinalSpecsLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadline2ReplyClarificationsAboutFinalSpecsLabel") { Controller = this, Id = "lblDeadline2ReplyClarificationsAboutFinalSpecsLabel", ParentElement = _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell1, HelpText = valLblDeadline2ReplyClarificationsAboutFinalSpecsTextLabel, Title = valLblDeadline2ReplyClarificationsAboutFinalSpecsTextLabel, Text = valLblDeadline2ReplyClarificationsAboutFinalSpecsTextLabel, AssociatedElementId = "dtmbDeadline2ReplyClarificationsAboutFinalSpecs" };
                // This works as in the submit label: format values, if any, are written to
                // data-sentencevalues, with an empty string standing in for any value that is
                // missing.
                if(_lblDeadline2ReplyClarificationsAboutFinalSpecsLabel.Text is StringFormatValueWrapper) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _formatCodes = _lblDeadline2ReplyClarificationsAboutFinalSpecsLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> _val in _formatCodes.Values) {
                        _sentenceValues.Add(new { Code = "", Value = _val.HasValue ? _val.Value : string.Empty });
                    }
                    _lblDeadline2ReplyClarificationsAboutFinalSpecsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializing Deadline2ReplyClarificationsAboutFinalSpecsRowCell2 Element
        /// </summary>
        public virtual void InitializeDeadline2ReplyClarificationsAboutFinalSpecsRowCell2Element() {
            if(_trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell2 == null) {
                // The reply row's "Field" cell. Its child is the reply date box, referenced
                // through _dtmbDeadline2ReplyClarificationsAboutFinalSpecs.
                this._trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trDeadline2ReplyClarificationsAboutFinalSpecsRow_tdCell2", CssClass = "Field", ParentElement = _trDeadline2ReplyClarificationsAboutFinalSpecsRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // The date box initializer must run before the Add below, or a null element would
                // be added to the cell's children.
                InitializeDeadline2ReplyClarificationsAboutFinalSpecsElement();
                _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell2.ChildElements.Add(_dtmbDeadline2ReplyClarificationsAboutFinalSpecs);
            }
        }

    }
}
