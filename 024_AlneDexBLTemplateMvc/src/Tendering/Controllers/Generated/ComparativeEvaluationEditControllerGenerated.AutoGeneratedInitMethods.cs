//===============================================================================
//Auto-generated UI Layer
//===============================================================================
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Reflection.Emit;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Services.Tendering.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Entities;
using AlneDex.BLTemplate.Common.Entities;
using AlneDex.CommonBusiness.Common;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents UI layer to control and manipulate presentation layer
	/// elements for screen identified as: "ComparativeEvaluationEdit" and
	/// for a  field value " on Frame: "ComparativeEvaluationEdit" in
	/// connection with the underlying Presentation Model element
	/// </summary>
	public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
	{
		#region [ Auto-Generated Init Methods ]
		/// <summary>
		/// Initialization routine for element:
		/// - Screen: ComparativeEvaluationEdit
		/// - Instance: Reply Tender Options Title
		/// - Element: Row: Reply Tender Options Title
		/// - Cell#1
		/// </summary>
		public virtual void InitializeRowSupplierOptionsCell1Element()
		{
			// The null check makes this routine run once per controller, so nested routines can
			// call it again without building a second cell or registering it twice.
			if (_trRowSupplierOptionsTdCell1 == null)
			{
				// ParentElement is read from _trRowSupplierOptions at this moment, so the row must
				// be assigned before this runs, or the link stays null.
				_trRowSupplierOptionsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowSupplierOptions_tdCell1",
					ParentElement = _trRowSupplierOptions
				};
				// A fresh collection is set on every first build, so children exist only through
				// the Add below.
				_trRowSupplierOptionsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeHeader2P2GenElement();
				// The child is built before it is added, so the field passed to Add is already
				// assigned and the fieldset is never added as null.
				_trRowSupplierOptionsTdCell1.ChildElements.Add(_fdsHeader2P2Gen);

				// Registration comes last, so the key maps to a cell that already holds its
				// children.
				AddViewElementInstance("RowSupplierOptionsCell1", _trRowSupplierOptionsTdCell1);
			}
		}

		/// <summary>
		/// Initialization routine for element:
		/// - Screen: ComparativeEvaluationEdit
		/// - Instance: Reply Tender Options Title
		/// - Element: Row: Reply Tender Options Title
		/// - Cell#1
		/// - Fieldset Section for selecting replies
		/// </summary>
		public virtual void InitializeHeader2P2GenElement()
		{
			// The null check skips a second build when the parent cell initializer calls this
			// again, so the fieldset is registered only once.
			if (_fdsHeader2P2Gen == null)
			{
				// One wrapper is shared by HelpText, Title and Legend, so all three show the same
				// text.
				var helpText_VLibExp1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Replies under comparison");

				// ParentElement comes from _trRowSupplierOptionsTdCell1, so calling this routine
				// on its own before the cell exists leaves the fieldset without a parent.
				_fdsHeader2P2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ComparativeEvaluationEdit.fdsHeader2P2Gen")
				{
					Controller = this,
					Id = "fdsHeader2P2Gen",
					ParentElement = _trRowSupplierOptionsTdCell1,
					HelpText = helpText_VLibExp1,
					Title = helpText_VLibExp1,
					Legend = helpText_VLibExp1,
					SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.fdsHeader2P2Gen.ScreenElementHelpText"
				};
				// A fresh collection holds only the table added below.
				_fdsHeader2P2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The table is built before it is added, so the field passed to Add is already
				// assigned.
				InitializeHeader2P2GenEvaluationsTableElement();
				_fdsHeader2P2Gen.ChildElements.Add(_fdsHeader2P2GenTblEvaluationsTable);

				// The fieldset is registered under "Header2P2Gen" only after its table is
				// attached.
				AddViewElementInstance("Header2P2Gen", _fdsHeader2P2Gen);
			}
		}

		/// <summary>
		/// Initialization routine for element:
		/// - Screen: ComparativeEvaluationEdit
		/// - Instance: Reply Tender Options Title
		/// - Element: Row: Reply Tender Options Title
		/// - Cell#1
		/// - Fieldset Section for selecting replies
		/// - Table Evaluations table
		/// </summary>
		public virtual void InitializeHeader2P2GenEvaluationsTableElement()
		{
			// The null check keeps the table single: a repeated call leaves the existing instance
			// and its children untouched.
			if (_fdsHeader2P2GenTblEvaluationsTable == null)
			{
				// The Id joins the parent fieldset Id and the table name with an underscore, as
				// the nested ids below also do.
				_fdsHeader2P2GenTblEvaluationsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsHeader2P2Gen_tblEvaluationsTable",
					CssClass = "Form",
					ParentElement = _fdsHeader2P2Gen
				};
				// A fresh collection holds only the single row added below.
				_fdsHeader2P2GenTblEvaluationsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The row is built before it is added, so the collection never receives a null
				// row.
				InitializeHeader2P2GenEvaluationsTableRow1Element();
				_fdsHeader2P2GenTblEvaluationsTable.ChildElements.Add(_fdsHeader2P2GenTblEvaluationsTableTrRow1);

				// The table is registered once its row is attached.
				AddViewElementInstance("Header2P2GenEvaluationsTable", _fdsHeader2P2GenTblEvaluationsTable);
			}
		}

		/// <summary>
		/// Initialization routine for element:
		/// - Screen: ComparativeEvaluationEdit
		/// - Instance: Reply Tender Options Title
		/// - Element: Row: Reply Tender Options Title
		/// - Cell#1
		/// - Fieldset Section for selecting replies
		/// - Table Evaluations table
		/// - Row: 
		/// </summary>
		public virtual void InitializeHeader2P2GenEvaluationsTableRow1Element()
		{
			// The null check keeps one row instance even when several initializers reach this
			// routine.
			if (_fdsHeader2P2GenTblEvaluationsTableTrRow1 == null)
			{
				// The Id extends the table Id with "_trRow1", following the same parent-prefix
				// rule.
				_fdsHeader2P2GenTblEvaluationsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsHeader2P2Gen_tblEvaluationsTable_trRow1",
					ParentElement = _fdsHeader2P2GenTblEvaluationsTable
				};
				// Rows keep their cells in Cells, not ChildElements, so the cell goes into a cell
				// collection.
				_fdsHeader2P2GenTblEvaluationsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell is built before it is added, so the Cells collection never receives a
				// null cell.
				InitializeHeader2P2GenEvaluationsTableRow1Cell1Element();
				_fdsHeader2P2GenTblEvaluationsTableTrRow1.Cells.Add(_fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1);

				// The row is registered once its cell is attached.
				AddViewElementInstance("Header2P2GenEvaluationsTableRow1", _fdsHeader2P2GenTblEvaluationsTableTrRow1);
			}
		}

		/// <summary>
		/// Initialization routine for element:
		/// - Screen: ComparativeEvaluationEdit
		/// - Instance: Reply Tender Options Title
		/// - Element: Row: Reply Tender Options Title
		/// - Cell#1
		/// - Fieldset Section for selecting replies
		/// - Table Evaluations table
		/// - Row: 
		/// - Cell#1
		/// </summary>
		public virtual void InitializeHeader2P2GenEvaluationsTableRow1Cell1Element()
		{
			// The null check keeps one cell instance and one registration under its key.
			if (_fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1 == null)
			{
				// The Id extends the row Id with "_tdCell1".
				_fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeader2P2Gen_tblEvaluationsTable_trRow1_tdCell1",
					ParentElement = _fdsHeader2P2GenTblEvaluationsTableTrRow1
				};
				// A fresh collection holds only the grid added below.
				_fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The grid is initialized here, before the Add below, so that the value read from
				// _grdGridEvaluations reflects that call.
				InitializeGridEvaluationsElement();
				_fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1.ChildElements.Add(_grdGridEvaluations);

				// The cell is registered once the grid is attached.
				AddViewElementInstance("Header2P2GenEvaluationsTableRow1Cell1", _fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1);
			}
		}
		#endregion
	}
}
