/*
 * Builds part of an edit form's view tree for a comparative analysis configuration screen: a cell
 * in the main table's second row holding a content table, a title row with a caption span, and a
 * main row whose container cell holds a fieldset with an inner table. Each method creates its
 * element only when the backing field is still null, wires Controller, Id and ParentElement,
 * stores it in that field, and then calls its child initializers and appends their fields. The
 * fields are state shared across the partial class, so every parent field must be assigned before
 * its children are built, because children read it as their ParentElement. The order of the Add
 * calls fixes the order of children in each collection.
 */
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionBinders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<ComparativeAnalysisConfigEditModel>
    {
        /// <summary>
        /// Entry point for this subtree; it reads _frmMainFormTblMainTableTrRow2 as the parent, so
        /// that row should already be assigned when this is called, or the cell's ParentElement
        /// ends up null.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            // The null guard makes repeated calls do nothing, so children are created and added
            // once; once the field is set, a second call never re-adds them.
            if (this._frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTableCell item;
                // Ids follow the element path joined by underscores, so this cell's content table
                // below extends it to "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent".
                item = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow2
                };
                // The field is assigned before the child initializer runs because that initializer
                // reads this field as its ParentElement; swapping these steps would leave the
                // child's parent null.
                this._frmMainFormTblMainTableTrRow2TdCell1 = item;
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer only fills its backing field, and the next line adds
                // whatever that field then holds to this cell.
                this.InitializeMainFormMainTableRow2Cell1ContentElement();
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContent);



            }

        }

        /// <summary>
        /// Builds the content table inside the cell with two rows, the title row first and the main
        /// row second, in that order in ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTable item;
                // CssClass "Form" is the same class that the fieldset's inner table gets further
                // down.
                item = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
                };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent = item;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Title row first, so it precedes the main row in the table's children.
                this.InitializeMainFormMainTableRow2Cell1ContentRow1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
                // The main row is built only after the title row has been added, which keeps the
                // order fixed.
                this.InitializeMainFormMainTableRow2Cell1ContentMainElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);



            }

        }

        /// <summary>
        /// Rows differ from cells and tables: their children go into a Cells collection rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTableRow item;
                item = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent
                };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = item;
                // The Cells collection must exist before the child cell is added on the next
                // lines, otherwise Add would be called on null.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);




            }

        }

        /// <summary>
        /// Builds the title cell, which holds only the caption span.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTableCell item;
                // CssClass "PageTitle" marks this cell apart from the "Form" tables.
                item = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1
                };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = item;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span reads this cell's field as its parent, so the cell is stored first, as
                // in the other methods.
                this.InitializeComparativeAnalysisConfiguratiGenElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(this._spnComparativeAnalysisConfiguratiGen);




            }

        }

        /// <summary>
        /// Builds the caption span and, only when its text is a format wrapper, attaches that
        /// wrapper's values as a JSON attribute.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfiguratiGenElement()
        {
            if (this._spnComparativeAnalysisConfiguratiGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three hold
                // the same object.
                StringValueWrapper value = new StringValueWrapper("Comparative Analysis Configuration");
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewSpan item;
                // The constructor takes a dotted key built from the screen path plus the element
                // id; the Id property repeats only the last segment.
                item = new MVCViewSpan("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.spnComparativeAnalysisConfiguratiGen")
                {
                    Controller = this,
                    Id = "spnComparativeAnalysisConfiguratiGen",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1,
                    HelpText = value,
                    Title = value,
                    Text = value
                };
                this._spnComparativeAnalysisConfiguratiGen = item;

                // The check runs against whatever Text now holds; the branch runs only if that
                // object is a StringFormatValueWrapper, otherwise no data-sentencevalues attribute
                // is set.
                if (this._spnComparativeAnalysisConfiguratiGen.Text is StringFormatValueWrapper)
                {
                    List<dynamic> sentenceValues;
                    sentenceValues = new List<dynamic>();

                    // Values are walked in order, so the JSON array keeps the wrapper's value
                    // order.
                    foreach (IValueWrapper<string> v in (this._spnComparativeAnalysisConfiguratiGen.Text as StringFormatValueWrapper).Values)
                    {
                        // Each entry has an empty Code, and a value with HasValue false becomes an
                        // empty string; for values "A" and one without a value the list is
                        // [{Code:"",Value:"A"},{Code:"",Value:""}].
                        sentenceValues.Add(new
                        {
                            Code = string.Empty,
                            Value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    // The list is serialized through the library's HTML-attribute JSON helper and
                    // stored under the "data-sentencevalues" attribute key.
                    this._spnComparativeAnalysisConfiguratiGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }




            }

        }

        /// <summary>
        /// Builds the second row of the content table, whose only cell is the main content
        /// container.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
        {
            if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTableRow item;
                item = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent
                };
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = item;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
                // The container cell is added to Cells, not ChildElements, because its parent is a
                // row.
                this.InitializeMainContentContainerElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(this._tdMainContentContainer);

            }

        }

        /// <summary>
        /// Builds the container cell that holds the fieldset.
        /// </summary>
        public virtual void InitializeMainContentContainerElement()
        {
            if (this._tdMainContentContainer == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTableCell item;
                // This Id drops the path prefix used above and is just "tdMainContentContainer",
                // so ids here do not always encode the full path.
                item = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdMainContentContainer",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain
                };
                this._tdMainContentContainer = item;
                this._tdMainContentContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComparativeAnalysisConfigInfoP2GenElement();
                this._tdMainContentContainer.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2Gen);



            }

        }

        /// <summary>
        /// Builds the fieldset that wraps the configuration info table.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenElement()
        {
            if (this._fdsComparativeAnalysisConfigInfoP2Gen == null)
            {
                // As with the caption span, one wrapper serves HelpText, Title and Legend.
                StringValueWrapper value = new StringValueWrapper("Comparative Analysis Configuration");
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewFieldSet item;
                // SentenceCode is the constructor key with ".ScreenElementHelpText" appended, set
                // separately from the shared HelpText wrapper.
                item = new MVCViewFieldSet("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.fdsComparativeAnalysisConfigInfoP2Gen")
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen",
                    ParentElement = this._tdMainContentContainer,
                    HelpText = value,
                    Title = value,
                    Legend = value,
                    SentenceCode = "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.fdsComparativeAnalysisConfigInfoP2Gen.ScreenElementHelpText"
                };
                this._fdsComparativeAnalysisConfigInfoP2Gen = item;
                this._fdsComparativeAnalysisConfigInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableElement();
                this._fdsComparativeAnalysisConfigInfoP2Gen.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable);



            }

        }

        /// <summary>
        /// Builds the inner "Form" table and adds seven rows, Row1 through Row7, each built and
        /// then appended right away, so the table's children keep that numeric order.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableElement()
        {
            if (this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTable item;
                // The Id restarts its path at the fieldset:
                // "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable",
                // and its rows append "_trRow1" and so on.
                item = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable",
                    CssClass = "Form",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2Gen
                };
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable = item;
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer reads this table's field as its parent, which is why the
                // field was assigned just above.
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow1Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow2Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow3Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow3);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow4Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow4);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow5Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow6Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable.ChildElements.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7);




            }

        }

        /// <summary>
        /// Builds the table's first row with two cells, Cell1 then Cell2.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow1Element()
        {
            if (this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1 == null)
            {
                // ReSharper disable once JoinDeclarationAndInitializer
                MVCViewTableRow item;
                item = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow1",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable
                };
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1 = item;
                // The Cells collection is created before either cell is added.
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow1Cell1Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1);
                // Cell2 is built and added after Cell1, so it comes second in the row's Cells.
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow1Cell2Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2);




            }

        }
    }
}
