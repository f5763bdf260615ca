/*
 * Builds part of the comparative analysis edit screen as a tree of view elements, created on
 * demand and cached in fields. One branch is a warning panel (div, table, row, then two cells
 * holding a warning image and a message span) and a spacer span, both parented to
 * _arfAnalysisCreationAutoRefresh. The other branch is the second row of the main form table,
 * which leads to the content table and its rows. Each initializer creates its element only when
 * its field is null, initializes its children, adds them, and then registers itself with
 * AddViewElementInstance. A child's ParentElement is read from the parent's field when the child
 * is created, so parents must be initialized first.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the layout of a controller to edit a comparative analysis for a procurement procedure.
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        #region Element Declaration

        /// <summary>
        /// Initializes the elements of type MVCViewDiv.
        /// </summary>
        public virtual void InitializeWarnigPanelElement()
        {
            // The null check makes the method idempotent: later calls neither rebuild nor
            // re-register the panel, so the element tree and its registrations are built once per
            // controller instance.
            if (_divWarnigPanel == null)
            {
                // ParentElement takes whatever _arfAnalysisCreationAutoRefresh holds at this
                // moment; if that field is still null, the panel keeps a null parent, because this
                // block never runs again.
                _divWarnigPanel = new MVCViewDiv()
                {
                    Controller = this,
                    Id ="divWarnigPanel",
                    CssClass = "RequestCanceledPanel",
                    ParentElement = _arfAnalysisCreationAutoRefresh
                };
                
                // The child collection must exist before the children are added below, and it is
                // created before the child initializer runs.
                _divWarnigPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Adding Childs
                InitializeWarnigPanelWarnigTableElement();
                // The field is added after its initializer returns, because that call is what
                // assigns it; if the table was built earlier, the cached instance is added.
                _divWarnigPanel.ChildElements.Add(_divWarnigPanelTblWarnigTable);
                // Registration comes after the children, so each descendant registers its key
                // before its ancestors, and the key drops the type prefixes that the Id keeps.
                AddViewElementInstance("WarnigPanel", _divWarnigPanel);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTable.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableElement()
        {
            // If this is called before InitializeWarnigPanelElement, _divWarnigPanel is still
            // null, the table is built with a null parent, and the null check then stops the
            // panel's own call from giving it the right parent.
            if (_divWarnigPanelTblWarnigTable == null)
            {
                _divWarnigPanelTblWarnigTable = new MVCViewTable()
                {
                    Controller = this,
                    Id ="divWarnigPanel_tblWarnigTable",
                    ParentElement = _divWarnigPanel
                };
                
                _divWarnigPanelTblWarnigTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Adding Childs
                InitializeWarnigPanelWarnigTableWarnigRow1Element();
                _divWarnigPanelTblWarnigTable.ChildElements.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1);
                AddViewElementInstance("WarnigPanelWarnigTable", _divWarnigPanelTblWarnigTable);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1Element()
        {
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1 == null)
            {
                // A row keeps its children in Cells, a MVCViewTableCellCollection, rather than in
                // ChildElements as the div, table and cell elements do.
                _divWarnigPanelTblWarnigTableTrWarnigRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id ="divWarnigPanel_tblWarnigTable_trWarnigRow1",
                    ParentElement = _divWarnigPanelTblWarnigTable
                };
                
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells = new MVCViewTableCellCollection();
                //Adding Childs
                InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element();
                // Cell1 is added before Cell2, so the image cell comes first in the row and the
                // message cell second.
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
                InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element();
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
                AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1", _divWarnigPanelTblWarnigTableTrWarnigRow1);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element()
        {
            // Cell1 has no CssClass of its own and holds only the warning image.
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 == null)
            {
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id ="divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell1",
                    ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1
                };
                
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Adding Childs
                InitializeWaningP2GenElement();
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements.Add(_imgWaningP2Gen);
                AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1", _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewImage.
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            if (_imgWaningP2Gen == null)
            {
                // One wrapper instance is shared by Alt, HelpText and Title below, so all three
                // show the same text.
                var imgWaningP2GenText = new StringValueWrapper("Analysis under creation process");
                // The dotted key passed to the constructor uses the same
                // BusinessLine.Tendering.ComparativeAnalysisEdit prefix as the message span;
                // Source runs the relative image path through GenerateContentUrl instead of using
                // it as it stands.
                _imgWaningP2Gen = new MVCViewImage("BusinessLine.Tendering.ComparativeAnalysisEdit.imgWaningP2GenAlt")
                {
                    Controller = this,
                    Id ="imgWaningP2Gen",
                    Alt = imgWaningP2GenText,
                    ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1,
                    HelpText = imgWaningP2GenText,
                    Title = imgWaningP2GenText,
                    Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
                };
                
                // The image has no children, so it only registers itself.
                AddViewElementInstance("WaningP2Gen", _imgWaningP2Gen);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element()
        {
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 == null)
            {
                // Unlike Cell1, this cell carries the RequestCanceledMessage class, which goes
                // with the panel's RequestCanceledPanel class.
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id ="divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell2",
                    CssClass = "RequestCanceledMessage",
                    ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1
                };
                
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Adding Childs
                InitializeWarnigMessage1Element();
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2.ChildElements.Add(_spnWarnigMessage1);
                AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2", _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeWarnigMessage1Element()
        {
            if (_spnWarnigMessage1 == null)
            {
                // One wrapper supplies HelpText, Title and Text, so the tooltip and the visible
                // message stay the same.
                var spnWarnigMessage1Text = new StringValueWrapper("This analysis is under creation process. Please wait a few minutes until it is finished.");
                _spnWarnigMessage1 = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnWarnigMessage1")
                {
                    Controller = this,
                    Id ="spnWarnigMessage1",
                    ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2,
                    HelpText = spnWarnigMessage1Text,
                    Title = spnWarnigMessage1Text,
                    Text = spnWarnigMessage1Text
                };
                
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper; for
                // any other wrapper no data-sentencevalues attribute is written.
                if (_spnWarnigMessage1.Text is StringFormatValueWrapper) 
                {
                    var formatValuesText = new List<object>();
                    var spnWarnigMessage1Sentence = _spnWarnigMessage1.Text as StringFormatValueWrapper;

                    // Each format value becomes an object with an empty style and its value as
                    // custom, and a value without HasValue becomes an empty string; for example,
                    // values a and none give [{style:"",custom:"a"},{style:"",custom:""}].
                    foreach (var item in spnWarnigMessage1Sentence.Values) 
                        formatValuesText.Add(new { style = string.Empty, custom = item.HasValue ? item.Value : string.Empty });

                    // The list is serialized with the helper meant for HTML attributes, and the
                    // result is stored under data-sentencevalues in the span's Attributes.
                    _spnWarnigMessage1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValuesText);              
                }

                AddViewElementInstance("WarnigMessage1", _spnWarnigMessage1);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeSpaceElement()
        {
            if (_spnSpace == null)
            {
                // The spacer span takes no constructor key and no text, and it has the same parent
                // as the warning panel, so it is a sibling of the panel and not part of it.
                _spnSpace = new MVCViewSpan()
                {
                    Controller = this,
                    Id ="spnSpace",
                    ParentElement = _arfAnalysisCreationAutoRefresh
                };
                
                // This follows the same pattern as InitializeWarnigMessage1Element, and it checks
                // Text as it stands right after construction.
                if (_spnSpace.Text is StringFormatValueWrapper) 
                {
                    var formatValuesText = new List<object>();
                    var spnSpaceSentence = _spnSpace.Text as StringFormatValueWrapper;

                    foreach (var item in spnSpaceSentence.Values) 
                        formatValuesText.Add(new { style = string.Empty, custom = item.HasValue ? item.Value : string.Empty });

                    _spnSpace.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValuesText);              
                }

                // The span has no children, so registering it under Space completes its setup.
                AddViewElementInstance("Space", _spnSpace);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            // The row's parent is read from _frmMainFormTblMainTable, so the main table has to be
            // initialized before this is called, just as the warning panel has to exist before its
            // table.
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id ="frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable
                };
                
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                //Adding Childs
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
                AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                // Row2 holds a single cell, and that cell's only child is the content table.
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller =  this, 
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1", 
                    ParentElement =  _frmMainFormTblMainTableTrRow2
                };
                
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Adding Childs
                InitializeContentElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_tblContent);
                AddViewElementInstance("MainFormMainTableRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTable.
        /// </summary>
        public virtual void InitializeContentElement()
        {
            if (_tblContent == null)
            {
                // The content table carries the Form class and gets as its parent the cell built
                // just above.
                _tblContent = new MVCViewTable()
                {
                    Controller = this,
                    Id ="tblContent",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1
                };
                
                _tblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Adding Childs
                InitializeContentRow1Element();
                _tblContent.ChildElements.Add(_tblContentTrRow1);
                InitializeContentRowCanceledElement();
                _tblContent.ChildElements.Add(_tblContentTrRowCanceled);
                InitializeMainElement();
                _tblContent.ChildElements.Add(_trMain);
                InitializeAnalysisResumeElement();
                _tblContent.ChildElements.Add(_trAnalysisResume);
                // The content table registers only after all four rows and their subtrees have
                // registered.
                AddViewElementInstance("Content", _tblContent);
            }
        }
        /// <summary>
        /// Initializes the elements of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeContentRow1Element()
        {
            if (_tblContentTrRow1 == null)
            {
                // Visibility is a DelegateValueWrapper around a lambda, so Model is read when the
                // value is evaluated and not when the row is built.
                _tblContentTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id ="tblContent_trRow1",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // The row is hidden only for the ViewAnalysisResume perspective and shown
                        // for every other one; object.Equals compares boxed values, so a null
                        // perspective counts as not equal and leaves the row visible.
                        return !object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume);
                    }),
                    ParentElement = _tblContent
                };

                _tblContentTrRow1.Cells = new MVCViewTableCellCollection();
                //Adding Childs
                InitializeContentRow1Cell1Element();
                // The cell is added to Cells after its initializer has assigned
                // _tblContentTrRow1TdCell1, which follows the same order as the other rows.
                _tblContentTrRow1.Cells.Add(_tblContentTrRow1TdCell1);
                AddViewElementInstance("ContentRow1", _tblContentTrRow1);
            }
        }
        
        #endregion //Element Declaration
    }
}
