/*
 * Lazily builds the part of a receipt display view tree that shows who signed a document and its
 * serial number, as table rows, label cells, field cells, labels and text boxes. Each method
 * creates its element only when the backing field is still null, sets its Controller, Id and
 * ParentElement, then runs the child initializers and adds the children it gets to its own cell or
 * row collection. ParentElement is read from the parent's field at creation time, so parents must
 * assign their field before calling child initializers. Text boxes bind to model nodes and tag
 * enabled nodes with an identifier carrying the text box Id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcBase.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewDefinitions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
	{
		/// <summary>
		/// Creates the "Signed By :" label once and hangs it under the first cell of row 1; if that
		/// cell field is still null when this runs, the label's parent stays null.
		/// </summary>
		public virtual void InitializeSignedByGenElement()
		{
			// The null check makes repeated calls no-ops, so the label and its attributes are
			// never rebuilt or duplicated.
			if (_lblSignedByGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper SignedByGenhelpStaticValue = new StringValueWrapper("Signed By :");
				_lblSignedByGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblSignedByGen")
				{
					Controller = this,
					Id = "lblSignedByGen",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1,
					HelpText = SignedByGenhelpStaticValue,
					Title = SignedByGenhelpStaticValue,
					Text = SignedByGenhelpStaticValue
				};

				// Only a StringFormatValueWrapper text gets the data attribute; a wrapper of any
				// other type leaves Attributes untouched.
				if(_lblSignedByGen.Text is StringFormatValueWrapper)
				{
					var keyValuePairs = new List<object>();
					var value = _lblSignedByGen.Text as StringFormatValueWrapper;
					// Every format value becomes one entry with an empty Key, and a value without
					// HasValue becomes an empty string, so the list length equals the Values
					// count; values "A" and an unset one give
					// [{Key:"",Value:"A"},{Key:"",Value:""}].
					foreach(var valueElement in value.Values)
					{
						keyValuePairs.Add(
							new
							{
								Key = String.Empty,
								Value = valueElement.HasValue ? valueElement.Value : String.Empty
							}
						);
					}
					// Assigning by key replaces any earlier data-sentencevalues entry instead of
					// adding a second one.
					_lblSignedByGen.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(keyValuePairs);
				}
																
			}
		}

		/// <summary>
		/// Builds the Field-styled second cell of row 1 and puts the signed-by text box in it.
		/// </summary>
		public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow1TableLitDSInformationRow1Cell2Element()
		{
			if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell2 == null)
			{
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow1_tdTableLitDSInformationRow1Cell2",
					CssClass = "Field",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// Runs after the cell is stored in its field so the text box's ParentElement
				// resolves to this cell rather than null.
				InitializeDSSBVGenElement();
				
// If the text box was already created elsewhere, the existing instance is added here without being
// reinitialized.
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell2.ChildElements.Add(_txtDSSBVGen);											
			}
		}
		
		/// <summary>
		/// Builds the text box for Model.DocumentSignedBy; Model must be non-null here, because the
		/// node is read while the initializer runs.
		/// </summary>
		public virtual void InitializeDSSBVGenElement()
		{
			if(_txtDSSBVGen == null)
			{
				StringValueWrapper DSSBVGenhelpStaticValue = new StringValueWrapper("");			// Init Text Display								
// ValueNode re-reads Model.DocumentSignedBy on every call, while Value holds the node read now, so
// replacing the model's node later makes the two differ.
_txtDSSBVGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtDSSBVGen") 
				{
					Controller = this,
					Id = "txtDSSBVGen",
					Name = "DSSBV",
					ValueNode = () => Model.DocumentSignedBy,
					CssClass = "MVCViewTextBox",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell2,
					HelpText = DSSBVGenhelpStaticValue, 
					Title = DSSBVGenhelpStaticValue,
 					Value = Model.DocumentSignedBy
				};
																
				// ReferenceEquals skips any overloaded equality; a null or disabled node keeps
				// whatever NodeId it already had.
				if(!ReferenceEquals(Model.DocumentSignedBy, null) && Model.DocumentSignedBy.IsEnabled)
				{
					// The identifier wraps the model node and is named after the text box Id,
					// which links the node back to this element.
					MVCViewElementNodeIdentifier DSSBVGenMdlBndVwElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentSignedBy);
					DSSBVGenMdlBndVwElementNodeIdentifier.Name = "txtDSSBVGen";
					Model.DocumentSignedBy.NodeId = DSSBVGenMdlBndVwElementNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Builds row 2 under the DS information table, with a label cell first and a field cell
		/// second.
		/// </summary>
		public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow2Element()
		{
			if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2 == null)
			{
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow2",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation
				};

				// The cell collection must exist before the Add calls below, which would otherwise
				// dereference null.
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2.Cells = new MVCViewTableCellCollection();

				// Each cell initializer runs before its Add, because Add reads the cell field and
				// would add null if the cell had not been created yet.
				InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow2TableLitDSInformationRow2Cell1Element();
				
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell1);
InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow2TableLitDSInformationRow2Cell2Element();
				
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell2);															
			}
		}
		
		/// <summary>
		/// Builds the Label-styled first cell of row 2 and puts the serial number label in it.
		/// </summary>
		public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow2TableLitDSInformationRow2Cell1Element()
		{
			if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell1 == null)
			{
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow2_tdTableLitDSInformationRow2Cell1",
					CssClass = "Label",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// Called after the cell is stored so the label's ParentElement points at this
				// cell.
				InitializeSerialNumberGenElement();
				
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell1.ChildElements.Add(_lblSerialNumberGen);											
			}
		}
		
		/// <summary>
		/// Same lazy pattern as the signed-by label, with the "Serial Number :" text shared by
		/// HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeSerialNumberGenElement()
		{
			if(_lblSerialNumberGen == null)
			{
				StringValueWrapper SerialNumberGenhelpStaticValue = new StringValueWrapper("Serial Number :");
				_lblSerialNumberGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblSerialNumberGen")
				{
					Controller = this,
					Id = "lblSerialNumberGen",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell1,
					HelpText = SerialNumberGenhelpStaticValue,
					Title = SerialNumberGenhelpStaticValue,
					Text = SerialNumberGenhelpStaticValue
				};

				// As for the signed-by label, only a StringFormatValueWrapper text leads to the
				// serialized data-sentencevalues attribute.
				if(_lblSerialNumberGen.Text is StringFormatValueWrapper)
				{
					var keyValuePairs = new List<object>();
					var value = _lblSerialNumberGen.Text as StringFormatValueWrapper;
					// One entry per format value, with unset values written as empty strings so
					// entry positions match the value positions.
					foreach(var valueElement in value.Values)
					{
						keyValuePairs.Add(
							new
							{
								Key = String.Empty,
								Value = valueElement.HasValue ? valueElement.Value : String.Empty
							}
						);
					}
					_lblSerialNumberGen.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(keyValuePairs);
				}
																
			}
		}

		/// <summary>
		/// Builds the Field-styled second cell of row 2 and puts the serial number text box in it.
		/// </summary>
		public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow2TableLitDSInformationRow2Cell2Element()
		{
			if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell2 == null)
			{
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow2_tdTableLitDSInformationRow2Cell2",
					CssClass = "Field",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// Runs after the cell field is assigned so the text box can take this cell as its
				// parent.
				InitializeDSSNTBGenElement();
				
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell2.ChildElements.Add(_txtDSSNTBGen);											
			}
		}
		
		/// <summary>
		/// Builds the text box bound to Model.DocumentSerialNumber, following the same steps as the
		/// signed-by text box.
		/// </summary>
		public virtual void InitializeDSSNTBGenElement()
		{
			if(_txtDSSNTBGen == null)
			{
				// An empty wrapper serves as both help text and title, so the box shows no tooltip
				// text.
				StringValueWrapper DSSNTBGenhelpStaticValue = new StringValueWrapper("");			// Init Text Display								
_txtDSSNTBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtDSSNTBGen") 
				{
					Controller = this,
					Id = "txtDSSNTBGen",
					Name = "DSSNTB",
					ValueNode = () => Model.DocumentSerialNumber,
					CssClass = "MVCViewTextBox",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell2,
					HelpText = DSSNTBGenhelpStaticValue, 
					Title = DSSNTBGenhelpStaticValue,
 					Value = Model.DocumentSerialNumber
				};
																
				// A NodeId is set only when the serial number node exists and is enabled;
				// otherwise the node is left unchanged.
				if(!ReferenceEquals(Model.DocumentSerialNumber, null) && Model.DocumentSerialNumber.IsEnabled)
				{
					MVCViewElementNodeIdentifier DSSNTBGenMdlBndVwElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentSerialNumber);
					// Names the identifier with the text box Id so the node maps back to
					// txtDSSNTBGen.
					DSSNTBGenMdlBndVwElementNodeIdentifier.Name = "txtDSSNTBGen";
					Model.DocumentSerialNumber.NodeId = DSSNTBGenMdlBndVwElementNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Builds row 3 under the same table; its cells are created and added in label-then-field
		/// order.
		/// </summary>
		public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow3Element()
		{
			if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3 == null)
			{
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow3",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation
				};

				// Cells is created before the Add calls below so they have a collection to add
				// into.
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3.Cells = new MVCViewTableCellCollection();

				InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow3TableLitDSInformationRow3Cell1Element();
				
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell1);
// The second cell is created only after the first has been added, which keeps the label cell ahead
// of the field cell in Cells.
InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow3TableLitDSInformationRow3Cell2Element();
				
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2);															
			}
		}
		
		/// <summary>
		/// Builds the Label-styled first cell of row 3 and puts the issuer label in it.
		/// </summary>
		public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow3TableLitDSInformationRow3Cell1Element()
		{
			if(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell1 == null)
			{
				_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow3_tdTableLitDSInformationRow3Cell1",
					CssClass = "Label",
					ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// Called after the cell field is assigned so the issuer label can use this cell as
				// its parent.
				InitializeIssuerGenElement();
				
// Adds whatever _lblIssuerGen holds after its initializer returns; on later calls this method
// exits early and adds nothing again.
_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell1.ChildElements.Add(_lblIssuerGen);											
			}
		}
	}
}
