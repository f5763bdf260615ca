/*
 * Builds, on demand, one branch of the edit screen's view-element tree. The branch is a table row
 * with one cell, a nested "Form" table and a fieldset titled "Procedure Documents Details". Below
 * the fieldset are a header table and the label and field cells of that table's first listed row.
 * Each Initialize method runs only while its backing field is null: it creates the element with
 * this controller and its parent field, gives it an empty child or cell collection, then calls
 * each child's initializer and adds that child's field. Calling the top method therefore builds
 * the whole branch depth-first, and any later call is a no-op. A child reads its parent field when
 * it is created, so an initializer called directly before its parent has run gets a null
 * ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.DB;
using Fenlalio.CommonLibrary.DB.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.ActionModels;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewModels;
using AlneDex.BLTemplate.Mvc.Showcase.Controllers;
using AlneDex.BLTemplate.Utils;
using FenlalioExtCBService = AlneDex.CommonBusiness.Services.Contracts;
using BLTemplate = AlneDex.ProcurementProcedureProfile.Services.Contracts;
using vcs = Fenlalio.CommonLibrary.Services.Contracts;
using BusinessResults = Fenlalio.CommonLibrary.MvcLib.BusinessActions.Results;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Archive.Domain;
using NWBLDomain = AlneDex.ProcurementProcedureProfile.Domain;
 
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{   
	/// <summary>
	/// ProcedureDocumentsCatalogEdit controller Generated base class for layout implementation
	/// </summary>
	public abstract partial class ProcedureDocumentsCatalogEditControllerGenerated: BusinessLineControllerBase <ProcedureDocumentsCatalogEditModel>
	{

		#region MVCViewTableRow Elements Initialize
		/// <summary>
		/// Top of this branch. The row field is assigned before the cell initializer runs, so the
		/// new cell's ParentElement is this row. A second call leaves the existing row and its cell
		/// untouched.
		/// </summary>
		public virtual void InitializeTableContainerRow2Cell1FormRow4Element()
		{
			if (this._tblTableContainerTrRow2TdCell1TblFormTrRow4 == null)
			{
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblTableContainer_trRow2_tdCell1_tblForm_trRow4",
					ParentElement = this._tblTableContainerTrRow2TdCell1TblForm,				};
				// The collection must exist before the Add below. This row gets exactly one cell.
				_tblTableContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeTableContainerRow2Cell1FormRow4Cell1Element();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1);
			}
		}
		
		#endregion MVCViewTableRow Elements Initialize

		#region MVCViewTableCell Elements Initialize
		/// <summary>
		/// Creates the single cell of the row above, which holds one nested table.
		/// </summary>
		public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Element()
		{
			if (this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
			{
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
					ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4,				};
				// Created first so that the table built by the next call has a collection to be
				// added to.
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableContainerRow2Cell1FormRow4Cell1Table1Element();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
			}
		}
		
		#endregion MVCViewTableCell Elements Initialize

		#region MVCViewTable Elements Initialize
		/// <summary>
		/// Nested table with CssClass "Form". Its three rows are added in the order Row1, Row2,
		/// Row3, and that order is the order of its children.
		/// </summary>
		public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Element()
		{
			if (this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
			{
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable()
				{
					Controller = this,
					Id = @"tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
					CssClass = "Form",
					ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1,				};
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Element();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
				InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row2Element();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);
				InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row3Element();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow3);
			}
		}
		
		#endregion MVCViewTable Elements Initialize

		#region MVCViewTableRow Elements Initialize
		/// <summary>
		/// First row of the nested table, holding one cell that in turn holds the fieldset.
		/// </summary>
		public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Element()
		{
			if (this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
			{
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1",
					ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1,				};
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
				InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
			}
		}
		
		#endregion MVCViewTableRow Elements Initialize

		#region MVCViewTableCell Elements Initialize
		/// <summary>
		/// Cell whose only child is the fieldset. The cell field is set before the fieldset
		/// initializer runs so that the fieldset's ParentElement points here.
		/// </summary>
		public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
		{
			if (this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
			{
				this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1",
					ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1,				};
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetailsP2GenElement();
				_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsDetailsP2Gen);
			}
		}
		
		#endregion MVCViewTableCell Elements Initialize

		#region MVCViewFieldSet Elements Initialize
		/// <summary>
		/// Creates the fieldset. It passes its resource key to the constructor and a separate
		/// SentenceCode for the help text, both exactly as written.
		/// </summary>
		public virtual void InitializeDetailsP2GenElement()
		{
			if (this._fdsDetailsP2Gen == null)
			{
				// One wrapper instance serves as help text, title and legend, so all three show
				// the same text.
				StringValueWrapper textResource = new StringValueWrapper(@"Procedure Documents Details");
				
				this._fdsDetailsP2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.fdsDetailsP2Gen")
				{
					Controller = this,
					Id = @"fdsDetailsP2Gen",
					ParentElement = this._tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1,					HelpText = textResource,
					Title = textResource,
					Legend = textResource,
					SentenceCode = "BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.fdsDetailsP2Gen.ScreenElementHelpText",
				};
				_fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset's only child is the header table, added after that table is fully
				// built.
				InitializeDetailsP2GenHeaderTableElement();
				_fdsDetailsP2Gen.ChildElements.Add(_fdsDetailsP2GenTblHeaderTable);
			}
		}
		
		#endregion MVCViewFieldSet Elements Initialize

		#region MVCViewTable Elements Initialize
		/// <summary>
		/// Header table with CssClass "Form". Its four rows are numbered 2 to 5 and added in that
		/// order, so Row2 is its first child.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableElement()
		{
			if (this._fdsDetailsP2GenTblHeaderTable == null)
			{
				this._fdsDetailsP2GenTblHeaderTable = new MVCViewTable()
				{
					Controller = this,
					Id = @"fdsDetailsP2Gen_tblHeaderTable",
					CssClass = "Form",
					ParentElement = this._fdsDetailsP2Gen,				};
				_fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetailsP2GenHeaderTableRow2Element();
				_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2);
				InitializeDetailsP2GenHeaderTableRow3Element();
				_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow3);
				InitializeDetailsP2GenHeaderTableRow4Element();
				_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow4);
				InitializeDetailsP2GenHeaderTableRow5Element();
				_fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow5);
			}
		}
		
		#endregion MVCViewTable Elements Initialize

		#region MVCViewTableRow Elements Initialize
		/// <summary>
		/// First header row. It receives three cells, added in the order Cell1, Cell2, Cell3, which
		/// is the order they sit in the row.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow2 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow2",
					ParentElement = this._fdsDetailsP2GenTblHeaderTable,				};
				// The cell collection must exist before the three Add calls that follow.
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeDetailsP2GenHeaderTableRow2Cell1Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1);
				InitializeDetailsP2GenHeaderTableRow2Cell2Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2);
				InitializeDetailsP2GenHeaderTableRow2Cell3Element();
				_fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3);
			}
		}
		
		#endregion MVCViewTableRow Elements Initialize

		#region MVCViewTableCell Elements Initialize
		/// <summary>
		/// Cell with CssClass "Label" that holds the version-number label.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Cell1Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2,				};
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the label before adding it. The cell field is already set, so the label's
				// ParentElement is this cell.
				InitializeVersionNumberGenElement();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblVersionNumberGen);
			}
		}
		
		#endregion MVCViewTableCell Elements Initialize

		#region MVCViewLabel Elements Initialize
		/// <summary>
		/// Creates the "Version Number" label from the same kind of wrapper used for help text,
		/// title and text. It then, in some cases, attaches the label's format values as an HTML
		/// attribute.
		/// </summary>
		public virtual void InitializeVersionNumberGenElement()
		{
			if (this._lblVersionNumberGen == null)
			{
				StringValueWrapper textResource = new StringValueWrapper(@"Version Number");
				
				this._lblVersionNumberGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogEdit.lblVersionNumberGen")
				{
					Controller = this,
					Id = @"lblVersionNumberGen",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1,					HelpText = textResource,
					Title = textResource,
					Text = textResource,
				};
				// Only when the label text is a format wrapper does the label get a
				// data-sentencevalues attribute. Otherwise no attribute is added.
				if (this._lblVersionNumberGen.Text is StringFormatValueWrapper)
				{
				    // Collects one entry per format value, in the wrapper's order.
				    var valuesForLabel = new List<object>();
				    StringFormatValueWrapper wrapper = this._lblVersionNumberGen.Text as StringFormatValueWrapper;
				    foreach (IValueWrapper<string> val in wrapper.Values)
				    {
				        // Each entry has an empty resourceKey. Its value is the wrapped string, or
				        // an empty string when the wrapper has no value. For example, two values,
				        // one holding "3" and one with no value, give the entries {"", "3"} and
				        // {"", ""}. The cast to object gives the conditional a single type for the
				        // anonymous property.
				        valuesForLabel.Add(new {resourceKey = string.Empty, value = val.HasValue ? (object) val.Value : string.Empty});
				    }
				    // The list is serialized through the library helper so that it can be stored
				    // as an attribute value.
				    _lblVersionNumberGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForLabel);
				}
			}
		}
		
		#endregion MVCViewLabel Elements Initialize

		#region MVCViewTableCell Elements Initialize
		/// <summary>
		/// Cell with CssClass "Field" beside the label cell. Its only child is the version-number
		/// span.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = @"fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2,				};
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is assigned before this call, so the span built here can take
				// this cell as its parent.
				InitializeDetailsP2GenHeaderTableRow2Cell2VersionNumberElement();
				_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnVersionNumber);
			}
		}
		
		#endregion MVCViewTableCell Elements Initialize
	}
}
