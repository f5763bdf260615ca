/*
 * Builds, on first use, one branch of the catalog edit screen's view element tree: a table row,
 * its single cell, a field set holding a header table, and that table's first row with its label
 * and field cells. Each Initialize method creates its element only when the backing field is still
 * null, sets its controller, id and parent, then calls the child initializers and adds their
 * fields to its child or cell collection. Calling the top method therefore builds the whole
 * subtree depth first. Each child method reads its parent's field, which is already assigned when
 * the tree is built from the top down.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Mvc.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Routing;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
    {



        /// <summary>
        /// Initializes the tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1View element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Element()
        {
            // The null check makes the method idempotent: a second call, or an element already
            // assigned to the field by other code, is left untouched along with its cells.
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
            {
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(null);
                                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Controller = this;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1";
                // The parent is read from the enclosing table's field as it stands now; this
                // method does not create that table, so its own initializer has to run first or
                // the row's parent stays null.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
                // The collection must exist before the cell is added below; it is replaced only on
                // first creation, because of the null check.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                // The cell initializer reads this row's field as its parent, so the row has to be
                // assigned before this call.
                InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                                // If the cell field was already set, its initializer does nothing
                                // and the existing cell is added here.
                                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
                            }
        }

        /// <summary>
        /// Initializes the tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 View element.
        /// </summary>
        public virtual void InitializeTableContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
        {
            if (_tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            {
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null);
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.Controller = this;
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.Id = "tblTableContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1";
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
                // A fresh collection is created here, so the field set added below is the cell's
                // only child.
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set takes this cell as its parent, which is why the cell field is
                // assigned before this call.
                InitializeDetailsP2GenElement();
                _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(_fdsDetailsP2Gen);
            }
        }
















        /// <summary>
        /// Initializes the formDetailsP2Gen View element.
        /// </summary>
        public virtual void InitializeDetailsP2GenElement()
        {
            if (_fdsDetailsP2Gen == null)
            {
                // One wrapper instance feeds HelpText, Title and Legend, so all three show the
                // same text.
                StringValueWrapper helpText1Wrapper = new StringValueWrapper("Procedure Profile Details");
                // The key passed in and the SentenceCode below share the prefix
                // BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.fdsDetailsP2Gen; the
                // SentenceCode adds the suffix ScreenElementHelpText.
                _fdsDetailsP2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.fdsDetailsP2Gen");
                _fdsDetailsP2Gen.Controller = this;
                _fdsDetailsP2Gen.Id = "fdsDetailsP2Gen";
                _fdsDetailsP2Gen.HelpText = helpText1Wrapper;
                _fdsDetailsP2Gen.Title = helpText1Wrapper;
                _fdsDetailsP2Gen.Legend = helpText1Wrapper;
                _fdsDetailsP2Gen.SentenceCode = "BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.fdsDetailsP2Gen.ScreenElementHelpText";
                // The parent is the table cell built by the method above, which calls this one
                // after assigning that cell.
                _fdsDetailsP2Gen.ParentElement = _tblTableContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
                _fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDetailsP2GenHeaderTableElement();
                _fdsDetailsP2Gen.ChildElements.Add(_fdsDetailsP2GenTblHeaderTable);
                            }
        }

        /// <summary>
        /// Initializes the formDetailsP2GenTblHeaderTable View element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableElement()
        {
            if (_fdsDetailsP2GenTblHeaderTable == null)
            {
                // The table's parent is set to the field set, which is assigned before this
                // initializer is called.
                _fdsDetailsP2GenTblHeaderTable = new MVCViewTable(null);
                                _fdsDetailsP2GenTblHeaderTable.Controller = this;
                _fdsDetailsP2GenTblHeaderTable.Id = "fdsDetailsP2Gen_tblHeaderTable";
                // The Form class is set on the table itself; its cells below get Label and Field
                // classes.
                _fdsDetailsP2GenTblHeaderTable.CssClass = "Form";
                _fdsDetailsP2GenTblHeaderTable.ParentElement = _fdsDetailsP2Gen;
                _fdsDetailsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added in call order, so the collection ends up as rows 1, 6, 2, 3,
                // 4, 5, 7, 8, with row 6 in second place. Reordering these pairs changes the order
                // of the children.
                InitializeDetailsP2GenHeaderTableRow1Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1);
                // Each initializer is paired with the Add of the field it assigns; if the two are
                // split, a null or stale element could be added.
                InitializeDetailsP2GenHeaderTableRow6Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow6);
                InitializeDetailsP2GenHeaderTableRow2Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow2);
                InitializeDetailsP2GenHeaderTableRow3Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow3);
                InitializeDetailsP2GenHeaderTableRow4Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow4);
                InitializeDetailsP2GenHeaderTableRow5Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow5);
                InitializeDetailsP2GenHeaderTableRow7Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow7);
                InitializeDetailsP2GenHeaderTableRow8Element();
                _fdsDetailsP2GenTblHeaderTable.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow8);
                            }
        }

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow1 View element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow1 == null)
            {
                // The row's parent is the header table, which is assigned before this method runs.
                _fdsDetailsP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(null);
                                _fdsDetailsP2GenTblHeaderTableTrRow1.Controller = this;
                _fdsDetailsP2GenTblHeaderTableTrRow1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1";
                _fdsDetailsP2GenTblHeaderTableTrRow1.ParentElement = _fdsDetailsP2GenTblHeaderTable;
                // Rows keep their cells in a separate Cells collection, not in ChildElements. The
                // three cells are added in the order 1, 2, 3.
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeDetailsP2GenHeaderTableRow1Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1);
                InitializeDetailsP2GenHeaderTableRow1Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2);
                InitializeDetailsP2GenHeaderTableRow1Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow1.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell3);
                            }
        }

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 View element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 == null)
            {
                // Cell 1 holds the label, cell 2 holds the value span and cell 3 is built by its
                // own initializer.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null);
                                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.Controller = this;
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell1";
                // This cell gets the Label class, while cell 2 gets the Field class.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.CssClass = "Label";
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1;
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads this cell's field as its parent, so the cell is assigned before
                // this call.
                InitializeUniqueNameGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblUniqueNameGen);
                            }
        }

        /// <summary>
        /// Initializes the lblUniqueNameGen View element.
        /// </summary>
        public virtual void InitializeUniqueNameGenElement()
        {
            if (_lblUniqueNameGen == null)
            {
                // One wrapper feeds HelpText, Title and Text, so the label's tooltip and caption
                // are the same string.
                StringValueWrapper helpText2Wrapper = new StringValueWrapper("Unique Name");
                _lblUniqueNameGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblUniqueNameGen");
                _lblUniqueNameGen.Controller = this;
                _lblUniqueNameGen.Id = "lblUniqueNameGen";
                _lblUniqueNameGen.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
                _lblUniqueNameGen.HelpText = helpText2Wrapper;
                _lblUniqueNameGen.Title = helpText2Wrapper;
                _lblUniqueNameGen.Text = helpText2Wrapper;
                // This branch runs only when the object assigned to Text is a
                // StringFormatValueWrapper or a subtype of it.
                if (_lblUniqueNameGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueSpecification = _lblUniqueNameGen.Text as StringFormatValueWrapper;
                    // The values are copied in the order Values enumerates them, so the client
                    // receives them in that same order.
                    foreach (IValueWrapper<string> value in valueSpecification.Values)
                    {
                        // Each entry is an anonymous object with an empty scope; a value with
                        // HasValue false is sent as an empty string. For example, values "X" and
                        // one without a value give two entries, the first with value "X" and the
                        // second with an empty value.
                        sentenceValues.Add(new { scope = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized for use inside an HTML attribute and stored in the
                    // data-sentencevalues attribute. The attribute is set only in this branch, so
                    // labels with plain text carry no such attribute.
                    _lblUniqueNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                            }
        }

        /// <summary>
        /// Initializes the _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 View element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 == null)
            {
                // As with cell 1, the cell is created only once and takes the first header row as
                // its parent.
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null);
                                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.Controller = this;
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2";
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.CssClass = "Field";
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow1;
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer runs after this cell is assigned, so it can take the cell
                // as its parent. The span field is then added as the cell's only child.
                InitializeDetailsP2GenHeaderTableRow1Cell2UniqueNameElement();
                _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName);
            }
        }
    }
}
