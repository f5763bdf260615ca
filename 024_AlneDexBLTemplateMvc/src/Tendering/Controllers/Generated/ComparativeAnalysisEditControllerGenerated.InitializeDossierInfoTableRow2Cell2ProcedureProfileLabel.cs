/*
 * Builds, on first call only, part of the view tree for a comparative-analysis edit screen: the
 * second row's procedure-profile span and trailing cell, the full third row with its label,
 * business-operation-name span and trailing cell, and the "Replies Under Analysis" field set.
 * Every initializer checks its backing field for null, creates the element with this controller, a
 * fixed Id and a parent taken from another backing field, and then registers it through
 * AddViewElementInstance under a key. Container initializers first assign their own field, then
 * call each child's initializer and add that child to their collection. As a result, children find
 * a non-null parent and appear in the order they are added. Text-bearing spans read the wrapped
 * value from Model, and format wrappers also get their arguments copied into a
 * "data-sentencevalues" attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Web;
using System;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Threading;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Mvc.Common;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Creates the span in row 2, cell 2 that displays Model.ProcedureProfileLabel. Its parent
        /// is the row 2, cell 2 field, so that cell should already be assigned when this runs.
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell2ProcedureProfileLabelElement()
        {
            // The null check makes repeat calls do nothing, so the element is built and registered
            // once per controller instance.
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel == null)
            {
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow2_tdCell2_spnProcedureProfileLabel",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2,
                };


                // The model wrapper itself becomes the text when it reports a value. Otherwise
                // Text is set to null rather than to an empty wrapper.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel.Text = Model.ProcedureProfileLabel.HasValue ? Model.ProcedureProfileLabel : null;
                // Only format-style text carries separate argument values. Plain text skips the
                // attribute entirely.
                if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in stringFormat.Values)
                    {
                        // Each format argument becomes one entry, and a missing argument is
                        // written as an empty Value. For example, arguments "A" and one with no
                        // value give two entries whose Values are "A" and an empty string.
                        sentenceValues.Add(new { KeyCode = "", Value = item.HasValue ? item.Value : string.Empty });
                    }
                    // The argument list is serialized into an HTML attribute on the element, so
                    // the rendered markup carries the values alongside the text.
                    _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                // Registration happens inside the null check, so each key is added at most once.
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell2ProcedureProfileLabel", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell2SpnProcedureProfileLabel);
            }
        }

        /// <summary>
        /// Trailing cell of row 2, marked with the "Validation" CSS class. It gets no child
        /// elements here.
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell3Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell3 == null)
            {
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow2_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2,
                };


                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow2Cell3", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow2TdCell3);
            }
        }

        /// <summary>
        /// Builds row 3 and its three cells. Cell 1 holds the label, cell 2 the
        /// business-operation-name span and cell 3 the validation slot.
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3 == null)
            {
                // The row field is assigned before any cell initializer runs, because each cell
                // reads this field as its ParentElement.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow3",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTable,
                };


                // Cells are added in the order the calls are made. Reordering the pairs of calls
                // changes the column order.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell1Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1);
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell2Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2);
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell3Element();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3.Cells.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell3);

                // The row is registered only after all three cells are built and attached.
                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow3", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3);
            }
        }

        /// <summary>
        /// Label cell of row 3, given the "Label" CSS class, with a single child label.
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell1Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1 == null)
            {
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3,
                };


                // The collection has to exist before the label is added. The label initializer
                // also reads this cell's field as its parent, which is already assigned at that
                // point.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBusinessOperation1GenElement();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1.ChildElements.Add(_lblBusinessOperation1Gen);

                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell1", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Creates the "Business Operation" label in row 3, cell 1, keyed by a dotted sentence code
        /// passed to the constructor.
        /// </summary>
        public virtual void InitializeBusinessOperation1GenElement()
        {
            if (_lblBusinessOperation1Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper businessOperation1GenHelp = new StringValueWrapper(@"Business Operation");
                _lblBusinessOperation1Gen = new MVCViewLabel(@"BusinessLine.Tendering.ComparativeAnalysisEdit.lblBusinessOperation1Gen")
                {
                    Controller = this,
                    Id = "lblBusinessOperation1Gen",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell1,
                    HelpText = businessOperation1GenHelp,
                    Title = businessOperation1GenHelp,
                    Text = businessOperation1GenHelp,
                };

                // This branch runs only when Text is a format wrapper. It then fills
                // "data-sentencevalues" the same way as the spans do.
                if (_lblBusinessOperation1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _lblBusinessOperation1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in stringFormat.Values)
                    {
                        sentenceValues.Add(new { KeyCode = "", Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lblBusinessOperation1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                AddViewElementInstance("BusinessOperation1Gen", _lblBusinessOperation1Gen);
            }
        }

        /// <summary>
        /// Field cell of row 3, given the "Field" CSS class, with a single child span for the
        /// business operation name.
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell2Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2 == null)
            {
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow3_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3,
                };


                // The span initializer runs after this cell's field is set, so the span receives
                // the cell as its parent.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell2BusinessOperationNameElement();
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2.ChildElements.Add(_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName);

                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell2", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2);
            }
        }

        /// <summary>
        /// Creates the span in row 3, cell 2 that shows Model.BusinessOperationName, built the same
        /// way as the procedure-profile span.
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell2BusinessOperationNameElement()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName == null)
            {
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow3_tdCell2_spnBusinessOperationName",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2,
                };


                // The model wrapper is used as the text when it has a value. Otherwise the span's
                // text is null.
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName.Text = Model.BusinessOperationName.HasValue ? Model.BusinessOperationName : null;
                if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in stringFormat.Values)
                    {
                        sentenceValues.Add(new { KeyCode = "", Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }


                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell2BusinessOperationName", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell2SpnBusinessOperationName);
            }
        }

        /// <summary>
        /// Trailing "Validation" cell of row 3. Like row 2's trailing cell, it has no children.
        /// </summary>
        public virtual void InitializeBudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell3Element()
        {
            if (_fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell3 == null)
            {
                _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBudgetDossierInfoP2Gen_tblBudgetDossierInfoTable_trRow3_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3,
                };


                AddViewElementInstance("BudgetDossierInfoP2GenBudgetDossierInfoTableRow3Cell3", _fdsBudgetDossierInfoP2GenTblBudgetDossierInfoTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Creates the "Replies Under Analysis" field set under the main cell. It contains one
        /// table, and its visibility depends on the current analysis.
        /// </summary>
        public virtual void InitializeBudgetRepliesUnderAnalysisP2GenElement()
        {
            if (_fdsBudgetRepliesUnderAnalysisP2Gen == null)
            {
                // One wrapper is shared by HelpText, Title and Legend.
                StringValueWrapper budgetRepliesUnderAnalysisP2GenHelp = new StringValueWrapper(@"Replies Under Analysis");
                // IsVisible is a delegate, so it is evaluated each time it is read rather than
                // once here. The field set is shown only when IsBudgetComparativeAnalysis has a
                // value equal to true. A null or false value hides it.
                _fdsBudgetRepliesUnderAnalysisP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetRepliesUnderAnalysisP2Gen")
                {
                    Controller = this,
                    Id = "fdsBudgetRepliesUnderAnalysisP2Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.HasValue && Model.CurrentAnalysis.Value.IsBudgetComparativeAnalysis.Value.Equals(true); }),
                    ParentElement = _trMainTdCell1,
                    HelpText = budgetRepliesUnderAnalysisP2GenHelp,
                    Title = budgetRepliesUnderAnalysisP2GenHelp,
                    Legend = budgetRepliesUnderAnalysisP2GenHelp,
                    SentenceCode = @"BusinessLine.Tendering.ComparativeAnalysisEdit.fdsBudgetRepliesUnderAnalysisP2Gen.ScreenElementHelpText",
                };


                // The field set's own field is already assigned, so the table initializer can use
                // it as the table's parent.
                _fdsBudgetRepliesUnderAnalysisP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBudgetRepliesUnderAnalysisP2GenBudgetRepliesUnderAnalysisTableElement();
                _fdsBudgetRepliesUnderAnalysisP2Gen.ChildElements.Add(_fdsBudgetRepliesUnderAnalysisP2GenTblBudgetRepliesUnderAnalysisTable);

                // The field set is registered after its table child has been attached.
                AddViewElementInstance("BudgetRepliesUnderAnalysisP2Gen", _fdsBudgetRepliesUnderAnalysisP2Gen);
            }
        }
    }
}
