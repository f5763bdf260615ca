/*
 * Builds the view-element tree for the evaluation items: a repeater bound to Model.EvaluationItems
 * whose creator callback, for each row index and item, makes a repeater element holding one item,
 * and under it a table row, a three-column cell, a fieldset and a criteria table of six rows. Each
 * Initialize method creates one element, sets its ParentElement to the element passed in, calls
 * the method for the next level down, adds that result to its own children and returns itself, so
 * the call chain mirrors the nesting. The item and row index are passed down unchanged so that
 * every Id shown here carries the row index and the visibility test can read the row's item. The
 * repeater is built once per controller instance; later calls find the field set and do nothing.
 * Every method is virtual, so a derived controller can replace any single level without touching
 * the rest.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class that has all generated code from EvaluationConfigView
    /// Do not change this class, changes might be lost
    /// </summary>
    public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<EvaluationConfigViewModel>
    {
        #region InitializeRepeaterEvaluationItemsElement
        /// <summary>
        /// generates the code for ControlDataSourceElement.
        /// modify this function on the SpecificController
        /// </summary>
        public virtual void InitializeRepeaterEvaluationItemsElement()
        {
            //is created if doesn't exist
            if(_rptRepeaterEvaluationItems == null)
            {
                // ParentElement takes the current value of the fieldset field at this moment, so
                // that field must be initialized before this method runs or the repeater gets a
                // null parent; ValueNode, by contrast, is a lambda and reads Model.EvaluationItems
                // only when it is invoked.
                this._rptRepeaterEvaluationItems = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "rptRepeaterEvaluationItems",
                    ValueNode = () => Model.EvaluationItems,
                    ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules,
                };

                // Nothing is built here yet: the callback only runs when the element creator asks
                // for a row, receiving that row's index and item, and it returns the finished
                // repeater element.
                var creatorRepeaterEvaluationItems = new MVCViewRepeaterElementCreator<EvaluationConfigItemModelValueNode>((rowIdxRepeaterEvaluationItems, item) =>
                {
                    var viewElementRepeaterEvaluationItemsRepeaterTableRow = new MVCViewRepeaterElement(this._rptRepeaterEvaluationItems, rowIdxRepeaterEvaluationItems)
                    {
                        Controller = this
                    };
                    // The item is linked both ways: its ParentElement is set to the row and the
                    // row's Items collection holds it, so navigation works from either end.
                    var viewElementRepeaterEvaluationItemsRepeaterTableRowItem = new MVCViewRepeaterElementItem(viewElementRepeaterEvaluationItemsRepeaterTableRow);
                    viewElementRepeaterEvaluationItemsRepeaterTableRowItem.ParentElement = viewElementRepeaterEvaluationItemsRepeaterTableRow;
                    viewElementRepeaterEvaluationItemsRepeaterTableRow.Items.Add(viewElementRepeaterEvaluationItemsRepeaterTableRowItem);

                    // Passing the item and row index down lets each nested level build
                    // row-specific Ids and evaluate its conditions against this row's data.
                    var viewElementRepeaterEvaluationItemsRepeaterTableRowItemTrRowRules = this.InitializeRepeaterEvaluationItemsEvaluationItemsRowRulesElement(viewElementRepeaterEvaluationItemsRepeaterTableRowItem, item, rowIdxRepeaterEvaluationItems);
                    viewElementRepeaterEvaluationItemsRepeaterTableRowItem.Elements.Add(viewElementRepeaterEvaluationItemsRepeaterTableRowItemTrRowRules);

                    return viewElementRepeaterEvaluationItemsRepeaterTableRow;
                });

                // Unlike ValueNode, Model.EvaluationItems is read right now and handed to the
                // creator, so the model must already hold its evaluation items node when this
                // method is called.
                _rptRepeaterEvaluationItems.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<EvaluationConfigItemModelValueNode, EvaluationConfigItemModel>(Model.EvaluationItems, creatorRepeaterEvaluationItems);
                //add node identifier if exists on the model
                if (!object.ReferenceEquals(Model.EvaluationItems, null))
                {
                    // An identifier is attached only to a node that exists and is enabled; a
                    // disabled node keeps whatever NodeId it already had, and its Name matches the
                    // repeater Id.
                    if (Model.EvaluationItems.IsEnabled)
                    {
                        var evaluationEvaluationItemsIdentifier = new MVCViewElementNodeIdentifier(Model.EvaluationItems);
                        evaluationEvaluationItemsIdentifier.Name = "rptRepeaterEvaluationItems";
                        Model.EvaluationItems.NodeId = evaluationEvaluationItemsIdentifier;
                    }
                }
            }
        }
        /// <summary>
        /// The row Id is the fixed prefix plus the row index, so row 2 gets
        /// "rptRepeaterEvaluationItems_rpteEvaluationItems_trRowRules_2"; the Cells collection is
        /// created in the initializer because the cell is added to it right after.
        /// </summary>
        public virtual MVCViewTableRow InitializeRepeaterEvaluationItemsEvaluationItemsRowRulesElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            //initialize the tree, based on the conditions
            var _trRowRules = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"rptRepeaterEvaluationItems_rpteEvaluationItems_trRowRules_{rowIdxRepeaterEvaluationItems}",
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };
            var _tdCell1 = InitializeRepeaterEvaluationItemsEvaluationItemsRowRulesCell1Element(_trRowRules, item, rowIdxRepeaterEvaluationItems);
            _trRowRules.Cells.Add(_tdCell1);



            return _trRowRules;
        }
        /// <summary>
        /// Builds the single cell of the rules row, spanning three columns, and fills it with the
        /// fieldset for this row; its Id extends the row Id with "_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeRepeaterEvaluationItemsEvaluationItemsRowRulesCell1Element(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            //initialize the tree, based on the conditions
            var _tdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"rptRepeaterEvaluationItems_rpteEvaluationItems_trRowRules_{rowIdxRepeaterEvaluationItems}_tdCell1",
                ParentElement = parent,
                ColumnSpan = new IntValueWrapper(3),
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var _fdsEvalRules = InitializeEvalRulesElement(_tdCell1, item, rowIdxRepeaterEvaluationItems);
            _tdCell1.ChildElements.Add(_fdsEvalRules);


            _tdCell1.ColumnSpan = new IntValueWrapper(3);

            return _tdCell1;
        }
        /// <summary>
        /// HelpText, Title and Legend all reference one wrapper instance, while SentenceCode is the
        /// fieldset's resource key with ".ScreenElementHelpText" appended.
        /// </summary>
        public virtual MVCViewFieldSet InitializeEvalRulesElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            var frameworkHelpText = new StringValueWrapper("");
            //initialize the tree, based on the conditions
            var _fdsEvalRules = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationConfigView.fdsEvalRules@")
            {
                Controller = this,
                Id = string.Format("fdsEvalRules_{0}", rowIdxRepeaterEvaluationItems),
                CssClass = "Visible",
                ParentElement = parent,
                HelpText = frameworkHelpText,
                Title = frameworkHelpText,
                Legend = frameworkHelpText,
                SentenceCode = "BusinessLine.Tendering.EvaluationConfigView.fdsEvalRules@.ScreenElementHelpText",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var _tblEvalCriteria = InitializeEvalRulesEvalCriteriaElement(_fdsEvalRules, item, rowIdxRepeaterEvaluationItems);
            _fdsEvalRules.ChildElements.Add(_tblEvalCriteria);

            return _fdsEvalRules;
        }
        /// <summary>
        /// Builds the criteria table; its six rows are appended in a fixed sequence, and that
        /// sequence is their order in ChildElements.
        /// </summary>
        public virtual MVCViewTable InitializeEvalRulesEvalCriteriaElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            //initialize the tree, based on the conditions
            var _tblEvalCriteria = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria", rowIdxRepeaterEvaluationItems),
                CssClass = "Form",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            // The first row is the evaluation-system selector, whose visibility depends on the
            // current evaluation's method and definition type.
            var _trRowSelectEvalSystem = InitializeRowSelectEvalSystemElement(_tblEvalCriteria, item, rowIdxRepeaterEvaluationItems);
            _tblEvalCriteria.ChildElements.Add(_trRowSelectEvalSystem);

            var _trRowVariables = InitializeRowVariablesElement(_tblEvalCriteria, item, rowIdxRepeaterEvaluationItems);
            _tblEvalCriteria.ChildElements.Add(_trRowVariables);

            // After the variables row come the criteria row and a separator; tie-breaking rules
            // then follow, closed by a second separator.
            var _trRowCriteria = InitializeEvalRulesEvalCriteriaRowCriteriaElement(_tblEvalCriteria, item, rowIdxRepeaterEvaluationItems);
            _tblEvalCriteria.ChildElements.Add(_trRowCriteria);

            var _trRowSeparatorCriterias = InitializeEvalRulesEvalCriteriaSeparatorElement(_tblEvalCriteria, item, rowIdxRepeaterEvaluationItems);
            _tblEvalCriteria.ChildElements.Add(_trRowSeparatorCriterias);

            var _trRowTieBreakingRules = InitializeRowTieBreakingRulesElement(_tblEvalCriteria, item, rowIdxRepeaterEvaluationItems);
            _tblEvalCriteria.ChildElements.Add(_trRowTieBreakingRules);

            var _trRowSeparatorRow = InitializeEvalRulesEvalCriteriaRowSeparatorElement(_tblEvalCriteria, item, rowIdxRepeaterEvaluationItems);
            _tblEvalCriteria.ChildElements.Add(_trRowSeparatorRow);


            return _tblEvalCriteria;
        }
        /// <summary>
        /// The IsVisible delegate is evaluated whenever visibility is read, not here, and yields
        /// true only when the item has a value, its EvaluationSystemIdentifier is visible, the
        /// current evaluation's method is set to Quadrants, and its definition type is set and is
        /// not trafficLight; for example Quadrants with an unset definition type hides the row.
        /// </summary>
        public virtual MVCViewTableRow InitializeRowSelectEvalSystemElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            //initialize the tree, based on the conditions
            var _trRowSelectEvalSystem = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = $"trRowSelectEvalSystem_{rowIdxRepeaterEvaluationItems}",
                IsVisible = new DelegateValueWrapper<bool?>(()=> {  return item.HasValue && item.Value.EvaluationSystemIdentifier.IsVisible && Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.EvaluationMethod.Value == EvaluationConfigMethodDataContract.Quadrants && Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEval.Value.DefinitionType.Value != EvaluationConfigDefinitionTypeDataContract.trafficLight; }),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection(),
            };
            // The row holds three cells, added in order, each receiving this row as parent and the
            // same item and index.
            var _tdCell1 = InitializeRowSelectEvalSystemCell1Element(_trRowSelectEvalSystem, item, rowIdxRepeaterEvaluationItems);
            _trRowSelectEvalSystem.Cells.Add(_tdCell1);
            var _tdCell2 = InitializeRowSelectEvalSystemCell2Element(_trRowSelectEvalSystem, item, rowIdxRepeaterEvaluationItems);
            _trRowSelectEvalSystem.Cells.Add(_tdCell2);
            var _tdCell3 = InitializeRowSelectEvalSystemCell3Element(_trRowSelectEvalSystem, item, rowIdxRepeaterEvaluationItems);
            _trRowSelectEvalSystem.Cells.Add(_tdCell3);

            return _trRowSelectEvalSystem;
        }
        /// <summary>
        /// The first cell carries the "Label" CSS class and contains only the evaluation-system
        /// label.
        /// </summary>
        public virtual MVCViewTableCell InitializeRowSelectEvalSystemCell1Element(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            //initialize the tree, based on the conditions
            var _tdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = $"trRowSelectEvalSystem_{rowIdxRepeaterEvaluationItems}_tdCell1",
                CssClass = "Label",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
            };
            var _lblEvaluationSystemGen = InitializeEvaluationSystemGenElement(_tdCell1, item, rowIdxRepeaterEvaluationItems);
            _tdCell1.ChildElements.Add(_lblEvaluationSystemGen);


            return _tdCell1;
        }
        public virtual MVCViewLabel InitializeEvaluationSystemGenElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            // One wrapper with the default text serves as help text, title and visible text of the
            // label.
            var frameworkText = new StringValueWrapper("Evaluation system");

            //initialize the tree, based on the conditions
            var _lblEvaluationSystemGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigView.lblEvaluationSystemGen@")
            {
                Controller = this,
                Id = $"lblEvaluationSystemGen_{rowIdxRepeaterEvaluationItems}",
                ParentElement = parent,
                HelpText = frameworkText,
                Title = frameworkText,
                Text = frameworkText,
            };
            // Only a label whose Text is a format wrapper gets sentence values; for any other
            // wrapper type the attribute is not written.
            if (_lblEvaluationSystemGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var dynSentenceValues = new List<object>();
                var formatText = (_lblEvaluationSystemGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var value in formatText.Values)
                {
                    // Each format value becomes an object with an empty T and a D holding the
                    // value, or an empty string when it has none; values "A" and an unset one give
                    // [{T:"",D:"A"},{T:"",D:""}].
                    dynSentenceValues.Add(new { T = string.Empty, D = value.HasValue ? value.Value : string.Empty });
                }
                // The list is serialized for use inside an HTML attribute and stored as
                // data-sentencevalues on the label.
                _lblEvaluationSystemGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dynSentenceValues);
            }
            return _lblEvaluationSystemGen;
        }
        #endregion

    }
}
