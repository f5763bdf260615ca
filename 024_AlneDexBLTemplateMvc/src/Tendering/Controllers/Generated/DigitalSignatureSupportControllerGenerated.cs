#pragma warning disable 169, 612, 618

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.Common.Lib;
	using Fenlalio.CommonLibrary.Common.Serialization;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MetaModels.Attributes;
	using Fenlalio.CommonLibrary.MetaModels.Engine;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Hierarchy;
	using Fenlalio.CommonLibrary.MvcLib.Options;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.Settings;
	using Fenlalio.CommonLibrary.MvcLib.Sorting;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factory;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
	
	/// <summary>
	/// Support controller for the DigitalSignature view.
	/// </summary>
	public abstract partial class DigitalSignatureSupportControllerGenerated: BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
	{
		/// <summary>
		/// Form view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmDigitalSignatureDetailForm;
		/// <summary>
		/// _trMainTableRow1 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1;
		/// <summary>
		/// _tdMainTableRow1Cell1 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1;
		/// <summary>
		/// tblRow1Cell1Table view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table;
		/// <summary>
		/// trRow1Cell1TableRow1 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1;
		/// <summary>
		/// tdRow1Cell1TableRow1Cell1 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1;
		/// <summary>
		/// spnDigitalCertificateDetailGen view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDigitalCertificateDetailGen;
		/// <summary>
		/// _trMainTableRow2 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2;
		/// <summary>
		/// _tdMainTableRow2Cell1 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1;
		/// <summary>
		/// fdsRowCellFieldSetP2Gen view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRowCellFieldSetP2Gen;
		/// <summary>
		/// _trMainTableRow4 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4;
		/// <summary>
		/// _trMainTableRow5 view element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5;
		
		/// <summary>
		/// Initializes the _tblMainTable element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableElement()
		{
			// The null guard makes the method idempotent: a second call neither rebuilds the table
			// nor appends its five rows again, so each row appears once in ChildElements however
			// many times this runs.
			if (_frmDigitalSignatureDetailFormTblMainTable == null)
			{
				// Structural elements (tables, rows, cells) are constructed with null, while the
				// span and field set further down receive a dotted key naming the business line,
				// view and element.
				this._frmDigitalSignatureDetailFormTblMainTable = new MVCViewTable(null);
				this._frmDigitalSignatureDetailFormTblMainTable.Controller = this;
				this._frmDigitalSignatureDetailFormTblMainTable.Id = "frmDigitalSignatureDetailForm_tblMainTable";
				this._frmDigitalSignatureDetailFormTblMainTable.CssClass = "Content";
				// The form is read from its field at this moment, so if the form has not been
				// initialized yet this table keeps a null parent; the guard above then prevents
				// the link from being set again on a later call.
				this._frmDigitalSignatureDetailFormTblMainTable.ParentElement = _frmDigitalSignatureDetailForm;
				this._frmDigitalSignatureDetailFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// Each child initializer is called after this table's field has been assigned, so
				// the row links to this table as its parent, and before the Add, so the Add
				// receives the built row rather than null.
				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow1Element();
				this._frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1);

				// Rows are appended in call order, 1 through 5, and that is the order they occupy
				// in the table's child collection.
				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow2Element();
				this._frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2);

				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow3Element();
				this._frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow3);

				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow4Element();
				this._frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4);

				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow5Element();
				this._frmDigitalSignatureDetailFormTblMainTable.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5);

			}
		}

		/// <summary>
		/// Initializes the _trMainTableRow1 element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1Element()
		{
			// Returns at once if the row already exists, so its single cell is not added a second
			// time.
			if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1 == null)
			{
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1 = new MVCViewTableRow(null);
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1.Controller = this;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1";
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1.ParentElement = _frmDigitalSignatureDetailFormTblMainTable;
				// Rows keep their cells in a dedicated cell collection rather than the generic
				// ChildElements used by tables, cells and the field set.
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell must be built before it is added; calling it here also lets the cell
				// take this row as its parent.
				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Element();
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1);

			}
		}

		/// <summary>
		/// Initializes the _tdMainTableRow1Cell1 element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Element()
		{
			// Same lazy pattern: the cell and its nested table are built only once.
			if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 == null)
			{
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = new MVCViewTableCell(null);
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.Controller = this;
				// Ids join the ancestor Ids with underscores, so this cell's Id is the row's Id
				// "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1" plus
				// "_tdMainTableRow1Cell1"; deeper elements keep extending the chain.
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1";
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The nested table hangs inside this cell, so the title sits one table level below
				// the main layout.
				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableElement();
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table);

			}
		}

		/// <summary>
		/// Initializes the tblRow1Cell1Table element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableElement()
		{
			// The inner table is created only if its field is still null, which also keeps its one
			// row from being appended twice.
			if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table == null)
			{
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table = new MVCViewTable(null);
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.Controller = this;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblRow1Cell1Table";
				// Gets the same "Content" class as the main table.
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.CssClass = "Content";
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// Builds the inner table's only row before adding it to ChildElements.
				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Element();
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1);

			}
		}

		/// <summary>
		/// Initializes the trRow1Cell1TableRow1 element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Element()
		{
			// Lazy guard for the inner row; it is linked to the inner table built just above.
			if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1 == null)
			{
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1 = new MVCViewTableRow(null);
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1.Controller = this;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblRow1Cell1Table_trRow1Cell1TableRow1";
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1Table;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row's single cell is built first so that the Add on the next line stores a
				// built cell, not null.
				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Row1Cell1TableRow1Cell1Element();
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1);

			}
		}

		/// <summary>
		/// Initializes the tdRow1Cell1TableRow1Cell1 element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow1MainTableRow1Cell1Row1Cell1TableRow1Cell1TableRow1Row1Cell1TableRow1Cell1Element()
		{
			// The innermost cell holds the heading span and is built only once.
			if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1 == null)
			{
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1 = new MVCViewTableCell(null);
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.Controller = this;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_tblRow1Cell1Table_trRow1Cell1TableRow1_tdRow1Cell1TableRow1Cell1";
				// This is the only cell here given a CSS class, "Title", marking it as the heading
				// cell for the span inside it.
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.CssClass = "Title";
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The span is built after this cell's field is set, so the span takes this cell as
				// its parent.
				this.InitializeDigitalCertificateDetailGenElement();
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1.ChildElements.Add(this._spnDigitalCertificateDetailGen);

			}
		}

		/// <summary>
		/// Initializes the spnDigitalCertificateDetailGen element.
		/// </summary>
		public virtual void InitializeDigitalCertificateDetailGenElement()
		{
			// The span is built once; a repeat call leaves its text, attributes and parent as they
			// are.
			if (_spnDigitalCertificateDetailGen == null)
			{
				// One wrapper instance holding the literal "Digital Certificate Detail" is created
				// and shared by HelpText, Title and Text below.
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> text = new StringValueWrapper("Digital Certificate Detail");
				// The constructor key has the form "BusinessLine.Tendering.DigitalSignature." plus
				// the element name, the same scheme the field set uses below.
				this._spnDigitalCertificateDetailGen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnDigitalCertificateDetailGen");
				this._spnDigitalCertificateDetailGen.Controller = this;
				// Unlike the tables, rows and cells, the span's Id is its bare name, not a chain
				// of ancestor Ids.
				this._spnDigitalCertificateDetailGen.Id = "spnDigitalCertificateDetailGen";
				// The parent is the innermost title cell, which has to exist already; it does when
				// this is reached through that cell's initializer.
				this._spnDigitalCertificateDetailGen.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1TblRow1Cell1TableTrRow1Cell1TableRow1TdRow1Cell1TableRow1Cell1;
				this._spnDigitalCertificateDetailGen.HelpText = text;
				this._spnDigitalCertificateDetailGen.Title = text;
				this._spnDigitalCertificateDetailGen.Text = text;

				// The block runs only when the assigned text wrapper is a
				// StringFormatValueWrapper; it then exposes that wrapper's format values to the
				// page as an attribute.
				if (this._spnDigitalCertificateDetailGen.Text is StringFormatValueWrapper)
				{
					// One entry per format value, kept in the wrapper's Values order.
					List<object> textDetails = new List<object>();
					StringFormatValueWrapper strText = (this._spnDigitalCertificateDetailGen.Text as StringFormatValueWrapper);

					foreach (IValueWrapper<string> item in strText.Values)
					{
						// Each entry is an anonymous object with an empty unitName and a code set
						// to the value, or to an empty string when the item has no value; for
						// values "A" and one without a value the list becomes {unitName "", code
						// "A"} and {unitName "", code ""}.
						textDetails.Add(new { unitName = string.Empty, code = item.HasValue ? item.Value : string.Empty });
					}

					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
					// under the "data-sentencevalues" attribute key of the span.
					this._spnDigitalCertificateDetailGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textDetails);
				}

			}
		}

		/// <summary>
		/// Initializes the _trMainTableRow2 element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2Element()
		{
			// The second main row follows the same lazy pattern and holds one cell with the field
			// set.
			if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2 == null)
			{
				// Built only when the field is null; its parent is read from the main table field,
				// which is already set when this is called from the main table initializer.
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2 = new MVCViewTableRow(null);
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2.Controller = this;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2";
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2.ParentElement = _frmDigitalSignatureDetailFormTblMainTable;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell is initialized before the Add, so the row's cell collection never
				// receives null on the first build.
				this.InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Element();
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2.Cells.Add(this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1);

			}
		}

		/// <summary>
		/// Initializes the _tdMainTableRow2Cell1 element.
		/// </summary>
		public virtual void InitializeDigitalSignatureDetailFormMainTableMainTableRow2MainTableRow2Cell1Element()
		{
			// Lazy guard for the cell that wraps the field set.
			if (_frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 == null)
			{
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 = new MVCViewTableCell(null);
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.Controller = this;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.Id = "frmDigitalSignatureDetailForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1";
				// Links the cell to the second main row, read from that row's field at this
				// moment.
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2;
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The field set is built after this cell's field is assigned, so it links back to
				// this cell as its parent.
				this.InitializeRowCellFieldSetP2GenElement();
				this._frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.ChildElements.Add(this._fdsRowCellFieldSetP2Gen);

			}
		}

		/// <summary>
		/// Initializes the fdsRowCellFieldSetP2Gen element.
		/// </summary>
		public virtual void InitializeRowCellFieldSetP2GenElement()
		{
			// The field set and its child table are created only on the first call.
			if (_fdsRowCellFieldSetP2Gen == null)
			{
				// As with the span, one "Document Information" wrapper is shared by HelpText,
				// Title and Legend.
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> text = new StringValueWrapper("Document Information");
				this._fdsRowCellFieldSetP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.DigitalSignature.fdsRowCellFieldSetP2Gen");
				this._fdsRowCellFieldSetP2Gen.Controller = this;
				this._fdsRowCellFieldSetP2Gen.Id = "fdsRowCellFieldSetP2Gen";
				this._fdsRowCellFieldSetP2Gen.ParentElement = _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1;
				this._fdsRowCellFieldSetP2Gen.HelpText = text;
				this._fdsRowCellFieldSetP2Gen.Title = text;
				this._fdsRowCellFieldSetP2Gen.Legend = text;
				// The sentence code is the constructor key with ".ScreenElementHelpText" appended;
				// the span above is not given one.
				this._fdsRowCellFieldSetP2Gen.SentenceCode = "BusinessLine.Tendering.DigitalSignature.fdsRowCellFieldSetP2Gen.ScreenElementHelpText";
				// The field set gets its own child collection, so it can contain a table just as a
				// cell does.
				this._fdsRowCellFieldSetP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The field set's table is initialized before the Add, keeping the usual order of
				// build first, then append.
				this.InitializeRowCellFieldSetP2GenFieldSet1TableElement();
				this._fdsRowCellFieldSetP2Gen.ChildElements.Add(this._fdsRowCellFieldSetP2GenTblFieldSet1Table);

			}
		}

	}
}
#pragma warning restore 169, 612, 618
