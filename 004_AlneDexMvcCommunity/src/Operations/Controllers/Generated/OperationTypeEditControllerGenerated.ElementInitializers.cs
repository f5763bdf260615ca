/*
 * Builds part of the OperationTypeEdit page's view-element tree: a header-table separator cell
 * holding a line break, and two three-cell rows that pair a label with a text box bound to the
 * edited operation type's Code or Name. Each initializer creates its element once, behind a null
 * check on its backing field. It then calls the initializers of its children and adds the results
 * to its own collection. The parent field is assigned before any child initializer runs, so each
 * child can take that field as its ParentElement. The text boxes also tag their model nodes with
 * identifiers named after the posted field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Operations.Models;
using Fenlalio.CommonLibrary.MetaModels.Contracts;
using Fenlalio.CommonLibrary.Common.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	/// <summary>
	/// Generated controller with all the fields and methods for the page OperationTypeEdit
	/// </summary>
	public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
	{
		#region Element initializers
		/// <summary>
		/// Initializes all the child elements of the element tdSeparatorCell
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableSeparatorRowSeparatorCellElement()
		{
			// The null check makes repeated calls do nothing, so the break line is added to this
			// cell only once, however often the method runs.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trSeparatorRow_tdSeparatorCell",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRow,
				};
				// The collection is created before the child initializer runs, so the following
				// Add has a list to append to.
				_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This runs after the cell field is assigned, so the break line gets this cell,
				// not null, as its parent.
				this.InitializeBOGeneralInformationP2GenHeaderTableSeparatorRowSeparatorCellBreaklineElement();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell.ChildElements.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCellBrkBreakline);
			}
		}
		
		/// <summary>
		/// Initializes all the child elements of the element brkBreakline
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableSeparatorRowSeparatorCellBreaklineElement()
		{
			// If this is called directly before the separator cell exists, the break line keeps a
			// null parent, and a later cell initializer reuses it without setting the parent
			// again.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCellBrkBreakline == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCellBrkBreakline = new MVCViewBreakline()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trSeparatorRow_tdSeparatorCell_brkBreakline",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrSeparatorRowTdSeparatorCell,
				};
			}
		}
		/// <summary>
		/// Initializes all the child elements of the element trRow1
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Element()
		{
			// The row's ParentElement is read from the header-table field at this moment, so that
			// field must be assigned before this method runs.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1 == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTable,
				};
				// Cells render in insertion order, so the Label, Field and Validation cells below
				// become columns 1, 2 and 3 of the row.
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeBOGeneralInformationP2GenHeaderTableRow1Cell1Element();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1);
				this.InitializeBOGeneralInformationP2GenHeaderTableRow1Cell2Element();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2);
				this.InitializeBOGeneralInformationP2GenHeaderTableRow1Cell3Element();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3);
			}
		}
		
		/// <summary>
		/// Initializes all the child elements of the element tdCell1
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Cell1Element()
		{
			// The Label CSS class marks the first column, which holds the caption for the text box
			// in the Field cell next to it.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1,
				};
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label must be created before it is added; otherwise the Add would insert a
				// null entry.
				this.InitializeBusinessOperationTypeRefGenElement();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblBusinessOperationTypeRefGen);
			}
		}
		
		/// <summary>
		/// Initializes all the child elements of the element lblBusinessOperationTypeRefGen
		/// </summary>
		public virtual void InitializeBusinessOperationTypeRefGenElement()
		{
			if (_lblBusinessOperationTypeRefGen == null)
			{
				// One wrapper instance is shared by Text, HelpText and Title, so all three show
				// the same caption.
				StringValueWrapper strLblBusinessOperationTypeRefGen = new StringValueWrapper("Business Operation Type Ref.\t\t");
				// The string passed to the constructor is a dotted key made of the area, page and
				// element id; its use lies in MVCViewLabel.
				_lblBusinessOperationTypeRefGen = new MVCViewLabel("Community.Operations.OperationTypeEdit.lblBusinessOperationTypeRefGen")
				{
					Controller = this,
					Id = "lblBusinessOperationTypeRefGen",
					ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell1,
					Text = strLblBusinessOperationTypeRefGen,HelpText = strLblBusinessOperationTypeRefGen,Title = strLblBusinessOperationTypeRefGen};
				// Only a format-style text gets the extra attribute; a plain caption leaves
				// Attributes untouched.
				if (_lblBusinessOperationTypeRefGen.Text is StringFormatValueWrapper)
				{
					//Setting the client multi language texts and params
					
					List<object> sentenceValues = new List<object>();
					var formatText = _lblBusinessOperationTypeRefGen.Text as StringFormatValueWrapper;
					// Each format value yields one entry whose Params is always empty and whose
					// Text falls back to an empty string when the value has none, so the list
					// length equals the number of values.
					foreach (var value in formatText.Values)
					{
						// For example, two values "Type" and one without a value give two entries
						// with Text "Type" and "" respectively, both with empty Params.
						sentenceValues.Add(new 
						{ 
							Params = string.Empty, 
							Text = value.HasValue ? value.Value : string.Empty
						});
					}
					// The list is serialized for use inside an HTML attribute and stored under the
					// data-sentencevalues key for client-side use.
					_lblBusinessOperationTypeRefGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Initializes all the child elements of the element tdCell2
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Cell2Element()
		{
			// The Field cell hosts the input control, here the reference text box.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2 == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1,
				};
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Creating the text box reads Model.OperationTypeToEdit, so the model must be
				// loaded before this initializer runs.
				this.InitializeReferenceElement();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._txtReference);
			}
		}
		
		/// <summary>
		/// Initializes all the child elements of the element txtReference
		/// </summary>
		public virtual void InitializeReferenceElement()
		{
			// Since this is guarded by the null check, a model change after the first call is not
			// reflected in Value; only ValueNode, a lambda, reads the model again when it is
			// invoked.
			if (_txtReference == null)
			{
				// The empty wrapper is reused for HelpText and Title, so the reference box shows
				// no tooltip text.
				StringValueWrapper strTxtReference = new StringValueWrapper("");
				// Name matches the identifier name set below, so the posted form field and the
				// model node share the key "txtReference".
				_txtReference = new MVCViewTextBox("Community.Operations.OperationTypeEdit.txtReference")
				{
					Controller = this,
					Id = "txtReference",
					Name = "txtReference",
					ValueNode = () => Model.OperationTypeToEdit.Value.Code,
					ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell2,
					HelpText = strTxtReference,Title = strTxtReference,
					Value = Model.OperationTypeToEdit.Value.Code,
					MaxLength = 100,
				};
				// The identifier is attached only when the edited value exists, its Code node is
				// present and that node is enabled; otherwise Code keeps whatever NodeId it
				// already had.
				if (Model.OperationTypeToEdit.HasValue && Model.OperationTypeToEdit.Value.Code != null && Model.OperationTypeToEdit.Value.Code.IsEnabled)
				{
					// The identifier wraps the Code node itself, so the binding refers to that
					// exact node instance.
					MVCViewElementNodeIdentifier txtReferenceId = new MVCViewElementNodeIdentifier(Model.OperationTypeToEdit.Value.Code);
					txtReferenceId.Name = "txtReference";
					Model.OperationTypeToEdit.Value.Code.NodeId = txtReferenceId;

				}
			}
		}
		/// <summary>
		/// Initializes all the child elements of the element tdCell3
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow1Cell3Element()
		{
			// The Validation cell gets no child collection here, so it is created empty with no
			// validation element added.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3 == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow1,
				};
			}
		}
		/// <summary>
		/// Initializes all the child elements of the element trRow2
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Element()
		{
			// The second row follows the same pattern as the first: it takes the header table as
			// its parent and appends label, field and validation cells in that order.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2 == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTable,
				};
				// Each call to this method body replaces nothing, because the null guard skips it
				// after the first creation, so Cells is built exactly once.
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
				this.InitializeBOGeneralInformationP2GenHeaderTableRow2Cell1Element();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1);
				this.InitializeBOGeneralInformationP2GenHeaderTableRow2Cell2Element();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2);
				this.InitializeBOGeneralInformationP2GenHeaderTableRow2Cell3Element();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell3);
			}
		}
		
		/// <summary>
		/// Initializes all the child elements of the element tdCell1
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Cell1Element()
		{
			// This cell mirrors the first row's label cell, but holds the Name caption.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2,
				};
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeBusinessOperationTypeNameGenElement();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(this._lblBusinessOperationTypeNameGen);
			}
		}
		
		/// <summary>
		/// Initializes all the child elements of the element lblBusinessOperationTypeNameGen
		/// </summary>
		public virtual void InitializeBusinessOperationTypeNameGenElement()
		{
			// The caption here has no trailing tabs, unlike the reference label, so the two label
			// cells can differ in rendered width.
			if (_lblBusinessOperationTypeNameGen == null)
			{
				StringValueWrapper strLblBusinessOperationTypeNameGen = new StringValueWrapper("Business Operation Type Name");
				_lblBusinessOperationTypeNameGen = new MVCViewLabel("Community.Operations.OperationTypeEdit.lblBusinessOperationTypeNameGen")
				{
					Controller = this,
					Id = "lblBusinessOperationTypeNameGen",
					ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell1,
					Text = strLblBusinessOperationTypeNameGen,HelpText = strLblBusinessOperationTypeNameGen,Title = strLblBusinessOperationTypeNameGen};
				// The same sentence-values step as for the reference label runs here, with entries
				// drawn from this label's own format values.
				if (_lblBusinessOperationTypeNameGen.Text is StringFormatValueWrapper)
				{
					//Setting the client multi language texts and params
					
					List<object> sentenceValues = new List<object>();
					var formatText = _lblBusinessOperationTypeNameGen.Text as StringFormatValueWrapper;
					foreach (var value in formatText.Values)
					{
						sentenceValues.Add(new 
						{ 
							Params = string.Empty, 
							Text = value.HasValue ? value.Value : string.Empty
						});
					}
					_lblBusinessOperationTypeNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Initializes all the child elements of the element tdCell2
		/// </summary>
		public virtual void InitializeBOGeneralInformationP2GenHeaderTableRow2Cell2Element()
		{
			// The Field cell of row two hosts the Name text box.
			if (_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2 == null)
			{
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsBOGeneralInformationP2Gen_tblHeaderTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsBOGeneralInformationP2GenTblHeaderTableTrRow2,
				};
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeNameGenElement();
				_fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(this._txtNameGen);
			}
		}
		
		/// <summary>
		/// Initializes all the child elements of the element txtNameGen
		/// </summary>
		public virtual void InitializeNameGenElement()
		{
			// Guarded like the other elements, so the Name value is taken from the model only on
			// the first call.
			if (_txtNameGen == null)
			{
				StringValueWrapper strTxtNameGen = new StringValueWrapper("");
				// Unlike the reference box, Value is a new wrapper holding the culture-specific
				// text from GetValueFromCulture(true), and the length limit is 70 rather than 100.
				_txtNameGen = new MVCViewTextBox("Community.Operations.OperationTypeEdit.txtNameGen")
				{
					Controller = this,
					Id = "txtNameGen",
					Name = "txtNameGen",
					ValueNode = () => Model.OperationTypeToEdit.Value.Name,
					ParentElement = this._fdsBOGeneralInformationP2GenTblHeaderTableTrRow2TdCell2,
					HelpText = strTxtNameGen,Title = strTxtNameGen,
					Value = new StringValueWrapper(Model.OperationTypeToEdit.Value.Name.GetValueFromCulture(true)),
					MaxLength = 70,
				};
				// Same guard as for Code: the Name node must exist, be non-null and be enabled
				// before it is tagged.
				if (Model.OperationTypeToEdit.HasValue && Model.OperationTypeToEdit.Value.Name != null && Model.OperationTypeToEdit.Value.Name.IsEnabled)
				{
					MVCViewElementNodeIdentifier txtNameGenId = new MVCViewElementNodeIdentifier(Model.OperationTypeToEdit.Value.Name);
					txtNameGenId.Name = "txtNameGen";
					// Storing the identifier on the Name node ties that node to the "txtNameGen"
					// field, matching the text box Name above.
					Model.OperationTypeToEdit.Value.Name.NodeId = txtNameGenId;

				}
			}
		}
		#endregion //Element initializers

	}
}
