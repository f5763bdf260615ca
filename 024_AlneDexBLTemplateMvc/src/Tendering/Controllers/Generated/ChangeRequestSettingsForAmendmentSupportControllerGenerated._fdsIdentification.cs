/*
 * Builds the "Is Public" row of the identification fieldset as a tree of view elements: a table
 * holding one row of three cells, where the first cell holds a label, the second holds a div
 * wrapping a Yes/No radio button group plus a help-text span, and the third is an empty validation
 * cell. Each Initialize method creates its element only while the backing field is null. It sets
 * the element's parent from the parent's field, calls the child Initialize methods and adds their
 * results in display order, then registers the element by name with the base controller. Because
 * each parent registers only after its children, a full run from the table registers label, cell1,
 * radio group, div, span, cell2, cell3, row and finally table.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.Web;
	using global::System.Web.Mvc;
	using global::System.Xml;
	using global::System.Xml.Linq;
	using global::System.Data;
	using global::System.Data.SqlClient;
	using global::System.Configuration;
	using global::System.Reflection;
	using global::System.Drawing;
	using global::System.Threading;
	using global::System.Diagnostics;
	using global::System.ServiceModel;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Logging;

	using AlneDex.ReferenceData;
	using AlneDex.ReferenceData.Mvc.Client;
	
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

	using AlneDex.BLTemplate.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


	
	using AlneDex.CommonBusiness.Services.Contracts.Generated;
	
	using AlneDex.BLTemplate.Services.Contracts.Generated;
	
	using AlneDex.CommonBusiness.Mvc.Generated;
	
	using AlneDex.BusinessItemLibrary.MVC;
	using AlneDex.BusinessItemLibrary.Services.Contracts;
	
	using Fenlalio.CommonLibrary.MetaModels.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.Views.Controls;
	using Fenlalio.CommonLibrary.DocumentsManager.Entities;
	using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
	using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
	using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
	
	using System.Xml.Serialization;
	
	/// <summary>
	///<para />Represents the Controller for a change request settings page for amendment at Tendering
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{		
		/// <summary>
		/// Parent fieldset of the table; nothing here assigns it, so it must be set before
		/// InitializeIdentificationIsPublicTableElement runs, otherwise the table's ParentElement
		/// is null.
		/// </summary>
		protected MVCViewFieldSet _fdsIdentification;
		/// <summary>
		/// Backing fields for every element in the row; each doubles as the "already built" flag
		/// checked by its Initialize method and as the parent reference read by its children.
		/// </summary>
		protected MVCViewTable _fdsIdentificationTblIsPublicTable;
		protected MVCViewTableRow _trIsPublicTableRow;
		protected MVCViewTableCell _trIsPublicTableRowTdCell1;
		protected MVCViewLabel _lblIsPublicTableRowLabel;
		protected MVCViewTableCell _trIsPublicTableRowTdCell2;
		protected MVCViewDiv _divIsPublicRBDiv;
		protected MVCViewRadioButtonGroup _rdbgIsPublicValue;
		protected MVCViewSpan _spnIsPublicInfoHelpTextSpan;
		protected MVCViewTableCell _trIsPublicTableRowTdCell3;
		
		/// <summary>
		/// Initialize IdentificationIsPublicTable element
		/// </summary>
		public virtual void InitializeIdentificationIsPublicTableElement()
		{
			// The null guard makes repeated calls do nothing, so the element and its registration
			// are created at most once per controller instance.
			if (_fdsIdentificationTblIsPublicTable == null)
			{
				_fdsIdentificationTblIsPublicTable = new MVCViewTable() {
					Controller = this,
					Id = "fdsIdentification_tblIsPublicTable",
					CssClass = "Form",
					ParentElement = _fdsIdentification
				};
				
				// The collection has to exist before the Add below; children are added in the
				// order their Initialize calls run.
				_fdsIdentificationTblIsPublicTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//  InitializeIsPublicTableRowElement
				InitializeIsPublicTableRowElement();
				// The row reads this table field for its ParentElement, which works because the
				// table was assigned above before the row was initialized.
				_fdsIdentificationTblIsPublicTable.ChildElements.Add(_trIsPublicTableRow);
				
				
				// Registered only after the whole subtree exists, so lookups by
				// "IdentificationIsPublicTable" see a complete table.
				base.AddViewElementInstance("IdentificationIsPublicTable", _fdsIdentificationTblIsPublicTable);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicTableRow element
		/// </summary>
		public virtual void InitializeIsPublicTableRowElement()
		{
			if (_trIsPublicTableRow == null)
			{
				_trIsPublicTableRow = new MVCViewTableRow() {
					Controller = this,
					Id = "trIsPublicTableRow",
					ParentElement = _fdsIdentificationTblIsPublicTable
				};
				
				// Rows keep their children in Cells rather than ChildElements.
				_trIsPublicTableRow.Cells = new MVCViewTableCellCollection();
				
				//  InitializeIsPublicTableRowCell1Element
				InitializeIsPublicTableRowCell1Element();
				// Cell order sets column order: label column, then field column, then validation
				// column.
				_trIsPublicTableRow.Cells.Add(_trIsPublicTableRowTdCell1);
				
				//  InitializeIsPublicTableRowCell2Element
				InitializeIsPublicTableRowCell2Element();
				_trIsPublicTableRow.Cells.Add(_trIsPublicTableRowTdCell2);
				
				//  InitializeIsPublicTableRowCell3Element
				InitializeIsPublicTableRowCell3Element();
				_trIsPublicTableRow.Cells.Add(_trIsPublicTableRowTdCell3);
				
				base.AddViewElementInstance("IsPublicTableRow", _trIsPublicTableRow);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicTableRowCell1 element
		/// </summary>
		public virtual void InitializeIsPublicTableRowCell1Element()
		{
			if (_trIsPublicTableRowTdCell1 == null)
			{
				_trIsPublicTableRowTdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "trIsPublicTableRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trIsPublicTableRow
				};
				
				_trIsPublicTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//  InitializeIsPublicTableRowLabelElement
				InitializeIsPublicTableRowLabelElement();
				_trIsPublicTableRowTdCell1.ChildElements.Add(_lblIsPublicTableRowLabel);
				
				
				base.AddViewElementInstance("IsPublicTableRowCell1", _trIsPublicTableRowTdCell1);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicTableRowLabel element
		/// </summary>
		public virtual void InitializeIsPublicTableRowLabelElement()
		{
			if (_lblIsPublicTableRowLabel == null)
			{
				// One wrapper serves as help text, tooltip and visible text, so all three show the
				// same words.
				var text0IsPublicTableRowLabel = new StringValueWrapper("Is Public");
			
				// The string argument is the sentence code for the label; AssociatedElementId
				// matches the radio group's Id so the label points at that control.
				_lblIsPublicTableRowLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblIsPublicTableRowLabel") {
					Controller = this,
					Id = "lblIsPublicTableRowLabel",
					ParentElement = _trIsPublicTableRowTdCell1,
					HelpText = text0IsPublicTableRowLabel,
					Title = text0IsPublicTableRowLabel,
					Text = text0IsPublicTableRowLabel,
					AssociatedElementId = "rdbgIsPublicValue"
				};
			
				// Runs only when the text is a format wrapper; each format value becomes an entry
				// with an empty code, and a value without HasValue becomes an empty string, so
				// values ["A", unset] give [{code:"",value:"A"},{code:"",value:""}].
				if (_lblIsPublicTableRowLabel.Text is StringFormatValueWrapper)
				{
					var sentenceStringValuesMapIsPublicTableRowLabel = new List<object>();
					var formattedTextIsPublicTableRowLabel = _lblIsPublicTableRowLabel.Text as StringFormatValueWrapper;
			
					foreach (var currentItemValuesMapIsPublicTableRowLabel in formattedTextIsPublicTableRowLabel.Values)
					{
						sentenceStringValuesMapIsPublicTableRowLabel.Add(new { code = string.Empty, value = currentItemValuesMapIsPublicTableRowLabel.HasValue ? currentItemValuesMapIsPublicTableRowLabel.Value : string.Empty });
					}
			
					// The list is stored as JSON in the data-sentencevalues HTML attribute.
					_lblIsPublicTableRowLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStringValuesMapIsPublicTableRowLabel);
				}
			
				base.AddViewElementInstance("IsPublicTableRowLabel", _lblIsPublicTableRowLabel);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicTableRowCell2 element
		/// </summary>
		public virtual void InitializeIsPublicTableRowCell2Element()
		{
			if (_trIsPublicTableRowTdCell2 == null)
			{
				_trIsPublicTableRowTdCell2 = new MVCViewTableCell() {
					Controller = this,
					Id = "trIsPublicTableRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trIsPublicTableRow
				};
				
				// The radio div (30% wide) comes before the help span (70% wide), so the two share
				// the cell's full width side by side.
				_trIsPublicTableRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//  InitializeIsPublicRBDivElement
				InitializeIsPublicRBDivElement();
				_trIsPublicTableRowTdCell2.ChildElements.Add(_divIsPublicRBDiv);
				
				//  InitializeIsPublicInfoHelpTextSpanElement
				InitializeIsPublicInfoHelpTextSpanElement();
				_trIsPublicTableRowTdCell2.ChildElements.Add(_spnIsPublicInfoHelpTextSpan);
				
				
				base.AddViewElementInstance("IsPublicTableRowCell2", _trIsPublicTableRowTdCell2);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicRBDiv element
		/// </summary>
		public virtual void InitializeIsPublicRBDivElement()
		{
			if (_divIsPublicRBDiv == null)
			{
				_divIsPublicRBDiv = new MVCViewDiv() {
					Controller = this,
					Id = "divIsPublicRBDiv",
					CssClass = "DisplayInlineBlock",
					Width = System.Web.UI.WebControls.Unit.Parse("30%"),
					ParentElement = _trIsPublicTableRowTdCell2
				};
				
				_divIsPublicRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				//  InitializeIsPublicValueElement
				InitializeIsPublicValueElement();
				_divIsPublicRBDiv.ChildElements.Add(_rdbgIsPublicValue);
				
				
				base.AddViewElementInstance("IsPublicRBDiv", _divIsPublicRBDiv);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicValue element
		/// </summary>
		public virtual void InitializeIsPublicValueElement()
		{
			if (_rdbgIsPublicValue == null)
			{
				var defaultTextTrueIsPublicValue = new StringValueWrapper("");
				// The constructor receives the false-text sentence code; the creator below also
				// gets the true-text code.
				_rdbgIsPublicValue = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgIsPublicValueFalseText") {
					Controller = this,
					Id = "rdbgIsPublicValue",
					Name = "rdbgIsPublicValue",
					ValueNode = () =>
					{
						return Model.CurrentAmendment.Value.IsPublic;
					},
					ParentElement = _divIsPublicRBDiv,
					HelpText = defaultTextTrueIsPublicValue,
					Title = defaultTextTrueIsPublicValue
				};
				
				// Depends on the label already existing; in the table-down order cell1 (label) is
				// built before cell2, but calling this method on its own first leaves
				// AssociatedLabel null.
				_rdbgIsPublicValue.AssociatedLabel = _lblIsPublicTableRowLabel;
				// The boolean creator produces the two radio items, "Yes" for true and "No" for
				// false, each with its own sentence code; it is given the IsPublic node as it is
				// at this moment.
				_rdbgIsPublicValue.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgIsPublicValue, Model.CurrentAmendment.Value.IsPublic, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgIsPublicValueTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgIsPublicValueFalseText");
			
				// A node identifier is attached only when an amendment is present and its IsPublic
				// node exists and is enabled; otherwise the node keeps whatever NodeId it had.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.IsPublic != null && Model.CurrentAmendment.Value.IsPublic.IsEnabled)
				{
					// The identifier ties the model node back to this control by name, and carries
					// the label text and the label's sentence code.
					var valueNodeIdentifierIsPublicValue = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.IsPublic);
					valueNodeIdentifierIsPublicValue.Name = "rdbgIsPublicValue";
					valueNodeIdentifierIsPublicValue.Label = new StringValueWrapper("Is Public");
					valueNodeIdentifierIsPublicValue.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblIsPublicTableRowLabel");
					Model.CurrentAmendment.Value.IsPublic.NodeId = valueNodeIdentifierIsPublicValue;
				}
			
				base.AddViewElementInstance("IsPublicValue", _rdbgIsPublicValue);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicInfoHelpTextSpan element
		/// </summary>
		public virtual void InitializeIsPublicInfoHelpTextSpanElement()
		{
			if (_spnIsPublicInfoHelpTextSpan == null)
			{
				// The span's text is a single space, so the help text starts out blank.
				var staticTextIsPublicInfoHelpTextSpan = new StringValueWrapper(" ");
			
				_spnIsPublicInfoHelpTextSpan = new MVCViewSpan("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.spnIsPublicInfoHelpTextSpan") {
					Controller = this,
					Id = "spnIsPublicInfoHelpTextSpan",
					CssClass = "DisplayInlineBlock",
					Width = System.Web.UI.WebControls.Unit.Parse("70%"),
					ParentElement = _trIsPublicTableRowTdCell2,
					HelpText = staticTextIsPublicInfoHelpTextSpan,
					Title = staticTextIsPublicInfoHelpTextSpan,
					Text = staticTextIsPublicInfoHelpTextSpan
				};
			
				// Same handling as the label: format values, if any, are serialized into
				// data-sentencevalues with empty codes.
				if (_spnIsPublicInfoHelpTextSpan.Text is StringFormatValueWrapper)
				{
					var sentenceStringValuesMapIsPublicInfoHelpTextSpan = new List<object>();
					var formattedTextIsPublicInfoHelpTextSpan = _spnIsPublicInfoHelpTextSpan.Text as StringFormatValueWrapper;
			
					foreach (var currentItemValuesMapIsPublicInfoHelpTextSpan in formattedTextIsPublicInfoHelpTextSpan.Values)
					{
						sentenceStringValuesMapIsPublicInfoHelpTextSpan.Add(new { code = string.Empty, value = currentItemValuesMapIsPublicInfoHelpTextSpan.HasValue ? currentItemValuesMapIsPublicInfoHelpTextSpan.Value : string.Empty });
					}
			
					_spnIsPublicInfoHelpTextSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceStringValuesMapIsPublicInfoHelpTextSpan);
				}
			
				base.AddViewElementInstance("IsPublicInfoHelpTextSpan", _spnIsPublicInfoHelpTextSpan);
			}
		}
		
		/// <summary>
		/// Initialize IsPublicTableRowCell3 element
		/// </summary>
		public virtual void InitializeIsPublicTableRowCell3Element()
		{
			if (_trIsPublicTableRowTdCell3 == null)
			{
				// The validation cell gets no child collection and no children here; only its CSS
				// class marks it.
				_trIsPublicTableRowTdCell3 = new MVCViewTableCell() {
					Controller = this,
					Id = "trIsPublicTableRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trIsPublicTableRow
				};
				
				
				
				// Registered last among the cells, after cell1 and cell2 with their subtrees,
				// because the row initializes the cells in that order.
				base.AddViewElementInstance("IsPublicTableRowCell3", _trIsPublicTableRowTdCell3);
			}
		}
	}
}
