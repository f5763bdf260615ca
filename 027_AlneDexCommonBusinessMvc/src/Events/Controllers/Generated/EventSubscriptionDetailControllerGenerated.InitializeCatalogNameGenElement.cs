/*
 * Builds part of the view-element tree for an event subscription detail screen by lazily creating
 * text boxes, labels, table cells, rows, fieldsets and tables, each stored in its own field. Every
 * Initialize method does nothing if its field is already set, so repeated calls keep the first
 * instance. A container assigns its own field, creates its child collection, calls each child's
 * Initialize and then adds that child's field. This order matters: each child reads its parent
 * field into ParentElement at creation, and that would be null if the parent were not assigned
 * yet. Text boxes bound to enabled model nodes also write an identifier onto the node.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Storage;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Conditions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Policy;
	using Fenlalio.CommonLibrary.MvcLib.Facades;
	using x = AlneDex.CommonBusiness.Mvc.Events.Models;
	using m = Fenlalio.CommonLibrary.MvcLib.Metamodels;
	using sm = AlneDex.CategorizationSystem.MetaModel;
	
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
	{

		public virtual void InitializeCatalogNameGenElement()
		{
			// The null guard means a second call keeps the existing text box and does not write a
			// new identifier onto the model node.
			if (_txtCatalogNameGen == null)
			{
				// One empty wrapper instance serves as both help text and title.
				var sentenceCodeWrapper = new StringValueWrapper("");
				
				// Value takes EventCatalogName as it is right now, while ValueNode is a lambda
				// that reads base.Model again on each call. If the model is later replaced, only
				// ValueNode sees the new node. IsEnabled false makes the box read-only.
				_txtCatalogNameGen = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionDetail.txtCatalogNameGen") { Controller = this, Id = "txtCatalogNameGen", Name = "txtCatalogNameGen", ValueNode = () => base.Model.EventCatalogName, IsEnabled = false, ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2, HelpText = sentenceCodeWrapper, Title = sentenceCodeWrapper, Value = base.Model.EventCatalogName } ;
				// ReferenceEquals tests for null without using any overloaded equality on the node
				// type. The identifier is written only when the node exists and is enabled.
				if (!object.ReferenceEquals(base.Model.EventCatalogName, null) && base.Model.EventCatalogName.IsEnabled)
				{
					// The identifier wraps the node and gets the same name as the text box's Id
					// and Name, and is then stored back on the node itself.
					var identifier = new MVCViewElementNodeIdentifier(base.Model.EventCatalogName);
					identifier.Name = "txtCatalogNameGen";
					base.Model.EventCatalogName.NodeId = identifier;
				}
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow5Cell3Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 == null)
			{
				// This validation cell gets no ChildElements collection and no children.
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell3", CssClass = "Validation", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5 } ;
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow6Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow6 == null)
			{
				// The row field is assigned before the cell initializers run, so each cell's
				// ParentElement reads this row rather than null.
				_fdsHeaderP2GenTblHeaderTableTrRow6 = new MVCViewTableRow(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6", ParentElement = _fdsHeaderP2GenTblHeaderTable } ;
				_fdsHeaderP2GenTblHeaderTableTrRow6.Cells = new MVCViewTableCellCollection();
				// Each cell is initialized just before it is added, which gives the cell order 1,
				// 2, 3. Adding a cell before its Initialize call would add null.
				InitializeHeaderP2GenHeaderTableRow6Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1);
				InitializeHeaderP2GenHeaderTableRow6Cell2Element();
				_fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2);
				InitializeHeaderP2GenHeaderTableRow6Cell3Element();
				_fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3);
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow6Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 == null)
			{
				// The label cell is assigned before InitializeJobGenElement runs, so the label's
				// ParentElement points at this cell.
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell1", CssClass = "Label", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6 } ;
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeJobGenElement();
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements.Add(_lblJobGen);
			}
		}
		
		public virtual void InitializeJobGenElement()
		{
			if (_lblJobGen == null)
			{
				// The "Job" wrapper is shared by the label's help text, title and visible text.
				var sentenceCodeWrapper = new StringValueWrapper("Job");
				
				_lblJobGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionDetail.lblJobGen") { Controller = this, Id = "lblJobGen", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1, HelpText = sentenceCodeWrapper, Title = sentenceCodeWrapper, Text = sentenceCodeWrapper } ;
				// This block runs only when the label text is a StringFormatValueWrapper. In that
				// case each format value becomes an object whose sentence is empty and whose value
				// is the wrapped value, or an empty string when HasValue is false. For example,
				// values (a, unset) give [{sentence:"",value:a},{sentence:"",value:""}].
				if (_lblJobGen.Text is StringFormatValueWrapper)
				{
					List<object> items = new List<object>();
					var textValueWrapper = (_lblJobGen.Text as StringFormatValueWrapper);
					foreach (var valueWrapper in textValueWrapper.Values)
					{
						items.Add(new
						{
							sentence = string.Empty,
							value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}
					// The list is serialized into the data-sentencevalues attribute through
					// JsonHelper's HTML-attribute serializer.
					_lblJobGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
				}
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow6Cell2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 == null)
			{
				// The field cell must exist before InitializeJobTypeElement runs, because the text
				// box reads this field as its parent.
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell2", CssClass = "Field", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6 } ;
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeJobTypeElement();
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements.Add(_txtJobType);
			}
		}
		
		public virtual void InitializeJobTypeElement()
		{
			if (_txtJobType == null)
			{
				var sentenceCodeWrapper = new StringValueWrapper("");
				
				// The ValueNode and Value assignments read CurrentEventSub.Value only when
				// HasValue is true, and use null otherwise.
				_txtJobType = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionDetail.txtJobType") { Controller = this, Id = "txtJobType", Name = "txtJobType", ValueNode = () => base.Model.CurrentEventSub.HasValue ? base.Model.CurrentEventSub.Value.JobType : null, IsEnabled = false, ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2, HelpText = sentenceCodeWrapper, Title = sentenceCodeWrapper, Value = base.Model.CurrentEventSub.HasValue ? base.Model.CurrentEventSub.Value.JobType : null } ;
				// && short-circuits, so CurrentEventSub.Value is read only after HasValue is true,
				// and JobType is checked for null before its IsEnabled is read.
				if (base.Model.CurrentEventSub.HasValue && !object.ReferenceEquals(base.Model.CurrentEventSub.Value.JobType, null) && base.Model.CurrentEventSub.Value.JobType.IsEnabled)
				{
					// As with the catalog box, the identifier is named after the text box and
					// attached to the JobType node.
					var identifier = new MVCViewElementNodeIdentifier(base.Model.CurrentEventSub.Value.JobType);
					identifier.Name = "txtJobType";
					base.Model.CurrentEventSub.Value.JobType.NodeId = identifier;
				}
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow6Cell3Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 == null)
			{
				// Like the row 5 validation cell, this cell stays empty.
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell3", CssClass = "Validation", ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6 } ;
			}
		}
		
		public virtual void InitializeConditionsDIVElement()
		{
			if (_divConditionsDIV == null)
			{
				// IsVisible is a delegate that returns true each time it is evaluated, so the div
				// is always visible. Its parent is a cell of the main form's nested container
				// table.
				_divConditionsDIV = new MVCViewDiv(null) { Controller = this, Id = "divConditionsDIV", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 } ;
				_divConditionsDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset must be built before it is added. The div field is already set, so
				// the fieldset's ParentElement points at this div.
				InitializeConditionsP2GenElement();
				_divConditionsDIV.ChildElements.Add(_fdsConditionsP2Gen);
			}
		}
		
		public virtual void InitializeConditionsP2GenElement()
		{
			if (_fdsConditionsP2Gen == null)
			{
				var sentenceCodeWrapper = new StringValueWrapper("Conditions");
				
				// Legend, title and help text share the "Conditions" wrapper, while SentenceCode
				// names a separate help-text key.
				_fdsConditionsP2Gen = new MVCViewFieldSet("CommonBusiness.Events.EventSubscriptionDetail.fdsConditionsP2Gen") { Controller = this, Id = "fdsConditionsP2Gen", ParentElement = _divConditionsDIV, HelpText = sentenceCodeWrapper, Title = sentenceCodeWrapper, Legend = sentenceCodeWrapper, SentenceCode = "CommonBusiness.Events.EventSubscriptionDetail.fdsConditionsP2Gen.ScreenElementHelpText" } ;
				_fdsConditionsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConditionsP2GenConditionsTableElement();
				_fdsConditionsP2Gen.ChildElements.Add(_fdsConditionsP2GenTblConditionsTable);
			}
		}
		
		public virtual void InitializeConditionsP2GenConditionsTableElement()
		{
			if (_fdsConditionsP2GenTblConditionsTable == null)
			{
				// This table is assigned before its first row is initialized, so the row's
				// ParentElement reads the table.
				_fdsConditionsP2GenTblConditionsTable = new MVCViewTable(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable", CssClass = "Form", ParentElement = _fdsConditionsP2Gen } ;
				_fdsConditionsP2GenTblConditionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConditionsP2GenConditionsTableRow1Element();
				_fdsConditionsP2GenTblConditionsTable.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRow1);
			}
		}
		
		public virtual void InitializeConditionsP2GenConditionsTableRow1Element()
		{
			if (_fdsConditionsP2GenTblConditionsTableTrRow1 == null)
			{
				// Same pattern as row 6: the row is assigned first, then three cells are
				// initialized and added in order.
				_fdsConditionsP2GenTblConditionsTableTrRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1", ParentElement = _fdsConditionsP2GenTblConditionsTable } ;
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeConditionsP2GenConditionsTableRow1Cell1Element();
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1);
				InitializeConditionsP2GenConditionsTableRow1Cell2Element();
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2);
				InitializeConditionsP2GenConditionsTableRow1Cell3Element();
				_fdsConditionsP2GenTblConditionsTableTrRow1.Cells.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell3);
			}
		}
		
		public virtual void InitializeConditionsP2GenConditionsTableRow1Cell1Element()
		{
			if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 == null)
			{
				// The label cell of this row has no child elements.
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1 } ;
			}
		}
		
		public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2Element()
		{
			if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 == null)
			{
				// The field cell holds a nested table, which is initialized and added after the
				// cell's collection exists.
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1 } ;
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableElement();
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable);
			}
		}
		
		public virtual void InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableElement()
		{
			if (_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable == null)
			{
				// The nested table's Id repeats the full path of its ancestors, keeping it
				// distinct from the outer fdsConditionsP2Gen_tblConditionsTable.
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable = new MVCViewTable(null) { Controller = this, Id = "fdsConditionsP2Gen_tblConditionsTable_trRow1_tdCell2_tblConditionsTable", CssClass = "Form", ParentElement = _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 } ;
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The conditions-list element is created by its own initializer. Its field is then
				// added as the nested table's only child.
				InitializeConditionsP2GenConditionsTableRow1Cell2ConditionsTableConditionsListElement();
				_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable.ChildElements.Add(_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList);
			}
		}
	}
}
