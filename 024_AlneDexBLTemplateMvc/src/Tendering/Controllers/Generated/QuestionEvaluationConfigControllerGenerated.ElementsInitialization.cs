/*
 * Builds, on first use, part of the element tree for an evaluation-settings view: a details table
 * whose first row holds a label, a checkbox and an empty validation cell, and whose second row
 * starts with another label. Each Initialize method creates its element only while the backing
 * field is null, sets its Controller, Id and ParentElement, and then calls the initializers of its
 * children. After each child initializer returns, its field is added to the parent's collection. A
 * parent field is assigned before its children are built, so each child's ParentElement points at
 * a live parent. The order of the Add calls is the order of rows and cells in the collections.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.MetaModelResources.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Translator;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<QuestionEvaluationConfigModel>
    {
        #region ELEMENTS INITIALIZATION      
        /// <summary>
        ///  Initialize property _fdsDetailsRegion1P2GenDetailsTableElement
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableElement()
        {
            // The null guard makes repeated calls harmless: the second call adds nothing, so rows
            // are never added twice. If the table already exists, its row initializers are not
            // called again from here.
            if (_fdsDetailsRegion1P2GenTblDetailsTable == null)
            {
                // ParentElement reads _fdsDetailsRegion1P2Gen as it is at this moment, so the
                // enclosing region must be initialized first; otherwise the table keeps a null
                // parent.
                _fdsDetailsRegion1P2GenTblDetailsTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "fdsDetailsRegion1P2Gen_tblDetailsTable",
                    CssClass = "Form",
                    ParentElement = _fdsDetailsRegion1P2Gen
                };
                // A fresh collection is created only together with the table, so rows built
                // earlier by direct calls are not in it until they are added below.
                _fdsDetailsRegion1P2GenTblDetailsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs before its Add, because the Add reads the field the
                // initializer fills. Calling Add first would insert null.
                InitializeRowUseTheSameScoring4AllItemsElement();
                _fdsDetailsRegion1P2GenTblDetailsTable.ChildElements.Add(_trRowUseTheSameScoring4AllItems);
                InitializeDetailsRegion1P2GenDetailsTableRow2Element();
                _fdsDetailsRegion1P2GenTblDetailsTable.ChildElements.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRow2);
                InitializeDetailsRegion1P2GenDetailsTableRowSeparatorElement();
                _fdsDetailsRegion1P2GenTblDetailsTable.ChildElements.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRowSeparator);
                InitializeDetailsRegion1P2GenDetailsTableRowMatrixElement();
                _fdsDetailsRegion1P2GenTblDetailsTable.ChildElements.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRowMatrix);
            }
        }

        /// <summary>
        ///  Initialize property _trRowUseTheSameScoring4AllItemsElement
        /// </summary>
        public virtual void InitializeRowUseTheSameScoring4AllItemsElement()
        {
            // If this row was built by an earlier direct call, before the table existed, its
            // ParentElement stays null, because the guard stops it from being rebuilt.
            if (_trRowUseTheSameScoring4AllItems == null)
            {
                _trRowUseTheSameScoring4AllItems = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "trRowUseTheSameScoring4AllItems",
                    ParentElement = _fdsDetailsRegion1P2GenTblDetailsTable
                };
                // Rows hold cells in a Cells collection, not in ChildElements. The three cells are
                // added as label, field and validation, in that order.
                _trRowUseTheSameScoring4AllItems.Cells = new MVCViewTableCellCollection();
                InitializeRowUseTheSameScoring4AllItemsCell1Element();
                _trRowUseTheSameScoring4AllItems.Cells.Add(_trRowUseTheSameScoring4AllItemsTdCell1);
                InitializeRowUseTheSameScoring4AllItemsCell2Element();
                _trRowUseTheSameScoring4AllItems.Cells.Add(_trRowUseTheSameScoring4AllItemsTdCell2);
                InitializeRowUseTheSameScoring4AllItemsCell3Element();
                _trRowUseTheSameScoring4AllItems.Cells.Add(_trRowUseTheSameScoring4AllItemsTdCell3);
            }
        }

        /// <summary>
        ///  Initialize property _trRowUseTheSameScoring4AllItemsCell1Element
        /// </summary>
        public virtual void InitializeRowUseTheSameScoring4AllItemsCell1Element()
        {
            // The cell is assigned before the label is built, so the label's ParentElement refers
            // to this cell and not to null.
            if (_trRowUseTheSameScoring4AllItemsTdCell1 == null)
            {
                _trRowUseTheSameScoring4AllItemsTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowUseTheSameScoring4AllItems_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowUseTheSameScoring4AllItems
                };
                // This cell holds a single child, the descriptive label for the checkbox.
                _trRowUseTheSameScoring4AllItemsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUseTheSameScoringForAllAttribuGenElement();
                _trRowUseTheSameScoring4AllItemsTdCell1.ChildElements.Add(_lblUseTheSameScoringForAllAttribuGen);
            }
        }

        /// <summary>
        ///  Initialize property _lblUseTheSameScoringForAllAttribuGenElement
        /// </summary>
        public virtual void InitializeUseTheSameScoringForAllAttribuGenElement()
        {
            // The string passed to the MVCViewLabel constructor is a dotted resource-style key
            // built from business line, module, view and element Id. The English text below is the
            // value the label starts with.
            if (_lblUseTheSameScoringForAllAttribuGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same phrase.
                var helpText = new StringValueWrapper("Use the same scoring for all attributes?");
                _lblUseTheSameScoringForAllAttribuGen = new MVCViewLabel("BusinessLine.Tendering.QuestionEvaluationConfig.lblUseTheSameScoringForAllAttribuGen")
                {
                    Controller = this,
                    Id = "lblUseTheSameScoringForAllAttribuGen",
                    ParentElement = _trRowUseTheSameScoring4AllItemsTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // This branch runs only when the label's Text is a StringFormatValueWrapper. It
                // then exposes the format's argument values to the client in an HTML attribute.
                if (_lblUseTheSameScoringForAllAttribuGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _lblUseTheSameScoringForAllAttribuGen.Text as StringFormatValueWrapper;
                    foreach (var item in valueWrapper.Values)
                    {
                        // Each argument becomes a pair with an empty Key, whose Value is the
                        // argument's value or an empty string when it has none. For example,
                        // arguments holding 5 and nothing give
                        // [{Key:"",Value:5},{Key:"",Value:""}].
                        values.Add(new { Key = string.Empty, Value = (item as IValueWrapper).HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute, and this replaces any earlier value under that key.
                    _lblUseTheSameScoringForAllAttribuGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        ///  Initialize property _trRowUseTheSameScoring4AllItemsCell2Element
        /// </summary>
        public virtual void InitializeRowUseTheSameScoring4AllItemsCell2Element()
        {
            // Cell2 uses the "Field" CSS class and hosts the input control, between the "Label"
            // and "Validation" cells.
            if (_trRowUseTheSameScoring4AllItemsTdCell2 == null)
            {
                _trRowUseTheSameScoring4AllItemsTdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowUseTheSameScoring4AllItems_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowUseTheSameScoring4AllItems
                };
                _trRowUseTheSameScoring4AllItemsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeUseTheSameScoringAllItemsP3GenElement();
                _trRowUseTheSameScoring4AllItemsTdCell2.ChildElements.Add(_chkUseTheSameScoringAllItemsP3Gen);
            }
        }

        /// <summary>
        ///  Initialize property _chkUseTheSameScoringAllItemsP3GenElement
        /// </summary>
        public virtual void InitializeUseTheSameScoringAllItemsP3GenElement()
        {
            if (_chkUseTheSameScoringAllItemsP3Gen == null)
            {
                // Unlike the labels, the checkbox sets only HelpText and Title from the wrapper
                // and leaves Text unset.
                var helpText = new StringValueWrapper("");
                _chkUseTheSameScoringAllItemsP3Gen = new MVCViewCheckBox("BusinessLine.Tendering.QuestionEvaluationConfig.chkUseTheSameScoringAllItemsP3Gen")
                {
                    Controller = this,
                    Id = "chkUseTheSameScoringAllItemsP3Gen",
                    Name = "chkUseTheSameScoringAllItemsP3Gen",
                    ValueNode = () => Model.EvalMatrix.Value.UseTheSameScoring4AllItems,
                    ParentElement = _trRowUseTheSameScoring4AllItemsTdCell2,
                    HelpText = helpText,
                    Title = helpText
                };
                // Clicking the checkbox posts back over Ajax to this controller's
                // UseTheSameScoring4AllItemsChanged action in the same area. The form is submitted
                // with the request, because BypassFormSubmit is false, and it is blocked while the
                // request runs.
                _chkUseTheSameScoringAllItemsP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "UseTheSameScoring4AllItemsChanged",
                    UseAjax = true,
                    BlockForm = true
                });
                // Model is read directly here, unlike in the deferred ValueNode lambda, so Model
                // must already be set when this runs. The three conditions short-circuit: with no
                // EvalMatrix value, a null node or a disabled node, no NodeId is assigned.
                if (Model.EvalMatrix.HasValue && Model.EvalMatrix.Value.UseTheSameScoring4AllItems != null && Model.EvalMatrix.Value.UseTheSameScoring4AllItems.IsEnabled)
                {
                    // The identifier wraps the model node and takes the checkbox's Name, which
                    // links the model property to the posted form field
                    // "chkUseTheSameScoringAllItemsP3Gen".
                    var identifier__MSD_UseTheSameScoringAllItemsP3Gen = new MVCViewElementNodeIdentifier(Model.EvalMatrix.Value.UseTheSameScoring4AllItems);
                    identifier__MSD_UseTheSameScoringAllItemsP3Gen.Name = "chkUseTheSameScoringAllItemsP3Gen";
                    Model.EvalMatrix.Value.UseTheSameScoring4AllItems.NodeId = identifier__MSD_UseTheSameScoringAllItemsP3Gen;
                }
                // This runs last, after the trigger and the node identifier are attached, and
                // passes the service-action key together with the checkbox.
                GetServiceActionConfiguration(new[] { "QuestionEvaluationConfig.UseTheSameScoring4AllItemsChanged" }, _chkUseTheSameScoringAllItemsP3Gen);
            }
        }

        /// <summary>
        ///  Initialize property _trRowUseTheSameScoring4AllItemsCell3Element
        /// </summary>
        public virtual void InitializeRowUseTheSameScoring4AllItemsCell3Element()
        {
            // The validation cell gets no child collection and no children, so it stays empty.
            if (_trRowUseTheSameScoring4AllItemsTdCell3 == null)
            {
                _trRowUseTheSameScoring4AllItemsTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowUseTheSameScoring4AllItems_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowUseTheSameScoring4AllItems
                };
            }
        }

        /// <summary>
        ///  Initialize property _fdsDetailsRegion1P2GenDetailsTableRow2Element
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRow2Element()
        {
            // This follows the same pattern as the first row, with three cells added as label,
            // field and validation, in that order.
            if (_fdsDetailsRegion1P2GenTblDetailsTableTrRow2 == null)
            {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRow2",
                    ParentElement = _fdsDetailsRegion1P2GenTblDetailsTable
                };
                // The cell initializers fill their fields before each Add, so the order of calls
                // within each pair must stay as it is.
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeDetailsRegion1P2GenDetailsTableRow2Cell1Element();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2.Cells.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1);
                InitializeDetailsRegion1P2GenDetailsTableRow2Cell2Element();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2.Cells.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell2);
                InitializeDetailsRegion1P2GenDetailsTableRow2Cell3Element();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2.Cells.Add(_fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell3);
            }
        }

        /// <summary>
        ///  Initialize property _fdsDetailsRegion1P2GenDetailsTableRow2Cell1Element
        /// </summary>
        public virtual void InitializeDetailsRegion1P2GenDetailsTableRow2Cell1Element()
        {
            // This cell is assigned before InitializeTotalValueWillBeCalculatedByGenElement runs,
            // so that label gets this cell as its parent.
            if (_fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1 == null)
            {
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsDetailsRegion1P2Gen_tblDetailsTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRow2
                };
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTotalValueWillBeCalculatedByGenElement();
                _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1.ChildElements.Add(_lblTotalValueWillBeCalculatedByGen);
            }
        }

        /// <summary>
        ///  Initialize property _lblTotalValueWillBeCalculatedByGenElement
        /// </summary>
        public virtual void InitializeTotalValueWillBeCalculatedByGenElement()
        {
            // As with the first label, a repeated call leaves the existing label and its
            // attributes unchanged.
            if (_lblTotalValueWillBeCalculatedByGen == null)
            {
                // The same wrapper is again shared by HelpText, Title and Text, so a change to one
                // value shows in all three.
                var helpText = new StringValueWrapper("Total value will be calculated by");
                _lblTotalValueWillBeCalculatedByGen = new MVCViewLabel("BusinessLine.Tendering.QuestionEvaluationConfig.lblTotalValueWillBeCalculatedByGen")
                {
                    Controller = this,
                    Id = "lblTotalValueWillBeCalculatedByGen",
                    ParentElement = _fdsDetailsRegion1P2GenTblDetailsTableTrRow2TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // When Text is a StringFormatValueWrapper, its argument values are written into
                // data-sentencevalues, exactly as for the first label.
                if (_lblTotalValueWillBeCalculatedByGen.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var valueWrapper = _lblTotalValueWillBeCalculatedByGen.Text as StringFormatValueWrapper;
                    foreach (var item in valueWrapper.Values)
                    {
                        values.Add(new { Key = string.Empty, Value = (item as IValueWrapper).HasValue ? item.Value : string.Empty });
                    }
                    _lblTotalValueWillBeCalculatedByGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        #endregion
    }
}
