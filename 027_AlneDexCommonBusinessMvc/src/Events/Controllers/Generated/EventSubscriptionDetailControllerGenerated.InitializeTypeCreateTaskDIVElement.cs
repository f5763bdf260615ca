/*
 * Builds one branch of the screen's view element tree on demand: a hidden div that holds a
 * fieldset labelled "Create Task", which holds a form table whose rows each contain a label cell,
 * a field cell and a validation cell. Each initializer creates its element only while its backing
 * field is still null and points the element's ParentElement at the field of the element above it.
 * It then calls the initializers of its children and appends the results in a fixed order, so one
 * call to the top method builds the whole branch depth first, and further calls add nothing. The
 * subject text box is bound to the model's task template subject, and that model node receives an
 * identifier naming the box when the node is present and enabled.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// This class serves as a convenient base class for the event subscription detail controller that contains 
	/// the generated view element initializers.
	/// </summary>
	public abstract partial class EventSubscriptionDetailControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<EventSubscriptionDetailModel>
	{
		/// <summary>
		/// Initializes the divTypeCreateTaskDIV element.
		/// </summary>
		public virtual void InitializeTypeCreateTaskDIVElement()
		{
			// The null check makes the method idempotent: a second call skips both construction
			// and the child Add calls, so the div's child collection never receives the fieldset
			// twice.
			if (_divTypeCreateTaskDIV == null)
			{	
			// The visibility lambda always yields false, so the div starts hidden. ParentElement
			// reads the table cell's field at this moment, so if that cell has not been built yet
			// the div stores a null parent.
			_divTypeCreateTaskDIV = new MVCViewDiv(null)
			{	
				Controller = this,
				Id = @"divTypeCreateTaskDIV",
				IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper <bool?>(()=>(false)),
				ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				// The child initializer runs only after _divTypeCreateTaskDIV has been assigned,
				// so the fieldset's ParentElement refers to this div rather than to null; swapping
				// these steps would leave the child without its parent.
				InitializeMessageCreateTaskP2GenElement();
				// The child is added after its initializer returns. If the fieldset already
				// existed, that existing instance is what gets added.
				_divTypeCreateTaskDIV.ChildElements.Add(_fdsMessageCreateTaskP2Gen);
			}
		}

		/// <summary>
		/// Initializes the fdsMessageCreateTaskP2Gen element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenElement()
		{
			if (_fdsMessageCreateTaskP2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three carry
				// the same "Create Task" text.
				var stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Create Task");
				// The constructor argument is a sentence key made of the module, screen and
				// element id. SentenceCode uses the same key with a help-text suffix.
				_fdsMessageCreateTaskP2Gen = new MVCViewFieldSet(@"CommonBusiness.Events.EventSubscriptionDetail.fdsMessageCreateTaskP2Gen")
				{	
					Controller = this,
					Id = @"fdsMessageCreateTaskP2Gen",
					ParentElement = _divTypeCreateTaskDIV,
					HelpText = stringValueWrapperInstance,
					Title = stringValueWrapperInstance,
					Legend = stringValueWrapperInstance,
					SentenceCode = @"CommonBusiness.Events.EventSubscriptionDetail.fdsMessageCreateTaskP2Gen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The fieldset holds exactly one child, the send message table.
				InitializeMessageCreateTaskP2GenSendMessageTableElement();
				_fdsMessageCreateTaskP2Gen.ChildElements.Add(_fdsMessageCreateTaskP2GenTblSendMessageTable);
			}
		}

		/// <summary>
		/// Initializes the SendMessageTable element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableElement()
		{
			if (_fdsMessageCreateTaskP2GenTblSendMessageTable == null)
			{	
			// The table is given the "Form" CSS class and collects its rows in ChildElements.
			_fdsMessageCreateTaskP2GenTblSendMessageTable = new MVCViewTable(null)
			{	
				Controller = this,
				Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable",
				CssClass = @"Form",
				ParentElement = _fdsMessageCreateTaskP2Gen,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				// The order of these initializer and Add pairs fixes the order of the table's
				// seven rows: subject, due date, description, related to, type, URL and priority.
				InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow);
				InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow);
				InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow);
				InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow);
				InitializeMessageCreateTaskP2GenSendMessageTableTypeRowElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow);
				// The URL and priority rows live in fields without the fieldset prefix, but they
				// are appended to this table in the same way as the other rows.
				InitializeUrlRowElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(_trUrlRow);
				InitializePriorityRowElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTable.ChildElements.Add(_trPriorityRow);
			}
		}

		/// <summary>
		/// Initializes the SendMessageTable_SubjectRow element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowElement()
		{
			if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow == null)
			{	
			// Rows keep their children in a dedicated Cells collection instead of ChildElements,
			// so the cells below are added through Cells.
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow = new MVCViewTableRow(null)
			{	
				Controller = this,
				Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow",
				ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable,
				Cells = new MVCViewTableCellCollection(),
			};
				// Each row is filled in the same three steps: label cell, field cell, validation
				// cell.
				InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectLabelCellElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell);
				InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectCellElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell);
				InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowValidationElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation);
			}
		}

		/// <summary>
		/// Initializes the SendMessageTable_SubjectRow_subjectLabelCell element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectLabelCellElement()
		{
			if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell == null)
			{	
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell = new MVCViewTableCell(null)
			{	
				Controller = this,
				Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow_tdSubjectLabelCell",
				CssClass = @"Label",
				ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				// The label cell holds a single span with the row's caption.
				InitializeSubject1GenElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell.ChildElements.Add(_spnSubject1Gen);
			}
		}

		/// <summary>
		/// Initializes the spnSubject1 element.
		/// </summary>
		public virtual void InitializeSubject1GenElement()
		{
			if (_spnSubject1Gen == null)
			{
				// The "Subject" wrapper supplies the span's help text, title and visible text.
				var stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Subject");
				_spnSubject1Gen = new MVCViewSpan(@"CommonBusiness.Events.EventSubscriptionDetail.spnSubject1Gen")
				{	
					Controller = this,
					Id = @"spnSubject1Gen",
					ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell,
					HelpText = stringValueWrapperInstance,
					Title = stringValueWrapperInstance,
					Text = stringValueWrapperInstance,
				};
				// The list is allocated in every case but is serialized only in the branch below.
				var listAttrHelper1 = new List<object>();
				// Only a format wrapper has placeholder values. For such a wrapper, each value
				// becomes an entry with an empty uniquecode and its value, or an empty string when
				// the value is missing. For example, values "A" and none give two entries, with
				// Value "A" and Value "".
				if (_spnSubject1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
				{
					var svw= (_spnSubject1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach(var value in svw.Values)
					{
						listAttrHelper1.Add(																new																																																																												
																						{
																						  uniquecode = "",
																						  Value = (value.HasValue  ?value.Value :  string.Empty),																																																						
																						}																																																																);
					}
				// The entries are serialized as JSON into the data-sentencevalues HTML attribute.
				// This attribute is set only when the text is a format wrapper.
				_spnSubject1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listAttrHelper1);
				}
			}
		}

		/// <summary>
		/// Initializes the SendMessageTable_SubjectRow_subjectCell element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowSubjectCellElement()
		{
			if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell == null)
			{	
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell = new MVCViewTableCell(null)
			{	
				Controller = this,
				Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow_tdSubjectCell",
				CssClass = @"Field",
				ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				InitializeSubject2GenElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell.ChildElements.Add(_txtSubject2Gen);
			}
		}

		/// <summary>
		/// Initializes the txtSubject2 element.
		/// </summary>
		public virtual void InitializeSubject2GenElement()
		{
			if (_txtSubject2Gen == null)
			{
				// An empty string wrapper is used for the text box's help text and title.
				var stringValueWrapperInstance = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
				// ValueNode is a lambda that reads the subject node again on each call. Value
				// takes the node present at construction. The box is disabled and limited to 200
				// characters.
				_txtSubject2Gen = new MVCViewTextBox(@"CommonBusiness.Events.EventSubscriptionDetail.txtSubject2Gen")
				{	
					Controller = this,
					Id = @"txtSubject2Gen",
					Name = @"txtSubject2Gen",
					ValueNode = ()=>(Model.CurrentEventSub.Value.TaskTemplate.Value.Subject),
					IsEnabled = false,
					ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell,
					HelpText = stringValueWrapperInstance,
					Title = stringValueWrapperInstance,
					Value = Model.CurrentEventSub.Value.TaskTemplate.Value.Subject,
					MaxLength = 200,
				};
				// The conditions short-circuit from left to right: the event subscription must be
				// present, then its task template, then a non-null subject, and the subject must
				// be enabled. Only then is the node tagged.
				if(Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.TaskTemplate.HasValue && Model.CurrentEventSub.Value.TaskTemplate.Value.Subject != null && Model.CurrentEventSub.Value.TaskTemplate.Value.Subject.IsEnabled)
				{
					// The identifier wraps the subject node and is named "txtSubject2Gen", the
					// same as the text box's Name. This ties the model node to this element.
					var identifier  =  new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.TaskTemplate.Value.Subject);
					identifier .Name = "txtSubject2Gen";					
					// The identifier is stored on the model node itself, so the tag lives on the
					// model rather than on the view element.
					Model.CurrentEventSub.Value.TaskTemplate.Value.Subject.NodeId = identifier;
				
				}				
			}
		}

		/// <summary>
		/// Initializes the SendMessageTable_SubjectRow_Validation element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableSubjectRowValidationElement()
		{
			if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation == null)
			{	
			// The validation cell gets the "Validation" class but no child collection, and no
			// children are added to it.
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation = new MVCViewTableCell(null)
			{	
				Controller = this,
				Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trSubjectRow_tdValidation",
				CssClass = @"Validation",
				ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow,
			};
			}
		}

		/// <summary>
		/// Initializes the SendMessageTable_DueDateRow element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowElement()
		{
			if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow == null)
			{	
			// The due date row follows the same label, field and validation pattern as the subject
			// row.
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow = new MVCViewTableRow(null)
			{	
				Controller = this,
				Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow",
				ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable,
				Cells = new MVCViewTableCellCollection(),
			};
				InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateLabelCellElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell);
				InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateCellElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell);
				InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowValidationElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation);
			}
		}

		/// <summary>
		/// Initializes the SendMessageTable_DueDateRow_dueDateLabelCell element.
		/// </summary>
		public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDueDateRowDueDateLabelCellElement()
		{
			if (_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell == null)
			{	
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell = new MVCViewTableCell(null)
			{	
				Controller = this,
				Id = @"fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDueDateRow_tdDueDateLabelCell",
				CssClass = @"Label",
				ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>(),
			};
				// The due date label cell holds the span stored in _spnDaysUntilDueDateGen. That
				// span is appended after its initializer returns, in the same way as the subject
				// caption.
				InitializeDaysUntilDueDateGenElement();
				_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell.ChildElements.Add(_spnDaysUntilDueDateGen);
			}
		}
	}
}
