/*
 * Builds, on first request, the server-side tree of view elements for the event subscription
 * detail page: nested tables, rows, cells, a title span and a header fieldset. Each Initialize
 * method keeps the same pattern. If its backing field is still null, it creates the element with
 * this controller, a fixed Id and the parent's field as ParentElement. It then calls the
 * initializer of each child and appends that child's field to ChildElements (for tables, cells and
 * the fieldset) or to Cells (for rows). The parent must exist before its children are created, so
 * the tree is meant to be built from the outer form table downward.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.ClientMetadata.ViewUtility;
using Fenlalio.CommonLibrary.ClientMetadata;
using Fenlalio.CommonLibrary.ClientMetadata.Utility;
using Fenlalio.CommonLibrary.ClientMetadata.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.CommonBusiness.ClientMVC.Utility;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// Server controller for <see cref="AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionDetailModel"/> model.<br/>
	/// Module: CommonBusiness, Area: Events<br/>
	/// </summary>
	public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
	{
		#region View elements
		#region Partial methods
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm' table.<br />
		/// Template table.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormElement()
		{
			// The null check makes the method run its body once. Later calls do nothing, so the
			// rows below are appended only once even if this method is called again.
			if (_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
			{
				// ParentElement captures whatever _frmMainFormTblContainerTrRow2TdCell1 holds
				// right now. That cell must already be initialized, or the link is stored as null.
				_frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
					CssClass = @"FormContainer",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Each child initializer runs after this table's field is assigned, so the row it
				// creates can point back to this table as its parent. The Add on the next line
				// then reads the field that initializer has just set.
				InitializeMainFormContainerRow2Cell1FormRow1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1);
				// Rows are appended in the order 1, 4, 5, and ChildElements holds them in that
				// sequence.
				InitializeMainFormContainerRow2Cell1FormRow4Element();
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
				InitializeMainFormContainerRow2Cell1FormRow5Element();
				_frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5);
			}
		}
		
		#region Table rows
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1' row.<br />
		/// Row of first element of the first column.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow1Element()
		{
			// This follows the same create-once guard as the table. If it is called directly
			// before the parent table exists, ParentElement is stored as null and the parent's
			// later call will not rebuild this row.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = new MVCViewTableRow {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
				};
				// Rows hold their children in a dedicated Cells collection rather than
				// ChildElements. The collection must be created before the cell initializer's
				// result is added.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow1Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1' table cell.<br />
		/// First cell of the first column.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow1Cell1Element()
		{
			// This cell carries the PageTitle CSS class and holds only the page title span.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow1_tdCell1",
					CssClass = @"PageTitle",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The span must be created after this cell's field is set, because the span stores
				// this cell as its parent.
				InitializeEventSubscriptionDetailGenElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1.ChildElements.Add(_spnEventSubscriptionDetailGen);
			}
		}
		#region Elements
		/// <summary>
		/// Initializes 'spnEventSubscriptionDetailGen' element. Module: 'CommonBusiness', Area: 'Events'.<br />
		/// Span (empty element, usually enclosing text).<br />
		/// Generated for <see cref="AlneDex.CommonBusiness.Mvc.Events.Views.EventSubscriptionDetailView.PageTitle"/>.<br />
		/// </summary>
		public virtual void InitializeEventSubscriptionDetailGenElement()
		{
			// The span is built once. The format-parameter attribute below is therefore computed a
			// single time per controller instance.
			if (_spnEventSubscriptionDetailGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three refer
				// to the same text object.
				var lblForSpnEventSubscriptionDetailGen = new StringValueWrapper("Event Subscription Detail");
				// The constructor argument is a dotted
				// CommonBusiness.Events.EventSubscriptionDetail key followed by the element Id.
				// The fieldset below uses the same shape.
				_spnEventSubscriptionDetailGen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionDetail.spnEventSubscriptionDetailGen") {
					Controller = this,
					Id = "spnEventSubscriptionDetailGen",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1,
					HelpText = lblForSpnEventSubscriptionDetailGen,
					Title = lblForSpnEventSubscriptionDetailGen,
					Text = lblForSpnEventSubscriptionDetailGen
				};
				// This branch runs only when the wrapper assigned to Text is a
				// StringFormatValueWrapper. Otherwise no data-sentencevalues attribute is written.
				if (_spnEventSubscriptionDetailGen.Text is StringFormatValueWrapper)
				{
					List<object> tempSentenceValues = new List<object>();
					var tempSentenceFormatWrapper = _spnEventSubscriptionDetailGen.Text as StringFormatValueWrapper;
					// Each format value becomes one list entry, in the order the wrapper yields
					// them.
					foreach (var bindingParameter in tempSentenceFormatWrapper.Values)
					{
						// ParameterName is always empty here. A value without HasValue becomes an
						// empty string, so for example two values "x" and none give
						// [{ParameterName:"", Value:"x"}, {ParameterName:"", Value:""}].
						tempSentenceValues.Add(new { ParameterName = string.Empty,  Value = bindingParameter.HasValue ? bindingParameter.Value : string.Empty});
					}
					// The list is serialized through JsonHelper's HTML-attribute routine and
					// stored under data-sentencevalues on the span.
					_spnEventSubscriptionDetailGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempSentenceValues);
				}
			}
		}
		#endregion
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4' row.<br />
		/// Row of fourth element of the first column.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
		{
			// Row 4 follows the same create-once pattern as row 1. Its single cell holds the
			// wrapper table for the header panel.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
				};
				// The Cells collection is created before the cell initializer runs and before its
				// result is added.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
			}
		}
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1' table cell.<br />
		/// First cell of the first column.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
		{
			// This cell has no CssClass, unlike the title cell in row 1. Its only child is the
			// wrapper table.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The table must be created after this cell's field is set, since the table
				// records this cell as its ParentElement.
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
			}
		}
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1' table.<br />
		/// Table form wrapper for Header panel. Table form wrapper for Header panel.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
		{
			// This wrapper table uses the Form CSS class and holds one row.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
					CssClass = @"Form",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The row initializer must assign its field before the Add reads it; otherwise a
				// null entry would be appended.
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
			}
		}
		
		#region Table rows
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1' row.<br />
		/// Row content for tblForm.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
		{
			// Same create-once row pattern. Its single cell is the container for the fieldset and
			// all the DIV sections.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
				};
				// The Cells collection is created before the single cell is added.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
			}
		}
		/// <summary>
		/// Initializes 'frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1' table cell.<br />
		/// First cell content for tblForm.<br />
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
		{
			// This cell collects the header fieldset and six DIV elements. Each is created by its
			// own initializer and appended right after.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The fieldset is appended first. Each following initializer must leave its field
				// assigned before the matching Add reads it.
				InitializeHeaderP2GenElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsHeaderP2Gen);
				// The DIVs are appended in this order: conditions, configurations, then the send
				// email, send SMS, send home alert and create task sections. ChildElements keeps
				// that order.
				InitializeConditionsDIVElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_divConditionsDIV);
				InitializeConfigurationsDIVElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_divConfigurationsDIV);
				InitializeTypeSendEmailDIVElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_divTypeSendEmailDIV);
				InitializeTypeSendSMSDIVElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_divTypeSendSMSDIV);
				InitializeTypeSendHomeAlertDIVElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_divTypeSendHomeAlertDIV);
				InitializeTypeCreateTaskDIVElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_divTypeCreateTaskDIV);
			}
		}
		#region Elements
		/// <summary>
		/// Initializes 'fdsHeaderP2Gen' element. Module: 'CommonBusiness', Area: 'Events'.<br />
		/// Fieldset for panel.<br />
		/// </summary>
		/// <remarks>
		/// Screen element help text. To edit, double click on metadata field in the designer.
		/// </remarks>
		public virtual void InitializeHeaderP2GenElement()
		{
			// The fieldset is built once, and its table is attached only on that first run.
			if (_fdsHeaderP2Gen == null)
			{
				// The same wrapper is used for the fieldset's HelpText, Title and Legend.
				var lblForFdsHeaderP2Gen = new StringValueWrapper("Event Subscription");
				// SentenceCode adds a ScreenElementHelpText suffix to the same key passed to the
				// constructor. This ties the fieldset to a separate help-text entry.
				_fdsHeaderP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionDetail.fdsHeaderP2Gen") {
					Controller = this,
					Id = "fdsHeaderP2Gen",
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
					HelpText = lblForFdsHeaderP2Gen,
					Title = lblForFdsHeaderP2Gen,
					Legend = lblForFdsHeaderP2Gen,
					SentenceCode = @"CommonBusiness.Events.EventSubscriptionDetail.fdsHeaderP2Gen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The header table is initialized after _fdsHeaderP2Gen is assigned, so the
				// table's ParentElement refers to this fieldset.
				InitializeHeaderP2GenHeaderTableElement();
				_fdsHeaderP2Gen.ChildElements.Add(_fdsHeaderP2GenTblHeaderTable);
			}
		}
		/// <summary>
		/// Initializes 'fdsHeaderP2Gen_tblHeaderTable' table.<br />
		/// Table for panel.<br />
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableElement()
		{
			// This table uses the Form CSS class and is parented to the fieldset, not to a table
			// cell.
			if (_fdsHeaderP2GenTblHeaderTable == null)
			{
				_fdsHeaderP2GenTblHeaderTable = new MVCViewTable {
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable",
					CssClass = @"Form",
					ParentElement = _fdsHeaderP2Gen,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Six rows are created and appended in order 1 through 6. Each initializer must
				// set its row field before the Add that follows it.
				InitializeHeaderP2GenHeaderTableRow1Element();
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1);
				InitializeHeaderP2GenHeaderTableRow2Element();
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow2);
				InitializeHeaderP2GenHeaderTableRow3Element();
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow3);
				InitializeHeaderP2GenHeaderTableRow4Element();
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow4);
				InitializeHeaderP2GenHeaderTableRow5Element();
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow5);
				InitializeHeaderP2GenHeaderTableRow6Element();
				_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow6);
			}
		}
		
		#region Table rows
		/// <summary>
		/// Initializes 'fdsHeaderP2Gen_tblHeaderTable_trRow1' row.<br />
		/// 1° row.<br />
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Element()
		{
			// Create-once row pattern. This row gets two cells.
			if (_fdsHeaderP2GenTblHeaderTableTrRow1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow {
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1",
					ParentElement = _fdsHeaderP2GenTblHeaderTable
				};
				// The Cells collection is created before either cell is added.
				_fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableRow1Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
				// The second cell is added after the first, so Cells holds them in that order.
				InitializeHeaderP2GenHeaderTableRow1Cell2Element();
				_fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
			}
		}
		/// <summary>
		/// Initializes 'fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1' table cell.<br />
		/// Row entry: email, with header, NAME, parameter: SFC_Name.<br />
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
		{
			// This cell uses the Label CSS class and holds one child, the element stored in
			// _lblNameGen.
			if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell {
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
					CssClass = @"Label",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// InitializeNameGenElement must assign _lblNameGen before the Add on the next line
				// reads it.
				InitializeNameGenElement();
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblNameGen);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
