/*
 * Builds, on first demand, one branch of the view element tree for the reply analysis edit form: a
 * container table cell holding a fieldset with the legend "Envelopes", a table inside it, one row,
 * one cell and the envelopes grid. Each initializer fills its cached field only while it is null,
 * sets the controller, the element id and the parent from the field one level up, then calls the
 * next initializer down and adds that child's field to its own collection. Each element is
 * registered with AddViewElementInstance under a name key only after its children are built.
 */
#region Imports


using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
		#region View Element Getters
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Cell1Element()
		{
			// The null guard makes repeated calls do nothing, so each element is created and
			// registered once per controller instance; a child that already exists is reused and
			// added as it is.
			if(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow2_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeader1P2GenElement();
				// The child initializer runs first so the field added here is already assigned.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1.ChildElements.Add(_fdsHeader1P2Gen);
				// Registration comes after the children, so a call here registers
				// Header1P2GenEnvelopesTableRow1Cell1, then Header1P2GenEnvelopesTableRow1,
				// Header1P2GenEnvelopesTable and Header1P2Gen, and this cell last.
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1);
			}
		}

		public virtual void InitializeHeader1P2GenElement()
		{
			if(_fdsHeader1P2Gen == null)
			{
				StringValueWrapper fdsHeader1P2GenSentenceCode = new StringValueWrapper("Envelopes");
				_fdsHeader1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsHeader1P2Gen"){
					Controller = this,
					Id = "fdsHeader1P2Gen",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2TdCell1,
					SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsHeader1P2Gen"
				};
				// The legend comes from a wrapper holding the literal "Envelopes", while the
				// dotted sentence code string is passed both to the constructor and to
				// SentenceCode.
				_fdsHeader1P2Gen.Legend = fdsHeader1P2GenSentenceCode;
				_fdsHeader1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeader1P2GenEnvelopesTableElement();
				_fdsHeader1P2Gen.ChildElements.Add(_fdsHeader1P2GenTblEnvelopesTable);
				AddViewElementInstance("Header1P2Gen", _fdsHeader1P2Gen);
			}
		}

		public virtual void InitializeHeader1P2GenEnvelopesTableElement()
		{
			if(_fdsHeader1P2GenTblEnvelopesTable == null)
			{
				_fdsHeader1P2GenTblEnvelopesTable = new MVCViewTable(null){
					Controller = this,
					Id = "fdsHeader1P2Gen_tblEnvelopesTable",
					CssClass = "Form",
					ParentElement = _fdsHeader1P2Gen
				};
				_fdsHeader1P2GenTblEnvelopesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeader1P2GenEnvelopesTableRow1Element();
				_fdsHeader1P2GenTblEnvelopesTable.ChildElements.Add(_fdsHeader1P2GenTblEnvelopesTableTrRow1);
				AddViewElementInstance("Header1P2GenEnvelopesTable", _fdsHeader1P2GenTblEnvelopesTable);
			}
		}

		public virtual void InitializeHeader1P2GenEnvelopesTableRow1Element()
		{
			if(_fdsHeader1P2GenTblEnvelopesTableTrRow1 == null)
			{
				_fdsHeader1P2GenTblEnvelopesTableTrRow1 = new MVCViewTableRow(null){
					Controller = this,
					Id = "fdsHeader1P2Gen_tblEnvelopesTable_trRow1",
					ParentElement = _fdsHeader1P2GenTblEnvelopesTable
				};
				// Table rows keep their cells in a Cells collection rather than in ChildElements,
				// unlike the other elements here.
				_fdsHeader1P2GenTblEnvelopesTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeHeader1P2GenEnvelopesTableRow1Cell1Element();
				_fdsHeader1P2GenTblEnvelopesTableTrRow1.Cells.Add(_fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1);
				AddViewElementInstance("Header1P2GenEnvelopesTableRow1", _fdsHeader1P2GenTblEnvelopesTableTrRow1);
			}
		}

		public virtual void InitializeHeader1P2GenEnvelopesTableRow1Cell1Element()
		{
			if(_fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1 == null)
			{
				_fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = "fdsHeader1P2Gen_tblEnvelopesTable_trRow1_tdCell1",
					ParentElement = _fdsHeader1P2GenTblEnvelopesTableTrRow1
				};
				_fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The grid field filled by this call is the last element this chain builds.
				InitializeGridEnvelopesElement();
				_fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1.ChildElements.Add(_grdGridEnvelopes);
				AddViewElementInstance("Header1P2GenEnvelopesTableRow1Cell1", _fdsHeader1P2GenTblEnvelopesTableTrRow1TdCell1);
			}
		}

		#endregion
	}
}
