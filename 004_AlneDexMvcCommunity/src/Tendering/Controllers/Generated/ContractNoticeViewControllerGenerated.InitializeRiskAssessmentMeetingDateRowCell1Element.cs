/*
 * Lazily builds the view elements for two read-only date rows of the contract notice view: the
 * risk assessment meeting date and the deadline to make amendments. Each row has a label cell
 * holding a label, a field cell holding a disabled date-time box bound to a model node, and an
 * empty validation cell. Every initializer does its work only while its backing field is null, so
 * a repeat call reuses the existing element. A row initializer assigns its row field first and
 * then calls its three cell initializers in order, and each cell initializer builds its child
 * before adding it, so parents and the label link are set when children read them.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;

using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
	{

	/// <summary>
	/// Builds the label cell once. When the label field is already set, the label initializer
	/// returns at once and that existing label is the one added here.
	/// </summary>
	public virtual void InitializeRiskAssessmentMeetingDateRowCell1Element()
	{
		//initializing element : REF
		if(_trRiskAssessmentMeetingDateRowTdCell1 == null)
		{
			// ParentElement is copied from the row field now. If the row field is still null when
			// this runs, the cell's parent stays null.
			_trRiskAssessmentMeetingDateRowTdCell1 = new MVCViewTableCell(null){
				Controller = this,
				Id = "trRiskAssessmentMeetingDateRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trRiskAssessmentMeetingDateRow,
			};
			{
				// Initializing tag's child elements
				_trRiskAssessmentMeetingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This must run before the Add below, or the Add would insert a null label.
				InitializeRiskAssessmentMeetingDateLabelElement();
				_trRiskAssessmentMeetingDateRowTdCell1.ChildElements.Add(_lblRiskAssessmentMeetingDateLabel);
			}
		}
	}
	public virtual void InitializeRiskAssessmentMeetingDateLabelElement()
	{
		//initializing element : REF
		if(_lblRiskAssessmentMeetingDateLabel == null)
		{
			StringValueWrapper _lblRiskAssessmentMeetingDateLabelHelp_Text = new StringValueWrapper("Risk Assessment Meeting Date");
			// One wrapper serves as HelpText, Title and Text, so all three share the same label
			// string. The constructor key is the same string later stored as the node's
			// SentenceCode in the date box initializer.
			_lblRiskAssessmentMeetingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblRiskAssessmentMeetingDateLabel")
			{
				Controller = this,
				Id = "lblRiskAssessmentMeetingDateLabel",
				ParentElement = _trRiskAssessmentMeetingDateRowTdCell1,
				HelpText = _lblRiskAssessmentMeetingDateLabelHelp_Text,
				Title = _lblRiskAssessmentMeetingDateLabelHelp_Text,
				Text = _lblRiskAssessmentMeetingDateLabelHelp_Text,
				AssociatedElementId = "dtmbRiskAssessmentMeetingDateBox",
			};
			// This runs only when Text holds a StringFormatValueWrapper. It builds a JSON array
			// with one object per wrapped value, each with an empty NodeClientId. A value without
			// one becomes an empty LabelValue, so two values where the second is empty give two
			// entries, the second with LabelValue "".
			if(_lblRiskAssessmentMeetingDateLabel.Text is StringFormatValueWrapper)
			{
				List<object> sentencevaluesObj = new List<object>();
				StringFormatValueWrapper wrapper = _lblRiskAssessmentMeetingDateLabel.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in wrapper.Values)
					sentencevaluesObj.Add(new { NodeClientId = string.Empty, LabelValue = (value.HasValue ? value.Value : string.Empty)});
				_lblRiskAssessmentMeetingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesObj);
			}
		}
	}
	/// <summary>
	/// Builds the field cell once and puts the date box in it. The box is created by its own
	/// initializer before the Add.
	/// </summary>
	public virtual void InitializeRiskAssessmentMeetingDateRowCell2Element()
	{
		//initializing element : REF
		if(_trRiskAssessmentMeetingDateRowTdCell2 == null)
		{
			_trRiskAssessmentMeetingDateRowTdCell2 = new MVCViewTableCell(null){
				Controller = this,
				Id = "trRiskAssessmentMeetingDateRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trRiskAssessmentMeetingDateRow,
			};
			{
				// Initializing tag's child elements
				_trRiskAssessmentMeetingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRiskAssessmentMeetingDateBoxElement();
				_trRiskAssessmentMeetingDateRowTdCell2.ChildElements.Add(_dtmbRiskAssessmentMeetingDateBox);
			}
		}
	}
	public virtual void InitializeRiskAssessmentMeetingDateBoxElement()
	{
		//initializing element : REF
		if(_dtmbRiskAssessmentMeetingDateBox == null)
		{
			StringValueWrapper _dtmbRiskAssessmentMeetingDateBoxHelp_Text = new StringValueWrapper("");
			// ValueNode is a lambda that reads the model again each time it is called. Value is
			// read only once, here. The box is always disabled, so it only shows the date.
			_dtmbRiskAssessmentMeetingDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbRiskAssessmentMeetingDateBox")
			{
				Controller = this,
				Id = "dtmbRiskAssessmentMeetingDateBox", 
				Name = "dtmbRiskAssessmentMeetingDateBox",
				ValueNode = () => Model.CurrentNotice.Value.RiskAssessmentMeetingDate,
				IsEnabled = false,
				ParentElement = _trRiskAssessmentMeetingDateRowTdCell2,
				HelpText = _dtmbRiskAssessmentMeetingDateBoxHelp_Text,
				Title = _dtmbRiskAssessmentMeetingDateBoxHelp_Text,
				Value = Model.CurrentNotice.Value.RiskAssessmentMeetingDate
			};
			// Reads the label field as it is at this moment. The row order runs the label cell
			// first, so the label exists by then. If this method is called alone first,
			// AssociatedLabel stays null.
			_dtmbRiskAssessmentMeetingDateBox.AssociatedLabel = _lblRiskAssessmentMeetingDateLabel;
		// Runs inside the null check despite the indentation, so it happens only on first
		// creation. The working-hours result is computed once for this box and its model path key,
		// then wrapped as a fixed BooleanValueWrapper that does not re-evaluate later.
		_dtmbRiskAssessmentMeetingDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRiskAssessmentMeetingDateBox, "Model_CurrentNotice_RiskAssessmentMeetingDate"));
		// A node identifier is attached only when the notice has a value, the date node is
		// non-null and the node is enabled. Otherwise the node's NodeId is left as it was.
		if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RiskAssessmentMeetingDate != null && Model.CurrentNotice.Value.RiskAssessmentMeetingDate.IsEnabled) {
			MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.RiskAssessmentMeetingDate);
			// The client name is the box Id plus "_txt". The label text and sentence code below
			// repeat the ones given to the label element.
			nodeId.Name = "dtmbRiskAssessmentMeetingDateBox_txt";
			nodeId.Label = new StringValueWrapper("Risk Assessment Meeting Date");
			nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblRiskAssessmentMeetingDateLabel");
			Model.CurrentNotice.Value.RiskAssessmentMeetingDate.NodeId = nodeId;
		}
		}
	}
	/// <summary>
	/// The validation cell is created with no ChildElements collection, so nothing is added to it
	/// here.
	/// </summary>
	public virtual void InitializeRiskAssessmentMeetingDateRowCell3Element()
	{
		//initializing element : REF
		if(_trRiskAssessmentMeetingDateRowTdCell3 == null)
		{
			_trRiskAssessmentMeetingDateRowTdCell3 = new MVCViewTableCell(null){
				Controller = this,
				Id = "trRiskAssessmentMeetingDateRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trRiskAssessmentMeetingDateRow,
			};
		}
	}

	/// <summary>
	/// Visibility is a delegate, so it is evaluated each time it is read and follows the current
	/// model. The row shows only while DeadlineToMakeAmendments has a value.
	/// </summary>
	public virtual void InitializeDeadlineToMakeAmendmentsRowElement()
	{
		//initializing element : REF
		if(_trDeadlineToMakeAmendmentsRow == null)
		{
			// The row is assigned before its cells are initialized, so each cell's ParentElement
			// reads a non-null row.
			_trDeadlineToMakeAmendmentsRow = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "trDeadlineToMakeAmendmentsRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.DeadlineToMakeAmendments.HasValue),
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
			};
			{
				// Initializing tag's child elements
				_trDeadlineToMakeAmendmentsRow.Cells = new MVCViewTableCellCollection();
				// Cells are added in the order label, field, validation. The label cell also comes
				// before the field cell so the date box can link to an existing label.
				InitializeDeadlineToMakeAmendmentsRowCell1Element();
				_trDeadlineToMakeAmendmentsRow.Cells.Add(_trDeadlineToMakeAmendmentsRowTdCell1);
				InitializeDeadlineToMakeAmendmentsRowCell2Element();
				_trDeadlineToMakeAmendmentsRow.Cells.Add(_trDeadlineToMakeAmendmentsRowTdCell2);
				InitializeDeadlineToMakeAmendmentsRowCell3Element();
				_trDeadlineToMakeAmendmentsRow.Cells.Add(_trDeadlineToMakeAmendmentsRowTdCell3);
			}
		}
	}
	/// <summary>
	/// Same lazy pattern as the risk assessment label cell. The label is created, parented to this
	/// cell, and then added to it.
	/// </summary>
	public virtual void InitializeDeadlineToMakeAmendmentsRowCell1Element()
	{
		//initializing element : REF
		if(_trDeadlineToMakeAmendmentsRowTdCell1 == null)
		{
			_trDeadlineToMakeAmendmentsRowTdCell1 = new MVCViewTableCell(null){
				Controller = this,
				Id = "trDeadlineToMakeAmendmentsRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trDeadlineToMakeAmendmentsRow,
			};
			{
				// Initializing tag's child elements
				_trDeadlineToMakeAmendmentsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineToMakeAmendmentsLabelElement();
				_trDeadlineToMakeAmendmentsRowTdCell1.ChildElements.Add(_lblDeadlineToMakeAmendmentsLabel);
			}
		}
	}
	public virtual void InitializeDeadlineToMakeAmendmentsLabelElement()
	{
		//initializing element : REF
		if(_lblDeadlineToMakeAmendmentsLabel == null)
		{
			StringValueWrapper _lblDeadlineToMakeAmendmentsLabelHelp_Text = new StringValueWrapper("Deadline To Make Amendments");
			// The label's AssociatedElementId must equal the date box Id below for the two to be
			// paired by id.
			_lblDeadlineToMakeAmendmentsLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToMakeAmendmentsLabel")
			{
				Controller = this,
				Id = "lblDeadlineToMakeAmendmentsLabel",
				ParentElement = _trDeadlineToMakeAmendmentsRowTdCell1,
				HelpText = _lblDeadlineToMakeAmendmentsLabelHelp_Text,
				Title = _lblDeadlineToMakeAmendmentsLabelHelp_Text,
				Text = _lblDeadlineToMakeAmendmentsLabelHelp_Text,
				AssociatedElementId = "dtmbDeadlineToMakeAmendmentsBox",
			};
			// This branch follows the same rules as the risk assessment label. It yields an empty
			// JSON array when the wrapper holds no values.
			if(_lblDeadlineToMakeAmendmentsLabel.Text is StringFormatValueWrapper)
			{
				List<object> sentencevaluesObj = new List<object>();
				StringFormatValueWrapper wrapper = _lblDeadlineToMakeAmendmentsLabel.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in wrapper.Values)
					sentencevaluesObj.Add(new { NodeClientId = string.Empty, LabelValue = (value.HasValue ? value.Value : string.Empty)});
				_lblDeadlineToMakeAmendmentsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesObj);
			}
		}
	}
	/// <summary>
	/// Builds the field cell once. The date box is created first and then added.
	/// </summary>
	public virtual void InitializeDeadlineToMakeAmendmentsRowCell2Element()
	{
		//initializing element : REF
		if(_trDeadlineToMakeAmendmentsRowTdCell2 == null)
		{
			_trDeadlineToMakeAmendmentsRowTdCell2 = new MVCViewTableCell(null){
				Controller = this,
				Id = "trDeadlineToMakeAmendmentsRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trDeadlineToMakeAmendmentsRow,
			};
			{
				// Initializing tag's child elements
				_trDeadlineToMakeAmendmentsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineToMakeAmendmentsBoxElement();
				_trDeadlineToMakeAmendmentsRowTdCell2.ChildElements.Add(_dtmbDeadlineToMakeAmendmentsBox);
			}
		}
	}
	public virtual void InitializeDeadlineToMakeAmendmentsBoxElement()
	{
		//initializing element : REF
		if(_dtmbDeadlineToMakeAmendmentsBox == null)
		{
			StringValueWrapper _dtmbDeadlineToMakeAmendmentsBoxHelp_Text = new StringValueWrapper("");
			// As with the other date box, Value is taken once while ValueNode keeps reading the
			// live model. The model property is the same one the row's visibility test checks.
			_dtmbDeadlineToMakeAmendmentsBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToMakeAmendmentsBox")
			{
				Controller = this,
				Id = "dtmbDeadlineToMakeAmendmentsBox", 
				Name = "dtmbDeadlineToMakeAmendmentsBox",
				ValueNode = () => Model.CurrentNotice.Value.DeadlineToMakeAmendments,
				IsEnabled = false,
				ParentElement = _trDeadlineToMakeAmendmentsRowTdCell2,
				HelpText = _dtmbDeadlineToMakeAmendmentsBoxHelp_Text,
				Title = _dtmbDeadlineToMakeAmendmentsBoxHelp_Text,
				Value = Model.CurrentNotice.Value.DeadlineToMakeAmendments
			};
			// Relies on the label cell having been initialized first, which the row initializer
			// guarantees.
			_dtmbDeadlineToMakeAmendmentsBox.AssociatedLabel = _lblDeadlineToMakeAmendmentsLabel;
		// Like the step above it, this runs only on first creation. It passes this field's own
		// model path key.
		_dtmbDeadlineToMakeAmendmentsBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadlineToMakeAmendmentsBox, "Model_CurrentNotice_DeadlineToMakeAmendments"));
		// The notice, node and enabled checks guard the NodeId assignment. An absent or disabled
		// node gets no identifier.
		if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DeadlineToMakeAmendments != null && Model.CurrentNotice.Value.DeadlineToMakeAmendments.IsEnabled) {
			MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineToMakeAmendments);
			nodeId.Name = "dtmbDeadlineToMakeAmendmentsBox_txt";
			nodeId.Label = new StringValueWrapper("Deadline To Make Amendments");
			nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToMakeAmendmentsLabel");
			Model.CurrentNotice.Value.DeadlineToMakeAmendments.NodeId = nodeId;
		}
		}
	}
	/// <summary>
	/// The last cell of the row has no child collection, so the row ends with an empty validation
	/// cell.
	/// </summary>
	public virtual void InitializeDeadlineToMakeAmendmentsRowCell3Element()
	{
		//initializing element : REF
		if(_trDeadlineToMakeAmendmentsRowTdCell3 == null)
		{
			_trDeadlineToMakeAmendmentsRowTdCell3 = new MVCViewTableCell(null){
				Controller = this,
				Id = "trDeadlineToMakeAmendmentsRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trDeadlineToMakeAmendmentsRow,
			};
		}
	}  
	}
}
