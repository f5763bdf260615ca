/*
 * Builds part of a contract-notice view's element tree on first demand. Here that means a
 * read-only date box for one deadline, a full label/field/validation row for a second deadline,
 * and a row for a meeting date. Each Initialize method checks its backing field for null, creates
 * the element with its parent element and controller set, and for rows and cells calls the child
 * initializers and adds the resulting fields, so calling a row method builds its whole subtree.
 * Parent and label references are read from the shared fields at creation time, so a parent's
 * field must be assigned before its children are initialized.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Collections.Generic;
	
	/// <summary>
	/// Generated Controller for ContractNoticeView
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
	{
		/// <summary>
		/// Method for generating the DeadlineToSubmitClarificationsAboutRepliesBox input
		/// </summary>
		public virtual void InitializeDeadlineToSubmitClarificationsAboutRepliesBoxElement()
		{
			// The null check makes the method run its body only once per controller instance;
			// later calls keep the box, its NodeId wiring and its working-hours flag exactly as
			// first built.
			if (this._dtmbDeadlineToSubmitClarificationsAboutRepliesBox == null)
			{
				// One wrapper object serves as both HelpText and Title, so both show the same
				// empty text.
				StringValueWrapper helpTextAndTitleWrapper = new StringValueWrapper("");
				var temppdbContractNoticeViewController = this;
				// ValueNode is a lambda that re-reads the model each time it is invoked, whereas
				// Value is read once here, and ParentElement takes whatever the cell-2 field holds
				// at this moment.
				temppdbContractNoticeViewController._dtmbDeadlineToSubmitClarificationsAboutRepliesBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToSubmitClarificationsAboutRepliesBox"){Controller = this, Id = "dtmbDeadlineToSubmitClarificationsAboutRepliesBox", Name = "dtmbDeadlineToSubmitClarificationsAboutRepliesBox", ValueNode = () => this.Model.CurrentNotice.Value.DeadlineToSubmitClarificationsAboutReplies, IsEnabled = false, ParentElement = this._trDeadlineToSubmitClarificationsAboutRepliesRowTdCell2, HelpText = helpTextAndTitleWrapper, Title = helpTextAndTitleWrapper, Value = this.Model.CurrentNotice.Value.DeadlineToSubmitClarificationsAboutReplies}; 
				// The label field is read as it is now; if the label has not been initialized yet,
				// the box gets a null label.
				this._dtmbDeadlineToSubmitClarificationsAboutRepliesBox.AssociatedLabel = this._lblDeadlineToSubmitClarificationsAboutRepliesLabel;
				// ValidateWorkingHours runs once, here, and its result is frozen in the wrapper;
				// the key passed is the model path joined with underscores.
				this._dtmbDeadlineToSubmitClarificationsAboutRepliesBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDeadlineToSubmitClarificationsAboutRepliesBox, "Model_CurrentNotice_DeadlineToSubmitClarificationsAboutReplies"));
				// The checks short-circuit in order: the notice must exist, its deadline node must
				// be non-null and enabled, and only then does the model node get an identifier.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.DeadlineToSubmitClarificationsAboutReplies != null && this.Model.CurrentNotice.Value.DeadlineToSubmitClarificationsAboutReplies.IsEnabled)
				{
					// The identifier ties the model node back to this box: its Name is the box
					// Name plus "_txt", and its SentenceCode matches the label's code rather than
					// the box's.
					var tempourMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.DeadlineToSubmitClarificationsAboutReplies);
					tempourMVCViewElementNodeIdentifier.Name = "dtmbDeadlineToSubmitClarificationsAboutRepliesBox_txt";
					tempourMVCViewElementNodeIdentifier.Label = new StringValueWrapper("Deadline To Submit Clarifications About Replies");
					tempourMVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitClarificationsAboutRepliesLabel");
					this.Model.CurrentNotice.Value.DeadlineToSubmitClarificationsAboutReplies.NodeId = tempourMVCViewElementNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Method for generating the DeadlineToSubmitClarificationsAboutRepliesRow_tdCell3 table cell
		/// </summary>
		public virtual void InitializeDeadlineToSubmitClarificationsAboutRepliesRowCell3Element()
		{
			// The validation cell gets no child elements here, only its CSS class and parent row.
			if (_trDeadlineToSubmitClarificationsAboutRepliesRowTdCell3 == null)
			{
				_trDeadlineToSubmitClarificationsAboutRepliesRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "trDeadlineToSubmitClarificationsAboutRepliesRow_tdCell3", CssClass = "Validation", ParentElement = _trDeadlineToSubmitClarificationsAboutRepliesRow};
			}
		}
		
		/// <summary>
		/// Method for generating the DeadlineToReplyClarificationsAboutDraftSpecificationsRow table row
		/// </summary>
		public virtual void InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowElement()
		{
			if (_trDeadlineToReplyClarificationsAboutDraftSpecificationsRow == null)
			{
				var temppdbContractNoticeViewController2 = this;
				// IsVisible wraps a delegate, so the row's visibility follows the deadline's
				// HasValue each time it is read, not its value at build time; a deadline with no
				// value hides the whole row.
				temppdbContractNoticeViewController2._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow = new MVCViewTableRow(){Controller = this, Id = "trDeadlineToReplyClarificationsAboutDraftSpecificationsRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.DeadlineToReplyClarificationsAboutDraftSpecifications.HasValue), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail}; 
				// The collection must exist before the cell initializers run, and the Add order
				// fixes the cell order as label cell, field cell, validation cell.
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow.Cells = new MVCViewTableCellCollection();
				// The row field is assigned above, before this call, so the cell's ParentElement
				// points at this row instead of null.
				this.InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowCell1Element();
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow.Cells.Add(this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell1);
				this.InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowCell2Element();
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow.Cells.Add(this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell2);
				this.InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowCell3Element();
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow.Cells.Add(this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell3);
			}
		}
		
		/// <summary>
		/// Method for generating the DeadlineToReplyClarificationsAboutDraftSpecificationsRow_tdCell1 table cell
		/// </summary>
		public virtual void InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowCell1Element()
		{
			if (_trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell1 == null)
			{
				// The label cell is assigned to its field before the label is initialized, so the
				// label's ParentElement below refers to this cell.
				_trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell1 = new MVCViewTableCell(){Controller = this, Id = "trDeadlineToReplyClarificationsAboutDraftSpecificationsRow_tdCell1", CssClass = "Label", ParentElement = this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow}; 
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initializing the label here, ahead of cell 2, means the date box created later
				// finds the label already set.
				this.InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsLabelElement();
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell1.ChildElements.Add(this._lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel);
			}
		}
		
		/// <summary>
		/// Method for generating the DeadlineToReplyClarificationsAboutDraftSpecificationsLabel label
		/// </summary>
		public virtual void InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsLabelElement()
		{
			if (_lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel == null)
			{
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// caption.
				StringValueWrapper deadlineToReplyClarificationsAboutDraftSpecificationsLabelHelpText = new StringValueWrapper("Deadline To Reply Clarifications About Draft Specifications");
				// AssociatedElementId is the Id string given to the date box at its creation,
				// linking the label to that box by id.
				this._lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel"){Controller = this, Id = "lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel", ParentElement = this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell1, HelpText = deadlineToReplyClarificationsAboutDraftSpecificationsLabelHelpText, Title = deadlineToReplyClarificationsAboutDraftSpecificationsLabelHelpText, Text = deadlineToReplyClarificationsAboutDraftSpecificationsLabelHelpText, AssociatedElementId = "dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox"}; 
				// The JSON attribute is added only when Text is a StringFormatValueWrapper; for
				// any other wrapper the label has no data-sentencevalues attribute.
				if(this._lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel.Text is StringFormatValueWrapper)
				{
					List<object> stringFormatValues = new List<object>();
					var specificStringFormatValueWrapper = this._lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel.Text as StringFormatValueWrapper;
				foreach(var stringFormatValue in specificStringFormatValueWrapper.Values)
					{
						// Each format value becomes an object with an empty entityNameCode and its
						// value as name, with missing values turned into empty strings; for values
						// "A" and none this yields [{entityNameCode:"", name:"A"},
						// {entityNameCode:"", name:""}].
						stringFormatValues.Add(new {entityNameCode = string.Empty, name = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty});
					}
				// The list is serialized by JsonHelper.SerializeToHtmlAttribute into the label's
				// data-sentencevalues attribute.
				this._lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
				}
			}
		}
		
		/// <summary>
		/// Method for generating the DeadlineToReplyClarificationsAboutDraftSpecificationsRow_tdCell2 table cell
		/// </summary>
		public virtual void InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowCell2Element()
		{
			if (_trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell2 == null)
			{
				// The field cell is assigned before the box initializer runs, so the box can take
				// this cell as its parent.
				_trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell2 = new MVCViewTableCell(){Controller = this, Id = "trDeadlineToReplyClarificationsAboutDraftSpecificationsRow_tdCell2", CssClass = "Field", ParentElement = this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow}; 
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after the label cell step of the row method, so the label field is
				// already filled when the box reads it.
				this.InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsBoxElement();
				this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell2.ChildElements.Add(this._dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox);
			}
		}
		
		/// <summary>
		/// Method for generating the DeadlineToReplyClarificationsAboutDraftSpecificationsBox input
		/// </summary>
		public virtual void InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsBoxElement()
		{
			if (this._dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox == null)
			{
				StringValueWrapper helpTextAndTitleWrapper = new StringValueWrapper("");
				var temppdbContractNoticeViewController = this;
				// As with the other box, Value is a snapshot taken now, while ValueNode re-reads
				// the current model on each call, and the box is created disabled.
				temppdbContractNoticeViewController._dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox"){Controller = this, Id = "dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox", Name = "dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox", ValueNode = () => this.Model.CurrentNotice.Value.DeadlineToReplyClarificationsAboutDraftSpecifications, IsEnabled = false, ParentElement = this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell2, HelpText = helpTextAndTitleWrapper, Title = helpTextAndTitleWrapper, Value = this.Model.CurrentNotice.Value.DeadlineToReplyClarificationsAboutDraftSpecifications}; 
				// When built through the row method, this label was created by the cell-1 step, so
				// the reference is non-null in that order.
				this._dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox.AssociatedLabel = this._lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel;
				// The flag is computed once at creation and keyed by the underscore-joined model
				// path of this deadline.
				this._dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox, "Model_CurrentNotice_DeadlineToReplyClarificationsAboutDraftSpecifications"));
				// A missing notice, a null deadline node or a disabled node skips the NodeId
				// assignment, leaving the node without an identifier.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.DeadlineToReplyClarificationsAboutDraftSpecifications != null && this.Model.CurrentNotice.Value.DeadlineToReplyClarificationsAboutDraftSpecifications.IsEnabled)
				{
					var tempourMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.DeadlineToReplyClarificationsAboutDraftSpecifications);
					// The "_txt" suffix on the box Name keeps the node's name distinct from the
					// box's own Name.
					tempourMVCViewElementNodeIdentifier.Name = "dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox_txt";
					tempourMVCViewElementNodeIdentifier.Label = new StringValueWrapper("Deadline To Reply Clarifications About Draft Specifications");
					tempourMVCViewElementNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel");
					this.Model.CurrentNotice.Value.DeadlineToReplyClarificationsAboutDraftSpecifications.NodeId = tempourMVCViewElementNodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// Method for generating the DeadlineToReplyClarificationsAboutDraftSpecificationsRow_tdCell3 table cell
		/// </summary>
		public virtual void InitializeDeadlineToReplyClarificationsAboutDraftSpecificationsRowCell3Element()
		{
			if (_trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell3 == null)
			{
				// Like the other validation cell, this one has only a CSS class and its parent
				// row, with no children attached.
				_trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell3 = new MVCViewTableCell(){Controller = this, Id = "trDeadlineToReplyClarificationsAboutDraftSpecificationsRow_tdCell3", CssClass = "Validation", ParentElement = this._trDeadlineToReplyClarificationsAboutDraftSpecificationsRow};
			}
		}
		
		/// <summary>
		/// Method for generating the RiskAssessmentMeetingDateRow table row
		/// </summary>
		public virtual void InitializeRiskAssessmentMeetingDateRowElement()
		{
			if (_trRiskAssessmentMeetingDateRow == null)
			{
				var temppdbContractNoticeViewController3 = this;
				// This row has the same parent table as the reply-deadline row, and its visibility
				// likewise tracks the meeting date's HasValue on each read.
				temppdbContractNoticeViewController3._trRiskAssessmentMeetingDateRow = new MVCViewTableRow(){Controller = this, Id = "trRiskAssessmentMeetingDateRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.RiskAssessmentMeetingDate.HasValue), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail}; 
				// Cells are added in the order label, field, validation, each one after its
				// initializer has assigned the matching field.
				this._trRiskAssessmentMeetingDateRow.Cells = new MVCViewTableCellCollection();
				this.InitializeRiskAssessmentMeetingDateRowCell1Element();
				this._trRiskAssessmentMeetingDateRow.Cells.Add(this._trRiskAssessmentMeetingDateRowTdCell1);
				this.InitializeRiskAssessmentMeetingDateRowCell2Element();
				this._trRiskAssessmentMeetingDateRow.Cells.Add(this._trRiskAssessmentMeetingDateRowTdCell2);
				this.InitializeRiskAssessmentMeetingDateRowCell3Element();
				this._trRiskAssessmentMeetingDateRow.Cells.Add(this._trRiskAssessmentMeetingDateRowTdCell3);
			}
		}
	}
}

#pragma warning restore 1591
