/*
 * Builds, on first use, the part of the controller's view element tree that covers rows 5 and 6 of
 * a table inside a fieldset. Row 5 pairs a label span with a span bound to
 * Model.CertificateInformationValIdUntil, and row 6 starts with a label span followed by two more
 * cells. Each initializer follows one pattern: if its backing field is null, it creates the
 * element with this controller, an Id and the current parent field, then runs each child's
 * initializer and adds that child's field to its Cells or ChildElements. ParentElement is read
 * from the parent field at creation time, so a parent must be built before its children. Once a
 * field is set, further calls do nothing.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Auto generated base class for controller DigitalSignature.
    /// It includes the UI elements and initialization methods.
    /// </summary>
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {

    	/// <summary>
    	/// Main wrapper element's initialization method. Will initialize all children elements.
    	/// </summary>
    	public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Element()
    	{
			// The null check makes the method idempotent, so the row is built and filled only once
			// per controller instance.
			if (this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5 == null)
			{
				// ParentElement takes whatever the table field holds right now, so the table must
				// be initialized first or the row keeps a null parent.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable
				};
				// Cells gets a new collection before any cell is added, because the Add calls
				// below need it to be non-null.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5.Cells = new MVCViewTableCellCollection();
				// The cell must be created before it is added; otherwise the next line would add
				// the still-null field.
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell1Element();
				// The order of the Add calls fixes the cell order, so the label cell comes before
				// the value cell.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1);
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2Element();
				// The value cell is built only after this row exists, so its ParentElement points
				// at the finished row.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2);
			}
    	}
    	
    	/// <summary>
    	/// Initialization method for this element. If it has any children elements, they are also initialized.
    	/// </summary>
    	public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell1Element()
    	{
			// This is guarded the same way as the row, so calling it again after the cell exists
			// neither rebuilds it nor adds the label twice.
			if (this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1 == null)
			{
				// "InfoLabel Bold" marks this as the label column; the value cell in the same row
				// uses "InfoField".
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell1",
					CssClass = "InfoLabel Bold",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5
				};
				// ChildElements is created before the span initializer runs, so the Add that
				// follows has a collection to add to.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is built after the cell field is assigned, because the span reads that
				// field as its ParentElement.
				InitializeValIdUntilGenElement();
				// If the span was already initialized earlier, it is still added here, but its
				// ParentElement was captured when it was created.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1.ChildElements.Add(_spnValIdUntilGen);
			}
    	}
    	
    	/// <summary>
    	/// Main wrapper element's initialization method. Will initialize all children elements.
    	/// </summary>
    	public virtual void InitializeValIdUntilGenElement()
    	{
			// The label span is created once; later calls leave the existing instance and its
			// attributes untouched.
			if (this._spnValIdUntilGen == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same literal caption.
				var _spnValIdUntilGenTitle = new StringValueWrapper("ValId until:");
				// ParentElement points at the label cell of row 5, which must already be assigned
				// when this runs.
				_spnValIdUntilGen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnValIdUntilGen")
				{
					Controller = this,
					Id = "spnValIdUntilGen",
					ParentElement =  _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1,
					HelpText = _spnValIdUntilGenTitle,
					Title = _spnValIdUntilGenTitle,
					Text = _spnValIdUntilGenTitle
				};
				// The attribute step runs only when Text is a StringFormatValueWrapper or derives
				// from it, because only that type exposes Values.
				if (_spnValIdUntilGen.Text is StringFormatValueWrapper)
				{
					// This list gathers one anonymous object per format value, in the order of
					// Values.
					var values = new List<Object>();
					var stringFormatValue = _spnValIdUntilGen.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValue.Values)
					{
						// Each format value becomes an object with an empty AlneDex and the value
						// (or an empty string when it has none) as BLTemplate, so a value missing
						// in the model still yields one entry and the list keeps the same length
						// as Values.
						values.Add(new { AlneDex = string.Empty, BLTemplate = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized with JsonHelper into a form suitable for an HTML
					// attribute. For example, Values holding "x" and one empty value gives two
					// objects: BLTemplate "x" and BLTemplate empty, each with an empty AlneDex.
					_spnValIdUntilGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
    	}
    	
    	/// <summary>
    	/// Initialization method for this element. If it has any children elements, they are also initialized.
    	/// </summary>
    	public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2Element()
    	{
			// This follows the same once-only guard as the label cell; everything in the block
			// runs only on the first call.
			if (this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2 == null)
			{
				// With a span of 2 columns, row 5's two cells can cover the same width as row 6's
				// three cells, provided the label cell spans one column.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2",
					CssClass = "InfoField",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5,
					ColumnSpan = new IntValueWrapper(2)
				};
				// The collection must exist before the bound span is added to it below.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is created after this cell's field is set, so its ParentElement refers
				// to this cell.
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2CertificateInformationValIdUntilValueElement();
				// This cell's only child is the span that shows the certificate value.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2.ChildElements.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue);
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2.ColumnSpan = new IntValueWrapper(2);
			}
    	}
    	
    	/// <summary>
    	/// Initialization method for this element. If it has any children elements, they are also initialized.
    	/// </summary>
    	public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow5Row4Cell1FieldSetTableRow5Cell2CertificateInformationValIdUntilValueElement()
    	{
			// The bound span is created once, so its ValueNode, Text, attribute and the model's
			// NodeId are all set on the first call only.
			if (this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue == null)
			{
				// ValueNode is a lambda, so Model.CertificateInformationValIdUntil is read each
				// time it is invoked, not fixed at creation.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValue",
					ValueNode = () => { return Model.CertificateInformationValIdUntil; },
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2
				};
				// When the model node HasValue, Text is the node itself; otherwise Text is null
				// and the StringFormatValueWrapper check below fails, so no data-sentencevalues
				// attribute is written.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Text = Model.CertificateInformationValIdUntil.HasValue	? Model.CertificateInformationValIdUntil
																
												: null;
				// This step acts only when the model node's type is a StringFormatValueWrapper;
				// any other wrapper type leaves Attributes unchanged.
				if (_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Text is StringFormatValueWrapper)
				{
					var values = new List<Object>();
					var stringFormatValue = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Text as StringFormatValueWrapper;
					// Each entry in Values yields one object, following the rule already stated
					// for the label span.
					foreach (var value in stringFormatValue.Values)
					{
						values.Add(new { AlneDex = string.Empty, BLTemplate = value.HasValue ? value.Value : string.Empty });
					}
					// The JSON is stored on the bound span rather than on the cell, so it travels
					// with the displayed value.
					_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
				
				// object.ReferenceEquals bypasses any overloaded == on the node type. A null node
				// or one that is not IsEnabled gets no NodeId.
				if (!object.ReferenceEquals(Model.CertificateInformationValIdUntil, null) && Model.CertificateInformationValIdUntil.IsEnabled)
				{
					// The identifier wraps the model node and is named with the same string as the
					// span's Id, so the node can be matched back to this element.
					var fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValueNodeId = new MVCViewElementNodeIdentifier(Model.CertificateInformationValIdUntil)
					{
						Name = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValue"
					};
					// Assigning NodeId links the model node to this span; this happens only on the
					// first build because of the guard above.
					Model.CertificateInformationValIdUntil.NodeId = fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow5_tdRow4Cell1FieldSetTableRow5Cell2_spnCertificateInformationValIdUntilValueNodeId;
				}
			}
    	}
    	
    	/// <summary>
    	/// Main wrapper element's initialization method. Will initialize all children elements.
    	/// </summary>
    	public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Element()
    	{
			// Row 6 uses the same build-once guard as row 5 and shares its parent table.
			if (this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 == null)
			{
				// As in row 5, the table field must already be set, or ParentElement stays null.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTable
				};
				// The collection is created before the three cell initializers run and their cells
				// are added.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells = new MVCViewTableCellCollection();
				// Each cell is initialized and then added right away, so the collection ends in
				// the order cell 1, cell 2, cell 3.
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell1Element();
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1);
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell2Element();
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2);
				InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell3Element();
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6.Cells.Add(_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3);
			}
    	}
    	
    	/// <summary>
    	/// Initialization method for this element. If it has any children elements, they are also initialized.
    	/// </summary>
    	public virtual void InitializeMainTableRowCellFieldSetP2GenRow4Cell1FieldSetTableRow4Cell1FieldSetTableRow6Row4Cell1FieldSetTableRow6Cell1Element()
    	{
			// The label cell of row 6 is guarded so that a repeated call does not add its span a
			// second time.
			if (this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1 == null)
			{
				// This uses the same "InfoLabel Bold" class as row 5's label cell, so both label
				// columns are styled alike.
				this._fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsMainTableRowCellFieldSetP2Gen_tblRow4Cell1FieldSetTable_trRow4Cell1FieldSetTableRow6_tdRow4Cell1FieldSetTableRow6Cell1",
					CssClass = "InfoLabel Bold",
					ParentElement = _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6
				};
				// ChildElements must exist before the state label span is added.
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span initializer runs after this cell's field is set, so the span's
				// ParentElement is this cell.
				InitializeStateAtSignatureDateGenElement();
				_fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1.ChildElements.Add(_spnStateAtSignatureDateGen);
			}
    	}
    	
    	/// <summary>
    	/// Main wrapper element's initialization method. Will initialize all children elements.
    	/// </summary>
    	public virtual void InitializeStateAtSignatureDateGenElement()
    	{
			// This mirrors the row 5 label: the span is created once, with one caption wrapper.
			if (this._spnStateAtSignatureDateGen == null)
			{
				// A single wrapper serves as HelpText, Title and Text, so changing this literal
				// changes all three.
				var _spnStateAtSignatureDateGenTitle = new StringValueWrapper("State at Signature Date:");
				// ParentElement is read from row 6's label cell field, which must be assigned
				// before this runs.
				_spnStateAtSignatureDateGen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnStateAtSignatureDateGen")
				{
					Controller = this,
					Id = "spnStateAtSignatureDateGen",
					ParentElement =  _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1,
					HelpText = _spnStateAtSignatureDateGenTitle,
					Title = _spnStateAtSignatureDateGenTitle,
					Text = _spnStateAtSignatureDateGenTitle
				};
				// The attribute is written only when Text is a StringFormatValueWrapper or derives
				// from it.
				if (_spnStateAtSignatureDateGen.Text is StringFormatValueWrapper)
				{
					var values = new List<Object>();
					var stringFormatValue = _spnStateAtSignatureDateGen.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValue.Values)
					{
						values.Add(new { AlneDex = string.Empty, BLTemplate = value.HasValue ? value.Value : string.Empty });
					}
					// The serialized list goes into the span's data-sentencevalues attribute, one
					// object per entry in Values.
					_spnStateAtSignatureDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(values);
				}
			}
    	}
    }
}
