/*
 * Builds two parts of the negotiation round notice view's element tree. The first is row 5 of the
 * request summary detail table: a label cell holding a fixed "Business Operation" label, and a
 * field cell holding a span bound to the current round notice's business operation name. The
 * second is row 3 of the form, whose single cell holds a "Round Details and Rules" summary widget.
 * Each initializer returns early when its backing field is already set, then creates the element
 * with this controller, its Id and the parent's field as ParentElement. It then builds each child
 * by calling the child initializer and adding the child's field, so parents are always assigned
 * before their children read them.
 */
using System.Collections.Generic;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.ServiceProxies;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.MetaModels;
using Fenlalio.ReferenceData.Common;
using Fenlalio.ReferenceData.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Forms;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Generated MVC Controller:  NegotiationRoundNoticeViewControllerGenerated

	/// <summary>
	/// Generated Controller class 'NegotiationRoundNoticeViewControllerGenerated'.
	/// This must be the base for real Controller 'NegotiationRoundNoticeViewController'.
	/// </summary>
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
	{
	#region Generated Element Initializers
	#region Init Element Group /BusinessLine/Tendering/NegotiationRoundNoticeView/frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5 Tile item
		/// <summary>
		/// Generated method for initializing MVC Element with name 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Element()
		{
			// An already assigned row makes the call a no-op, so repeated calls keep one row and
			// leave its Cells untouched.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5 != null)
				return;
			
			// ParentElement takes whatever the detail-table field holds at the moment of this
			// call, so the table's own initializer has to run first for the link to be set.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail
			};
			
		// The collection is created before either cell initializer runs, because the cells are
		// added to it right after each one returns.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5.Cells = new MVCViewTableCellCollection();
		// The cell initializer reads the row field for its ParentElement, which is why the row is
		// assigned above before this call.
		InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell1Element();
		// If the cell's field was already set, its initializer returns at once and that existing
		// instance is added here, keeping the ParentElement it was given earlier.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1);
		// Cell order in the collection is label cell first, field cell second, matching the order
		// of these two calls.
		InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell2Element();
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2);
		}
		/// <summary>
		/// Generated method for initializing MVC Element with name 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell1'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell1Element()
		{
			// Same guard as the row: a second call does not rebuild the cell or its ChildElements.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1 != null)
				return;
			
			// The "Label" CSS class marks this as the caption cell; its sibling in the same row
			// uses "Field".
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell1",
				CssClass = "Label",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5
			};
			
		// ChildElements must exist before the label is added below; the label initializer itself
		// does not touch this collection.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		InitializeBusinessOperationGenElement();
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1.ChildElements.Add(_lblBusinessOperationGen);
		}
		/// <summary>
		/// Generated method for initializing MVC Element with name 'lblBusinessOperationGen'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeBusinessOperationGenElement()
		{
			// The label is built once; later calls leave its text and attributes as they are.
			if(_lblBusinessOperationGen != null)
				return;
			// One wrapper instance serves as help text, title and visible text, so all three show
			// the same "Business Operation" string.
			var _titleHelpText = new StringValueWrapper("Business Operation");
			// The constructor argument is a dotted key built from the view path and the label
			// name.
			_lblBusinessOperationGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblBusinessOperationGen")
			{
				Controller = this,
				Id = "lblBusinessOperationGen",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1,
				HelpText = _titleHelpText,
				Title = _titleHelpText,
				Text = _titleHelpText
			};

			// The attribute step runs only when Text is a StringFormatValueWrapper; with any other
			// wrapper type the label gets no data-sentencevalues attribute.
			if (_lblBusinessOperationGen.Text is StringFormatValueWrapper)
			{
				// Collects one anonymous entry per format value, in the order the wrapper's Values
				// enumerates them.
				List<object> test = new List<object>();
				var text = (StringFormatValueWrapper)_lblBusinessOperationGen.Text;
				foreach (var value in text.Values)
				{
					// Each entry carries an empty formater and either the value's Value or an
					// empty string when HasValue is false, so no entry is skipped.
					test.Add(new { formater = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				// The list is serialized through JsonHelper into an HTML attribute value; with no
				// Values the attribute holds an empty list.
				_lblBusinessOperationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(test);
			}
		}
		/// <summary>
		/// Generated method for initializing MVC Element with name 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell2'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell2Element()
		{
			// Guard keeps the field cell and its single child from being created twice.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2 != null)
				return;
			
			// The "Field" class pairs this cell with the "Label" cell built above in the same row.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell2",
				CssClass = "Field",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5
			};
			
		// Creating ChildElements here is required before the span is added on the next lines.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The span initializer uses this cell as its ParentElement, so the cell must already be
		// assigned.
		InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell2BusinessOperationNameElement();
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName);
		}
		/// <summary>
		/// Generated method for initializing MVC Element with name 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell2_spnBusinessOperationName'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell2BusinessOperationNameElement()
		{
			// Unlike the other initializers, the whole body sits inside the null test, so an
			// existing span skips both text binding and node tagging.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName == null)
			{
				// ValueNode is a lambda, so it reads Model.CurrentRoundNotice each time it is
				// invoked rather than once here.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell2_spnBusinessOperationName",
					ValueNode = () => Model.CurrentRoundNotice.Value.BusinessOperationName,
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2
				};
				// Example: when the notice has a value and its BusinessOperationName has a value,
				// Text is that name wrapper; when either lacks a value, Text is null.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName.Text = (Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.BusinessOperationName.HasValue)
					? Model.CurrentRoundNotice.Value.BusinessOperationName
					: null;

				// A null Text from the line above fails this type test, so no data-sentencevalues
				// attribute is written for an empty notice.
				if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName.Text is StringFormatValueWrapper)
				{
					List<object> test = new List<object>();
					var text = (StringFormatValueWrapper)_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName.Text;
					foreach (var value in text.Values)
					{
						test.Add(new { formater = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2SpnBusinessOperationName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(test);
				}

				// Node tagging needs three conditions: the notice has a value, its name wrapper is
				// non-null and that wrapper is enabled; otherwise the model node keeps its current
				// NodeId.
				if (Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.BusinessOperationName != null && Model.CurrentRoundNotice.Value.BusinessOperationName.IsEnabled )
				{
					// The identifier is built from the model's name wrapper, then named with the
					// span's Id so both share the same string.
					MVCViewElementNodeIdentifier nodeId =new MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.BusinessOperationName);
					nodeId.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell2_spnBusinessOperationName";
					// Assigning NodeId on the model object changes the model, not just the view
					// element.
					Model.CurrentRoundNotice.Value.BusinessOperationName.NodeId = nodeId;
				}
			}
		}
	#endregion

	#region Init Element Group /BusinessLine/Tendering/NegotiationRoundNoticeView/frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3 Element group item
		/// <summary>
		/// Generated method for initializing MVC Element with name 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Element()
		{
			// Row 3 of the form is created only once; repeated calls return before touching Cells.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 != null)
				return;
			
			// Its parent is the form table field, read at call time.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
			};
			
		// This row has a single cell, added after the collection below is created.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.Cells = new MVCViewTableCellCollection();
		// The cell initializer reads the row field for its ParentElement, so the row is assigned
		// first.
		InitializeMainFormContainerRow2Cell1FormRow3Cell1Element();
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1);
		}
		/// <summary>
		/// Generated method for initializing MVC Element with name 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1Element()
		{
			// Guard prevents a second cell and a second summary widget.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 != null)
				return;
			
			// No CssClass is set here, unlike the Label and Field cells of the detail row.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3
			};
			
		// ChildElements is created before the summary widget is built and added.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// Building the widget here nests the "Round Details and Rules" section inside this cell.
		InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesElement();
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules);
		}
		/// <summary>
		/// Generated method for initializing MVC Element with name 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules'.
		/// Must only be called by class NegotiationRoundNoticeViewController.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesElement()
		{
			// An existing widget is kept as is, including its WidgetTitle and display settings.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules != null)
				return;
			// The same wrapper is used for HelpText and Title; WidgetTitle below gets its own
			// wrapper with the same text.
			var _title = new StringValueWrapper("Round Details and Rules");
			// The constructor argument follows the same dotted key pattern as the label, ending in
			// the widget's Id.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules = new MVCViewSummaryWidget("BusinessLine.Tendering.NegotiationRoundNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules")
			{
				Controller = this,
				Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow3_tdCell1_sumDetailsAndRules",
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1,
				HelpText = _title,
				Title = _title
			};
			
		// ChildElements must exist before the detail table is added at the end of this method.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// WidgetTitle, UseElevator, ShowTitle and OpenContentPosition are set after construction,
		// so they are already in place when the child table initializer runs.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules.WidgetTitle = new StringValueWrapper("Round Details and Rules");
		// Uses the shared BooleanValueWrapper constants rather than new wrappers.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules.UseElevator = BooleanValueWrapper.FALSE;
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules.ShowTitle = BooleanValueWrapper.TRUE;
		// Open content position is set to SummaryWidgetOpenContentPosition.FIRST.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules.OpenContentPosition = SummaryWidgetOpenContentPosition.FIRST;
		// The details-and-rules table initializer must assign its field before the Add below, or a
		// null would be added.
		InitializeMainFormContainerRow2Cell1FormRow3Cell1DetailsAndRulesTableDetailsAndRulesElement();
		// The table is the widget's only child in this method.
		_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRules.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumDetailsAndRulesTblTableDetailsAndRules);
		}
	#endregion
	#endregion
	}

	#endregion

}
