/*
 * Builds part of the comparative analysis config edit form's element tree on demand: each
 * Initialize method creates one view element, stores it in its controller field, sets its parent
 * and then initializes and attaches its children. Rows 6 and 7 of the info table each get a cell
 * collection filled with a label cell and then a field cell, and row 6's cells hold a label and a
 * Yes/No radio group. Both radio groups bind to boolean nodes of
 * Model.CurrentComparativeAnalysisConfig and, when that node is enabled, write a node identifier
 * carrying the element's name back onto it. A parent's field is assigned before its children are
 * initialized, because each child reads that field as its ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ConstantsAndEnumerators;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionDefinition;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Monads;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.BusinessLine.Constants;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<ComparativeAnalysisConfigEditModel>
    {
        /// <summary>
        /// Element fields stay null until their Initialize method runs. Each Initialize method
        /// checks its own field for null, so calling it again does nothing and keeps the instance
        /// that is already wired into the tree.
        /// </summary>
        /// <summary>
        /// This method initializes element Rdb_g_ComparativeAnalysisConfigBlock_P2_Gen
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigBlockP2GenElement()
        {
            if (_rdbgComparativeAnalysisConfigBlockP2Gen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both stay empty;
                // the string passed to the constructor is the same FalseText key that the item
                // creator below gets as its false key.
                var placeholder = new StringValueWrapper("");
                // ParentElement reads the row 5 field cell's field at this moment, so that cell
                // must be assigned before this method runs, or the group gets a null parent.
                // ValueNode is a lambda and looks the node up from the model each time it is read,
                // while the item creator below gets the node object as it is now.
                _rdbgComparativeAnalysisConfigBlockP2Gen = new MVCViewRadioButtonGroup("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigBlockP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgComparativeAnalysisConfigBlockP2Gen",
                    Name = "rdbgComparativeAnalysisConfigBlockP2Gen",
                    ValueNode = () => this.Model.CurrentComparativeAnalysisConfig.Value.BlockActionsAfterValidationErrors,
                    ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow5TdCell2,
                    HelpText = placeholder,
                    Title = placeholder
                };
                //creator for rendering
                _rdbgComparativeAnalysisConfigBlockP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComparativeAnalysisConfigBlockP2Gen, this.Model.CurrentComparativeAnalysisConfig.Value.BlockActionsAfterValidationErrors, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigBlockP2GenTrueText", "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigBlockP2GenFalseText");

                // The identifier is written only when the config has a value, its
                // BlockActionsAfterValidationErrors node is not null and IsEnabled equals true;
                // otherwise the node keeps whatever NodeId it already had. The && chain stops at
                // the first false test, so the later .Value reads are skipped when HasValue is
                // false.
                if (this.Model.CurrentComparativeAnalysisConfig.HasValue && (this.Model.CurrentComparativeAnalysisConfig.Value.BlockActionsAfterValidationErrors != null) && (this.Model.CurrentComparativeAnalysisConfig.Value.BlockActionsAfterValidationErrors.IsEnabled == true))
                {
                    //node identifier
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentComparativeAnalysisConfig.Value.BlockActionsAfterValidationErrors);
                    // The name is the same string as the group's Id and Name, which ties this
                    // model node to this element.
                    nodeId.Name = "rdbgComparativeAnalysisConfigBlockP2Gen";
                    // Assigning NodeId replaces any identifier the node held before.
                    this.Model.CurrentComparativeAnalysisConfig.Value.BlockActionsAfterValidationErrors.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// This method initializes element Fds_ComparativeAnalysisConfigInfo_P2_Gen.Tbl_ComparativeAnalysisConfigInfoTable.TrRow6
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow6Element()
        {
            if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6 == null)
            {
                // The row's parent is the info table field, which must already be set; the row
                // field is assigned here, before any cell is built, because each cell reads it as
                // its ParentElement.
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow6",
                    ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable
                };
                // The collection is created only inside the null check, so this row's two cells
                // are added once, in column order: the label cell first, then the field cell.
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6.Cells = new MVCViewTableCellCollection();
                // The Initialize call has to come before the Add, because Add reads the cell field
                // that the call assigns; if that cell already exists, the call does nothing and
                // the existing instance is added.
                InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow6Cell1Element();
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6.Cells.Add(_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1);
                InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow6Cell2Element();
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6.Cells.Add(_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2);
            }
        }
        /// <summary>
        /// This method initializes element Fds_ComparativeAnalysisConfigInfo_P2_Gen.Tbl_ComparativeAnalysisConfigInfoTable.TrRow6.Cell1
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow6Cell1Element()
        {
            if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1 == null)
            {
                // The "Label" CSS class marks this as the prompt column, while cell 2 of the same
                // row uses "Field".
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6
                };
                // The child collection is set before the label is initialized, so the Add below
                // always has a collection to add to.
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads this cell's field as its parent, which is why the cell field was
                // assigned above first.
                InitializeShowSuppliersGlobalEvaluationGenElement();
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1.ChildElements.Add(_lblShowSuppliersGlobalEvaluationGen);
            }
        }
        /// <summary>
        /// This method initializes element Lbl_ShowSuppliersGlobalEvaluation_Gen
        /// </summary>
        public virtual void InitializeShowSuppliersGlobalEvaluationGenElement()
        {
            if (_lblShowSuppliersGlobalEvaluationGen == null)
            {
                // One wrapper with the English prompt fills HelpText, Title and Text, so all three
                // show the same text.
                var placeholder = new StringValueWrapper("Show suppliers global evaluation?");
                _lblShowSuppliersGlobalEvaluationGen = new MVCViewLabel("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.lblShowSuppliersGlobalEvaluationGen")
                {
                    Controller = this,
                    Id = "lblShowSuppliersGlobalEvaluationGen",
                    ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell1,
                    HelpText = placeholder,
                    Title = placeholder,
                    Text = placeholder
                };
                //check if there is data in sentence values

                if (_lblShowSuppliersGlobalEvaluationGen.Text is StringFormatValueWrapper)
                {
                    // The list is built only when Text is a StringFormatValueWrapper; for any
                    // other wrapper no data-sentencevalues attribute is written.
                    List<object> sentenceValues = new List<object>();
                    //sentence values

                    var formatWrapper = _lblShowSuppliersGlobalEvaluationGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the order the wrapper holds them.
                    foreach (var value in formatWrapper.Values)
                    {
                        // Every entry gets an empty key, and a value without HasValue becomes an
                        // empty string; for example, values "A" and an empty one give two entries,
                        // {key "", value "A"} and {key "", value ""}.
                        sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
                    }

                    // The entries are serialized as JSON for an HTML attribute and stored under
                    // "data-sentencevalues" in the label's Attributes, which overwrites any
                    // earlier value under that name.
                    _lblShowSuppliersGlobalEvaluationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// This method initializes element Fds_ComparativeAnalysisConfigInfo_P2_Gen.Tbl_ComparativeAnalysisConfigInfoTable.TrRow6.Cell2
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow6Cell2Element()
        {
            // Same null guard as the other elements, so this cell and its radio group are built
            // once.
            if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2 == null)
            {
                // The "Field" class marks this as the input column of row 6, and its parent is the
                // row 6 field, which must already be assigned.
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6
                };
                // The collection is set before the radio group is initialized and added, so the
                // Add below has a target.
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group reads this cell's field as its ParentElement, so the cell is
                // assigned before this call.
                InitializeComparativeAnalysisConfigShowSP2GenElement();
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2.ChildElements.Add(_rdbgComparativeAnalysisConfigShowSP2Gen);
            }
        }
        /// <summary>
        /// This method initializes element Rdb_g_ComparativeAnalysisConfigShowS_P2_Gen
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigShowSP2GenElement()
        {
            if (_rdbgComparativeAnalysisConfigShowSP2Gen == null)
            {
                // As with the other radio group, HelpText and Title share one empty wrapper.
                var placeholder = new StringValueWrapper("");
                // This group binds to ShowSupplierGlobalEvaluation; ValueNode re-reads that node
                // from the model on each call, while the item creator below receives it as it is
                // now.
                _rdbgComparativeAnalysisConfigShowSP2Gen = new MVCViewRadioButtonGroup("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigShowSP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgComparativeAnalysisConfigShowSP2Gen",
                    Name = "rdbgComparativeAnalysisConfigShowSP2Gen",
                    ValueNode = () => this.Model.CurrentComparativeAnalysisConfig.Value.ShowSupplierGlobalEvaluation,
                    ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow6TdCell2,
                    HelpText = placeholder,
                    Title = placeholder
                };
                //creator for rendering
                _rdbgComparativeAnalysisConfigShowSP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComparativeAnalysisConfigShowSP2Gen, this.Model.CurrentComparativeAnalysisConfig.Value.ShowSupplierGlobalEvaluation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigShowSP2GenTrueText", "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigShowSP2GenFalseText");

                // The identifier is attached only when the config has a value, the
                // ShowSupplierGlobalEvaluation node is not null and IsEnabled equals true; the &&
                // chain skips the later reads once a test fails.
                if (this.Model.CurrentComparativeAnalysisConfig.HasValue && (this.Model.CurrentComparativeAnalysisConfig.Value.ShowSupplierGlobalEvaluation != null) && (this.Model.CurrentComparativeAnalysisConfig.Value.ShowSupplierGlobalEvaluation.IsEnabled == true))
                {
                    //node identifier
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentComparativeAnalysisConfig.Value.ShowSupplierGlobalEvaluation);
                    // The name matches this group's Id and Name.
                    nodeId.Name = "rdbgComparativeAnalysisConfigShowSP2Gen";
                    // Assigning NodeId replaces any earlier identifier on this node.
                    this.Model.CurrentComparativeAnalysisConfig.Value.ShowSupplierGlobalEvaluation.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// This method initializes element Fds_ComparativeAnalysisConfigInfo_P2_Gen.Tbl_ComparativeAnalysisConfigInfoTable.TrRow7
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Element()
        {
            // Row 7 follows the same pattern as row 6: the row is created once, under the same
            // info table.
            if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7 == null)
            {
                // The row field is assigned before its cells are initialized, since they read it
                // as their ParentElement.
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow7",
                    ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable
                };
                // Cells go into this collection in column order: cell 1, then cell 2.
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7.Cells = new MVCViewTableCellCollection();
                // Cell 1 is initialized before it is added, so the Add reads an assigned field.
                InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell1Element();
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7.Cells.Add(_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1);
                // Cell 2 is initialized and then added, so it follows cell 1 in the row.
                InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell2Element();
                _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7.Cells.Add(_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2);
            }
        }
    }
}
