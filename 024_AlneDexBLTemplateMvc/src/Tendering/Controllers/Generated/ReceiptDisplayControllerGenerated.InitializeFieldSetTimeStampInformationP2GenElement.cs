/*
 * Builds, on first use, the controller's view-element tree for a time-stamp field set: a field set
 * holding a master table, whose single row and cell hold an inner table of five rows, the first of
 * which gets two cells. Each initializer creates its element only while its backing field is null,
 * points ParentElement at the element built one level up, calls the initializer of each child, and
 * then adds that child's field to its own collection. The calls therefore run top-down, and every
 * level relies on its parent field being assigned before the child initializers read it. Repeated
 * calls are harmless because every level keeps the element it built the first time.
 */
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Receipt Display Generated Base Controller
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated
        : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        //===============================================================
        public virtual void InitializeFieldSetTimeStampInformationP2GenElement()
        {
            // The null guard makes the whole subtree build at most once per controller instance,
            // so a second call neither replaces the field set nor adds its master table again.
            if (_fdsFieldSetTimeStampInformationP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text and stay in step if that wrapper's value changes.
                StringValueWrapper fdsFieldSetTimeStampInformationP2GenStringValueWrapper = new StringValueWrapper("Time-Stamp Information");
                // The constructor string and the SentenceCode two lines below share the same
                // dotted prefix; only the field set in this file gets a non-null identifier, while
                // every table, row and cell below is constructed with a null one. ParentElement
                // reads the attachments-form cell field as it stands at this moment, so that cell
                // should already be built or the field set keeps whatever value the field held
                // then.
                _fdsFieldSetTimeStampInformationP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetTimeStampInformationP2Gen")
                {
                    Controller = this,
                    Id = "fdsFieldSetTimeStampInformationP2Gen",
                    ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1,
                    HelpText = fdsFieldSetTimeStampInformationP2GenStringValueWrapper,
                    Title = fdsFieldSetTimeStampInformationP2GenStringValueWrapper,
                    Legend = fdsFieldSetTimeStampInformationP2GenStringValueWrapper,
                };
                // The help-text sentence code is the constructor string with
                // ".ScreenElementHelpText" appended.
                _fdsFieldSetTimeStampInformationP2Gen.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsFieldSetTimeStampInformationP2Gen.ScreenElementHelpText";
                // The collection must exist before the Add two lines below, and it is created only
                // on this first build, so children added earlier are never lost.
                _fdsFieldSetTimeStampInformationP2Gen.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field set was assigned above, so the master table built here can take it as
                // its ParentElement.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterElement();
                // Whatever the master table field holds after the call is added, even when the
                // call skipped creation because that table already existed.
                _fdsFieldSetTimeStampInformationP2Gen.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster);
            }
        }
        /// <summary>
        /// Builds the outer "Form" table that sits directly under the field set. If it runs before
        /// the field set exists, its ParentElement stays null, because a later field set build only
        /// adds the existing table and does not rebuild it.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterElement()
        {
            // Once assigned, this table is reused, and later calls return without touching its
            // rows.
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster == null)
            {
                // The null identifier is passed on to the constructor as it is; tables, rows and
                // cells here are identified by their Id values instead.
                string fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterStringId = null;
                // The Id joins the parent's Id and this element's own name with an underscore:
                // "fdsFieldSetTimeStampInformationP2Gen" plus "_" plus
                // "tblTableFieldSetTimeStampInformationTableMaster". Every deeper level repeats
                // this pattern.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster = new MVCViewTable(fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterStringId)
                {
                    Controller = this,
                    Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster",
                    CssClass = "Form",
                    ParentElement = _fdsFieldSetTimeStampInformationP2Gen,
                };
                // Tables keep their rows in ChildElements, whereas rows keep their cells in a
                // separate Cells collection.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The master table has exactly one row, built here with this table as its parent.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1Element();
                // The row is added only after its initializer has assigned the field; an override
                // of that virtual initializer must assign the field as well, or this Add receives
                // the field's earlier value.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1);
            }
        }
        /// <summary>
        /// Creates the master table's only row, and its single cell inside it.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1Element()
        {
            // The guard means a row that already exists is not rebuilt, even if it was first built
            // while the master table field was still null.
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1 == null)
            {
                string fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1StringId = null;
                // The row takes no CssClass, unlike the tables and the cell around it.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1 = new MVCViewTableRow(fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1StringId)
                {
                    Controller = this,
                    Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1",
                    ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster,
                };
                // Rows hold MVCViewTableCell children in a MVCViewTableCellCollection, not in the
                // generic element collection the tables use.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1.Cells = new MVCViewTableCellCollection();
                // The row was assigned above, so the cell built here can name it as ParentElement.
                this.InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1Element();
                // The cell goes into Cells only after its initializer returns, which keeps the
                // cell in the collection once and in the order it was built.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1.Cells.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1);
            }
        }
        /// <summary>
        /// Builds the cell that wraps the inner time-stamp table; its Id is four underscore-joined
        /// segments long: field set, master table, row, cell.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1Element()
        {
            // A cell that already exists is returned unchanged, along with any children it already
            // holds.
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1 == null)
            {
                string fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1StringId = null;
                // The cell gets the "field" style class, whereas both tables get "Form".
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1 = new MVCViewTableCell(fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1StringId)
                {
                    Controller = this,
                    Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1",
                    CssClass = "field",
                    ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1,
                };
                // The collection is created here so that the inner table can be added once its
                // initializer has run.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The inner table's initializer runs only after this cell is assigned, since it
                // reads this cell field for its own ParentElement.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationElement();
                // The field is added after the call has returned, so an inner table that already
                // existed is still attached here.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation);
            }
        }
        /// <summary>
        /// Builds the inner "Form" table and fills it with five rows, in order.
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationElement()
        {
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation == null)
            {
                string fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationStringId = null;
                // ParentElement is the wrapping cell, so this table sits two table levels below
                // the field set; its Id gains a fifth segment,
                // "_tblTableFieldSetTimeStampInformation".
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation = new MVCViewTable(fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationStringId)
                {
                    Controller = this,
                    Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation",
                    CssClass = "Form",
                    ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1,
                };
                // All five rows are appended to this one collection, and their positions follow
                // the order of the calls below.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row is initialized and then added before the next begins, so Row1 ends up
                // at index 0 and Row5 at index 4.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1);
                // Row 2 follows the same pattern: its initializer assigns the field, which is then
                // added at index 1.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow2Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2);
                // Row 3 is added at index 2, after rows 1 and 2.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow3Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3);
                // Row 4 is added at index 3; swapping the order of these pairs changes the row
                // order in the table.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow4Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4);
                // Row 5 is the last row added, at index 4, which completes the inner table.
                InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow5Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation.ChildElements.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5);
            }
        }
        /// <summary>
        /// Builds the first row of the inner table with two cells; its Id is six segments long,
        /// ending in "_trTableFieldSetTimeStampInformationRow1".
        /// </summary>
        public virtual void InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1Element()
        {
            // The guard skips this row if it exists already, and so neither of its cells is added
            // again.
            if (_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1 == null)
            {
                string fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1StringId = null;
                // ParentElement is the inner table, so this row must be built after that table
                // field has been assigned.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1 = new MVCViewTableRow(fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1StringId)
                {
                    Controller = this,
                    Id = "fdsFieldSetTimeStampInformationP2Gen_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow1_tdTableFieldSetTimeStampInformationTableMasterRow1Cell1_tblTableFieldSetTimeStampInformation_trTableFieldSetTimeStampInformationRow1",
                    ParentElement = _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation,
                };
                // The cell collection must exist before the two Adds below, and it is created only
                // with a new row.
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1.Cells = new MVCViewTableCellCollection();
                // Cell 1 is built and added first, so it is at index 0 of Cells.
                this.InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell1Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1.Cells.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1);
                // Cell 2 follows Cell 1 and lands at index 1; both cells read this row field as
                // their parent, which the assignment above has already set.
                this.InitializeFieldSetTimeStampInformationP2GenTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow1TableFieldSetTimeStampInformationTableMasterRow1Cell1TableFieldSetTimeStampInformationTableFieldSetTimeStampInformationRow1TableFieldSetTimeStampInformationRow1Cell2Element();
                _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1.Cells.Add(_fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2);
            }
        }
//===============================================================
    }
}
