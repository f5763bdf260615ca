/*
 * Builds, on first request, part of the procedure edit page's view tree. It covers the
 * authorization message row, whose cells hold a label, a disabled text area bound to the model's
 * SIIF message, and an empty validation cell. It also covers the grid title row and the grid row
 * of the budget settings table, which are shown or hidden together by one condition on the current
 * request's SIIF integration items. Each Initialize method builds its element only while the field
 * is null, reads its ParentElement from the parent's field at that moment, then calls its
 * children's initializers and adds them. It ends by registering the element through
 * AddViewElementInstance under a fixed key. Calling a parent's initializer before its children's
 * lets each child pick up a non-null parent; a child initialized first keeps whatever parent value
 * was there, possibly null.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;

using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// Generator Object - 532f6a77-3025-47c3-96b6-af16ba84a19f
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// Label and read-only text area for the SIIF message; each stays null until its
		/// initializer runs, and the null check there keeps later calls from replacing it.
		/// </summary>
		protected MVCViewLabel _lblSIIFMessageLabel;
		protected MVCViewTextArea _txaSIIFMessageValue;
		
		// GridTitleRow
		protected MVCViewTableRow _trGridTitleRow;
		
		// GridTitleRow_tdCell1
		protected MVCViewTableCell _trGridTitleRowTdCell1;
		/// <summary>
		/// Title label placed in the single cell of the grid title row.
		/// </summary>
		protected MVCViewLabel _lblGridTitleLabel;
		
		// GridRow
		protected MVCViewTableRow _trGridRow;
		/// <summary>
		/// Container added after the grid in the grid row's cell, so it follows the grid among that
		/// cell's children.
		/// </summary>
		protected MVCViewDiv _divActionsDiv;
		
		//// AuthorizationMessageRow_tdCell1 #VIEW_ELEMENT_INSTANCE# - 79254de3-d633-42e7-8a54-e316797d82ee
		public virtual void InitializeAuthorizationMessageRowCell1Element()
		{
			// 79254de3-d633-42e7-8a54-e316797d82ee
			if (_trAuthorizationMessageRowTdCell1 == null)
			{
				// ParentElement copies the row field as it is now; if the row has not been built
				// yet this stays null.
				_trAuthorizationMessageRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trAuthorizationMessageRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trAuthorizationMessageRow
				};
				
				// The collection must exist before the add below; the label is initialized after
				// this cell is assigned so its ParentElement points at this cell rather than null.
				_trAuthorizationMessageRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSIIFMessageLabelElement();
				_trAuthorizationMessageRowTdCell1.ChildElements.Add(_lblSIIFMessageLabel);
				
				// Registered under a key distinct from the element Id, so lookups must use
				// "AuthorizationMessageRowCell1".
				AddViewElementInstance("AuthorizationMessageRowCell1", _trAuthorizationMessageRowTdCell1);
			}
		}
		
		//// SIIFMessageLabel #VIEW_ELEMENT_INSTANCE# - f7fe3237-35ce-4ff1-a392-6bb7dba4f18c
		public virtual void InitializeSIIFMessageLabelElement()
		{
			// f7fe3237-35ce-4ff1-a392-6bb7dba4f18c
			if (_lblSIIFMessageLabel == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper htmlTextValue = new StringValueWrapper("Request State");
				_lblSIIFMessageLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblSIIFMessageLabel")
				{
					Controller = this,
					Id = "lblSIIFMessageLabel",
					ParentElement = _trAuthorizationMessageRowTdCell1,
					HelpText = htmlTextValue,
					Title = htmlTextValue,
					Text = htmlTextValue
				};
				
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with an empty DataToken and the value, or an empty string when HasValue
				// is false. For example, values "A" and one without a value serialize as
				// [{DataToken:"",Value:"A"},{DataToken:"",Value:""}] into data-sentencevalues.
				if (_lblSIIFMessageLabel.Text is StringFormatValueWrapper)
				{
					List<object> serializedValues = new List<object>();
					StringFormatValueWrapper itemAsStringFormat = _lblSIIFMessageLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in itemAsStringFormat.Values)
					{
						serializedValues.Add(new
						{
							DataToken = string.Empty,
							Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					
					_lblSIIFMessageLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
				}
				
				AddViewElementInstance("SIIFMessageLabel", _lblSIIFMessageLabel);
			}
		}
		
		//// AuthorizationMessageRow_tdCell2 #VIEW_ELEMENT_INSTANCE# - 34a8e2c7-e51d-4a30-bf15-4be159de40ab
		public virtual void InitializeAuthorizationMessageRowCell2Element()
		{
			// 34a8e2c7-e51d-4a30-bf15-4be159de40ab
			if (_trAuthorizationMessageRowTdCell2 == null)
			{
				// Field cell for the text area; like the label cell, its parent is read from the
				// row field at creation time.
				_trAuthorizationMessageRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trAuthorizationMessageRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trAuthorizationMessageRow
				};
				
				_trAuthorizationMessageRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text area is created after this cell exists so its ParentElement refers to
				// this cell.
				InitializeSIIFMessageValueElement();
				_trAuthorizationMessageRowTdCell2.ChildElements.Add(_txaSIIFMessageValue);
				
				AddViewElementInstance("AuthorizationMessageRowCell2", _trAuthorizationMessageRowTdCell2);
			}
		}
		
		//// SIIFMessageValue #VIEW_ELEMENT_INSTANCE# - d0c6c630-deb3-4285-8f30-5b6aa2b903f2
		public virtual void InitializeSIIFMessageValueElement()
		{
			// d0c6c630-deb3-4285-8f30-5b6aa2b903f2
			if (_txaSIIFMessageValue == null)
			{
				// Empty wrapper shared by HelpText and Title of the text area.
				StringValueWrapper htmlTextValue = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads Model.SIIFMessage whenever it is called,
				// while Value is fixed to the node present at creation. IsEnabled false makes the
				// text area non-editable, so Model must already be set when this runs.
				_txaSIIFMessageValue = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaSIIFMessageValue")
				{
					Controller = this,
					Id = "txaSIIFMessageValue",
					Name = "txaSIIFMessageValue",
					ValueNode = () => Model.SIIFMessage,
					IsEnabled = false,
					ParentElement = _trAuthorizationMessageRowTdCell2,
					HelpText = htmlTextValue,
					Title = htmlTextValue,

					Value = Model.SIIFMessage
				};
				
				// ReferenceEquals checks for null without using any overloaded equality operator;
				// node identifiers are attached only to a present, enabled message node.
				if(!object.ReferenceEquals(Model.SIIFMessage, null) && Model.SIIFMessage.IsEnabled)
				{
					// The identifier is named like the text area's Name, linking the model node to
					// the "txaSIIFMessageValue" field.
					MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(Model.SIIFMessage);
					newNodeId.Name = "txaSIIFMessageValue";
					Model.SIIFMessage.NodeId = newNodeId;
				}
				
				AddViewElementInstance("SIIFMessageValue", _txaSIIFMessageValue);
			}
		}
		
		//// AuthorizationMessageRow_tdCell3 #VIEW_ELEMENT_INSTANCE# - 59c66f98-81f1-45cf-9bdf-a7fdc60dfc9c
		public virtual void InitializeAuthorizationMessageRowCell3Element()
		{
			// 59c66f98-81f1-45cf-9bdf-a7fdc60dfc9c
			if (_trAuthorizationMessageRowTdCell3 == null)
			{
				// Validation cell is created with no child collection and registered empty.
				_trAuthorizationMessageRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trAuthorizationMessageRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trAuthorizationMessageRow
				};
				
				AddViewElementInstance("AuthorizationMessageRowCell3", _trAuthorizationMessageRowTdCell3);
			}
		}
		
		//// GridTitleRow #VIEW_ELEMENT_INSTANCE# - 22c18bdd-c74c-4785-aec7-83105ea9848d
		public virtual void InitializeGridTitleRowElement()
		{
			// 22c18bdd-c74c-4785-aec7-83105ea9848d
			if (_trGridTitleRow == null)
			{
				// IsVisible wraps a delegate, so the condition is evaluated on each read rather
				// than once here; it walks CurrentRequest.Value.SIIFIntegration.Value.Items, and a
				// null anywhere in that chain throws when the delegate runs.
				_trGridTitleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trGridTitleRow",
					IsVisible = new DelegateValueWrapper<bool?>(()=> ((((Model.CurrentRequest.Value.SIIFIntegration.Value.Items.IsVisible))))),
					ParentElement = _fdsBudgetSettingsTblBugetSettingsTable
				};
				
				// The cell is initialized after the row is assigned so its ParentElement refers to
				// this row.
				_trGridTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeGridTitleRowCell1Element();
				_trGridTitleRow.Cells.Add(_trGridTitleRowTdCell1);
				
				AddViewElementInstance("GridTitleRow", _trGridTitleRow);
			}
		}
		
		//// GridTitleRow_tdCell1 #VIEW_ELEMENT_INSTANCE# - a50f4036-df41-4bde-aa13-d3e898f6f899
		public virtual void InitializeGridTitleRowCell1Element()
		{
			// a50f4036-df41-4bde-aa13-d3e898f6f899
			if (_trGridTitleRowTdCell1 == null)
			{
				// A span of 3 lets the single cell cover the width of a three-cell row like the
				// authorization message row.
				_trGridTitleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trGridTitleRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trGridTitleRow,
					ColumnSpan = new IntValueWrapper(3)
				};
				
				_trGridTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is initialized after the cell is assigned so its ParentElement points
				// at this cell.
				InitializeGridTitleLabelElement();
				_trGridTitleRowTdCell1.ChildElements.Add(_lblGridTitleLabel);
				
				_trGridTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);
				AddViewElementInstance("GridTitleRowCell1", _trGridTitleRowTdCell1);
			}
		}
		
		//// GridTitleLabel #VIEW_ELEMENT_INSTANCE# - 646240a4-81f9-4d39-a7ef-ac2cd23fe133
		public virtual void InitializeGridTitleLabelElement()
		{
			// 646240a4-81f9-4d39-a7ef-ac2cd23fe133
			if (_lblGridTitleLabel == null)
			{
				// Same wrapper used for help text, title and displayed text of the grid title.
				StringValueWrapper htmlTextValue = new StringValueWrapper("CDP/Vigencias Futuras");
				_lblGridTitleLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblGridTitleLabel")
				{
					Controller = this,
					Id = "lblGridTitleLabel",
					ParentElement = _trGridTitleRowTdCell1,
					HelpText = htmlTextValue,
					Title = htmlTextValue,
					Text = htmlTextValue
				};
				
				// Same sentence-value serialization as the SIIF message label; skipped when Text
				// is not a StringFormatValueWrapper.
				if (_lblGridTitleLabel.Text is StringFormatValueWrapper)
				{
					List<object> serializedValues = new List<object>();
					StringFormatValueWrapper itemAsStringFormat = _lblGridTitleLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValue in itemAsStringFormat.Values)
					{
						serializedValues.Add(new
						{
							DataToken = string.Empty,
							Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					
					_lblGridTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializedValues);
				}
				
				// AddAttributes keys and values are both wrappers; this adds an inline float:left
				// style to the title label.
				_lblGridTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");
				AddViewElementInstance("GridTitleLabel", _lblGridTitleLabel);
			}
		}
		
		//// GridRow #VIEW_ELEMENT_INSTANCE# - 1f8fdec0-4858-4e3f-9d1b-3ede1fc4c3c3
		public virtual void InitializeGridRowElement()
		{
			// 1f8fdec0-4858-4e3f-9d1b-3ede1fc4c3c3
			if (_trGridRow == null)
			{
				// Uses the same visibility delegate as the grid title row, so title and grid
				// appear or disappear together.
				_trGridRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trGridRow",
					IsVisible = new DelegateValueWrapper<bool?>(()=> ((((Model.CurrentRequest.Value.SIIFIntegration.Value.Items.IsVisible))))),
					ParentElement = _fdsBudgetSettingsTblBugetSettingsTable
				};
				
				_trGridRow.Cells = new MVCViewTableCellCollection();
				InitializeGridRowCell1Element();
				// The cell initializer runs after the row is assigned, giving the cell this row as
				// parent.
				_trGridRow.Cells.Add(_trGridRowTdCell1);
				
				AddViewElementInstance("GridRow", _trGridRow);
			}
		}
		
		//// GridRow_tdCell1 #VIEW_ELEMENT_INSTANCE# - c827f4f0-1562-4152-b0a8-3481a7a887a0
		public virtual void InitializeGridRowCell1Element()
		{
			// c827f4f0-1562-4152-b0a8-3481a7a887a0
			if (_trGridRowTdCell1 == null)
			{
				// Single cell spanning three columns that holds the grid and the actions
				// container.
				_trGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trGridRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trGridRow,
					ColumnSpan = new IntValueWrapper(3)
				};
				
				// Children are added grid first, then the actions container, and keep that order
				// in the collection.
				_trGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCDPVigenciasFuturasGridElement();
				_trGridRowTdCell1.ChildElements.Add(_grdCDPVigenciasFuturasGrid);
				InitializeActionsDivElement();
				_trGridRowTdCell1.ChildElements.Add(_divActionsDiv);
				
				_trGridRowTdCell1.ColumnSpan = new IntValueWrapper(3);
				// Registered under "GridRowCell1"; later calls find the field set and skip all of
				// this.
				AddViewElementInstance("GridRowCell1", _trGridRowTdCell1);
			}
		}
	}
}
