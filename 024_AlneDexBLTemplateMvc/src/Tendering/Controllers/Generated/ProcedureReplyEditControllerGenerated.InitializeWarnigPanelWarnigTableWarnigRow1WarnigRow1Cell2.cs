/*
 * Builds part of the edit page's view tree: the message cell of the first warning table, a second
 * warning panel (a div holding a table with one row of an icon cell and a message cell), and the
 * second row of the main form table down to its content table. Each Initialize method creates its
 * element only while its backing field is null, then sets controller, Id, CSS class and parent,
 * stores the element in the field and fills its children by calling the child initializers. It
 * finally registers the element through AddViewElementInstance. Parents are read from fields at
 * creation time, so an element's parent must be initialized first, which the calling parent
 * initializer ensures by storing itself before calling down.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

// ==========================import Managers==================================================================================
using AlneDex.Services.Marketplace.Contracts;

// ==========================import Helpers==================================================================================
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        /// <summary>
        /// Initialization for the element with the unique reference WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element()
        {
            // The null check makes the method idempotent: once the field is set, later calls skip
            // both creation and registration, so each element is built and registered once per
            // controller instance.
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 == null)
            {
                // Local alias for this; assigning the field through it is the same as assigning it
                // on this.
                ProcedureReplyEditControllerGenerated controller = this;

                // The string cast selects the string-taking constructor overload; the cells, rows,
                // tables and divs in this file pass null, while the span and image pass a dotted
                // key.
                MVCViewTableCell viewElement = new MVCViewTableCell((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell2";
                viewElement.CssClass = "RequestCanceledMessage";
                // The parent is read from the row's field now; if that row has not been
                // initialized yet, the cell is left with a null parent.
                viewElement.ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1;
                // The field is set before the child initializer runs because
                // InitializeWarnigMessage1Element reads this field for its own ParentElement.
                controller._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = viewElement;
                // The child collection must exist before the Add call below, otherwise the Add
                // would dereference null.
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span is added only after its initializer has run, since that initializer is
                // what fills _spnWarnigMessage1.
                InitializeWarnigMessage1Element();
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements.Add(_spnWarnigMessage1);

                // Registration uses the unique reference as key, which differs from the HTML Id
                // set above.
                AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2", _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WarnigMessage1
        /// </summary>
        public virtual void InitializeWarnigMessage1Element()
        {
            if (_spnWarnigMessage1 == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three refer
                // to the same object.
                IValueWrapper<string> tempPropVar0 = new StringValueWrapper("This reply has a PriceList question under import. Please wait a few minutes until it is finished.");
                ProcedureReplyEditControllerGenerated controller = this;

                // The span gets a dotted key while its visible strings come from the wrapper
                // created above.
                MVCViewSpan viewElement = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplyEdit.spnWarnigMessage1");
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "spnWarnigMessage1";
                // The parent is the message cell, which has already stored itself in its field
                // before calling this method.
                viewElement.ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2;
                viewElement.HelpText = tempPropVar0;
                viewElement.Title = tempPropVar0;
                viewElement.Text = tempPropVar0;
                controller._spnWarnigMessage1 = viewElement;

                // This branch runs only when Text holds a StringFormatValueWrapper; for any other
                // wrapper no sentence attribute is written.
                if (_spnWarnigMessage1.Text is StringFormatValueWrapper)
                {
                    List<object> sentence = new List<object>();
                    StringFormatValueWrapper swv = _spnWarnigMessage1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> covariant0 in swv.Values)
                    {
                        // Each format value becomes an entry with an empty type; values without
                        // HasValue become an empty string, so Values holding "A" and an unset
                        // wrapper give entries with values "A" and "" in that order.
                        sentence.Add(new { type = string.Empty, value = covariant0.HasValue ? covariant0.Value : string.Empty });
                    }
                    // The list is serialized as JSON for use in an HTML attribute and stored under
                    // data-sentencevalues; assigning through the indexer replaces any earlier
                    // value for that key.
                    _spnWarnigMessage1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }

                // Registration happens after all properties and attributes are set, so the
                // registered instance is complete.
                AddViewElementInstance("WarnigMessage1", _spnWarnigMessage1);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WarnigPanel2
        /// </summary>
        public virtual void InitializeWarnigPanel2Element()
        {
            // Same pattern as the first warning panel: div, then table, then one row with an icon
            // cell and a message cell, each level built by the next initializer.
            if (_divWarnigPanel2 == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewDiv viewElement = new MVCViewDiv((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "divWarnigPanel2";
                viewElement.CssClass = "RequestCanceledPanel";
                // The panel hangs under the auto-refresh element's field, which must already be
                // set for the parent link to be non-null.
                viewElement.ParentElement = _arfOngoingImportAutoRefresh;
                // Stored before the table initializer runs, because that initializer reads
                // _divWarnigPanel2 as its parent.
                controller._divWarnigPanel2 = viewElement;
                _divWarnigPanel2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeWarnigPanel2WarnigTableElement();
                // The table is appended after its whole subtree has been built by the call above.
                _divWarnigPanel2.ChildElements.Add(_divWarnigPanel2TblWarnigTable);

                AddViewElementInstance("WarnigPanel2", _divWarnigPanel2);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WarnigPanel2WarnigTable
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTableElement()
        {
            if (_divWarnigPanel2TblWarnigTable == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewTable viewElement = new MVCViewTable((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "divWarnigPanel2_tblWarnigTable";
                viewElement.ParentElement = _divWarnigPanel2;
                // Stored before the row initializer runs, since the row takes this field as its
                // parent.
                controller._divWarnigPanel2TblWarnigTable = viewElement;
                _divWarnigPanel2TblWarnigTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeWarnigPanel2WarnigTableWarnigRow1Element();
                _divWarnigPanel2TblWarnigTable.ChildElements.Add(_divWarnigPanel2TblWarnigTableTrWarnigRow1);

                AddViewElementInstance("WarnigPanel2WarnigTable", _divWarnigPanel2TblWarnigTable);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WarnigPanel2WarnigTableWarnigRow1
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTableWarnigRow1Element()
        {
            if (_divWarnigPanel2TblWarnigTableTrWarnigRow1 == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewTableRow viewElement = new MVCViewTableRow((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "divWarnigPanel2_tblWarnigTable_trWarnigRow1";
                viewElement.ParentElement = _divWarnigPanel2TblWarnigTable;
                controller._divWarnigPanel2TblWarnigTableTrWarnigRow1 = viewElement;
                // Rows keep their children in a Cells collection of MVCViewTableCellCollection,
                // not in ChildElements like divs, tables and cells.
                _divWarnigPanel2TblWarnigTableTrWarnigRow1.Cells = new MVCViewTableCellCollection();

                // Cell order follows call order: the icon cell is added first, the message cell
                // second.
                InitializeWarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell1Element();
                _divWarnigPanel2TblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);

                // The message cell initializer runs only after the row field is set, so both cells
                // get this row as parent.
                InitializeWarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell2Element();
                _divWarnigPanel2TblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);

                AddViewElementInstance("WarnigPanel2WarnigTableWarnigRow1", _divWarnigPanel2TblWarnigTableTrWarnigRow1);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell1
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell1Element()
        {
            if (_divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewTableCell viewElement = new MVCViewTableCell((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "divWarnigPanel2_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell1";
                viewElement.ParentElement = _divWarnigPanel2TblWarnigTableTrWarnigRow1;
                // Stored before the image initializer, which reads this field as the image's
                // parent.
                controller._divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = viewElement;
                _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The only child of this cell is the warning image.
                InitializeWaningP3GenElement();
                _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements.Add(_imgWaningP3Gen);

                AddViewElementInstance("WarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell1", _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WaningP3Gen
        /// </summary>
        public virtual void InitializeWaningP3GenElement()
        {
            if (_imgWaningP3Gen == null)
            {
                // This wrapper is shared by HelpText and Title; Alt below gets its own new wrapper
                // holding the same text.
                IValueWrapper<string> tempPropVar1 = new StringValueWrapper("PriceList under import process");
                ProcedureReplyEditControllerGenerated controller = this;

                // The image is constructed with a dotted key ending in Alt, while Alt itself is
                // set from a literal below.
                MVCViewImage viewElement = new MVCViewImage("BusinessLine.Tendering.ProcedureReplyEdit.imgWaningP3GenAlt");
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "imgWaningP3Gen";
                viewElement.Alt = new StringValueWrapper("PriceList under import process");
                viewElement.ParentElement = _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1;
                viewElement.HelpText = tempPropVar1;
                viewElement.Title = tempPropVar1;
                // GenerateContentUrl is called once here and its result is wrapped as a fixed
                // string, so the source stays the same for the element's lifetime.
                viewElement.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
                // Images have no ChildElements here; the element is a leaf and is registered
                // directly after being stored.
                controller._imgWaningP3Gen = viewElement;

                AddViewElementInstance("WaningP3Gen", _imgWaningP3Gen);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell2
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell2Element()
        {
            if (_divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewTableCell viewElement = new MVCViewTableCell((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "divWarnigPanel2_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell2";
                // Uses the same RequestCanceledMessage class as the first panel's message cell, so
                // both messages share styling.
                viewElement.CssClass = "RequestCanceledMessage";
                viewElement.ParentElement = _divWarnigPanel2TblWarnigTableTrWarnigRow1;
                // Stored before InitializeWarnigMessage2Element runs, because the span reads this
                // field as its parent.
                controller._divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = viewElement;
                _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeWarnigMessage2Element();
                _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements.Add(_spnWarnigMessage2);

                AddViewElementInstance("WarnigPanel2WarnigTableWarnigRow1WarnigRow1Cell2", _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference WarnigMessage2
        /// </summary>
        public virtual void InitializeWarnigMessage2Element()
        {
            if (_spnWarnigMessage2 == null)
            {
                // The text matches the first warning message; this wrapper is shared by HelpText,
                // Title and Text of the second span.
                IValueWrapper<string> tempPropVar2 = new StringValueWrapper("This reply has a PriceList question under import. Please wait a few minutes until it is finished.");
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewSpan viewElement = new MVCViewSpan("BusinessLine.Tendering.ProcedureReplyEdit.spnWarnigMessage2");
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "spnWarnigMessage2";
                viewElement.ParentElement = _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2;
                viewElement.HelpText = tempPropVar2;
                viewElement.Title = tempPropVar2;
                viewElement.Text = tempPropVar2;
                controller._spnWarnigMessage2 = viewElement;

                // Same sentence-values handling as the first message: skipped unless Text is a
                // StringFormatValueWrapper.
                if (_spnWarnigMessage2.Text is StringFormatValueWrapper)
                {
                    List<object> sentence = new List<object>();
                    StringFormatValueWrapper swv = _spnWarnigMessage2.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> covariant0 in swv.Values)
                    {
                        // Unset values are written as empty strings, so the JSON list always has
                        // one entry per value in Values.
                        sentence.Add(new { type = string.Empty, value = covariant0.HasValue ? covariant0.Value : string.Empty });
                    }
                    _spnWarnigMessage2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
                }

                // Registered under WarnigMessage2, so it is looked up separately from the first
                // warning message.
                AddViewElementInstance("WarnigMessage2", _spnWarnigMessage2);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference MainFormMainTableRow2
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            // Second row of the main form table; its parent is read from _frmMainFormTblMainTable,
            // which must be initialized before this runs.
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewTableRow viewElement = new MVCViewTableRow((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "frmMainForm_tblMainTable_trRow2";
                viewElement.ParentElement = _frmMainFormTblMainTable;
                controller._frmMainFormTblMainTableTrRow2 = viewElement;
                // Like the warning rows, this row uses a Cells collection that must exist before
                // the Add below.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();

                // The row has a single cell, built and then appended.
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);

                AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference MainFormMainTableRow2Cell1
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewTableCell viewElement = new MVCViewTableCell((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "frmMainForm_tblMainTable_trRow2_tdCell1";
                viewElement.ParentElement = _frmMainFormTblMainTableTrRow2;
                // Stored before the content table initializer, which uses this cell as its parent.
                controller._frmMainFormTblMainTableTrRow2TdCell1 = viewElement;
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The cell's only child is a nested content table.
                InitializeMainFormMainTableRow2Cell1ContentElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);

                AddViewElementInstance("MainFormMainTableRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Initialization for the element with the unique reference MainFormMainTableRow2Cell1Content
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
                ProcedureReplyEditControllerGenerated controller = this;

                MVCViewTable viewElement = new MVCViewTable((string)null);
                viewElement.Controller = (MVCControllerBase)this;
                viewElement.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent";
                // The content table carries the Form class, unlike the other tables in this file,
                // which set no class.
                viewElement.CssClass = "Form";
                viewElement.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1;
                // Stored before the row initializer runs so the nested row can take this table as
                // its parent.
                controller._frmMainFormTblMainTableTrRow2TdCell1TblContent = viewElement;
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The nested row goes into ChildElements, since tables here hold their rows there
                // rather than in a Cells collection.
                InitializeMainFormMainTableRow2Cell1ContentMainElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);

                // Registration comes last, after the nested row has been initialized and attached.
                AddViewElementInstance("MainFormMainTableRow2Cell1Content", _frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }
        }
    }
}
