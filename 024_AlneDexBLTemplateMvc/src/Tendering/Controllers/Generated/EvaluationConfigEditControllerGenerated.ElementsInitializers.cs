/*
 * Builds the table row that holds the evaluation criteria section of the evaluation config edit
 * view, together with its single cell and that cell's children: line breaks, two explanatory
 * spans, a flat tree and a buttons container. Each initializer creates its element only while its
 * backing field is null, stores it in that field and registers it by name through
 * AddViewElementInstance, so calling it again changes nothing. The row initializer calls the cell
 * initializer, and the cell initializer calls each child initializer and then adds the child's
 * field to its collection. Visibility is held as delegates over Model.CurrentEval and
 * Model.CurrentEvalItem, so the model is read when visibility is evaluated, not when the elements
 * are built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
using FlatTree = Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        #region Elements initializers        
        public virtual void InitializeRowCriteriaElement()
        {
            // The null guard makes this method idempotent, so several callers can ask for the row
            // without creating a second instance or registering the name twice.
            if (_trRowCriteria == null)
            {
                // The row shows only when the criteria item is visible and a method is set, and
                // the method is either Simple or Hierarchy with an evaluation system identifier;
                // because && binds tighter than ||, the identifier is checked only for Hierarchy.
                // For example, Simple without an identifier shows the row, Hierarchy without one
                // hides it, and no method hides it. ParentElement takes whatever
                // _fdsEvalRulesTblEvalCriteria holds at this moment.
                var fieldValue = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowCriteria",
                    IsVisible = new Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentEvalItem.Value.Criteria.IsVisible &&
                                                                      Model.CurrentEval.Value.EvaluationMethod.HasValue && (Model.CurrentEval.Value.EvaluationMethod.Value == AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.Simple ||
                                          Model.CurrentEval.Value.EvaluationMethod.Value == AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.Hierarchy &&
                                          Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.HasValue)),
                    ParentElement = _fdsEvalRulesTblEvalCriteria,
                };
                
                // The field is assigned before the cell is built because the cell reads
                // _trRowCriteria for its ParentElement; with the opposite order the cell's parent
                // would be null.
                this._trRowCriteria = fieldValue;
                
                _trRowCriteria.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add so that _trRowCriteriaTdCell1 holds
                // the new cell rather than null.
                InitializeRowCriteriaCell1Element();
                _trRowCriteria.Cells.Add(_trRowCriteriaTdCell1);
                this.AddViewElementInstance("RowCriteria", this._trRowCriteria);
            }
        }
        
        
        public virtual void InitializeRowCriteriaCell1Element()
        {
            if (_trRowCriteriaTdCell1 == null)
            {
                // The single cell spans three columns so its content stretches across the whole
                // row of the criteria table.
                var fieldValue = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowCriteria_tdCell1",
                    ParentElement = _trRowCriteria,
                    ColumnSpan = new Expressions.IntValueWrapper(3),
                };
                
                // As with the row, the cell is stored before its children are built, since every
                // child takes _trRowCriteriaTdCell1 as its parent when it is constructed.
                this._trRowCriteriaTdCell1 = fieldValue;
                
                // Children are added in display order: a break, the Hierarchy hint, the Simple
                // hint, two breaks, the criteria tree and the buttons container. The two hints
                // test for different methods, so at most one of them shows at a time.
                _trRowCriteriaTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowCriteriaCell1br1Element();
                _trRowCriteriaTdCell1.ChildElements.Add(_trRowCriteriaTdCell1Brkbr1);
                InitializeHereTheEvaluationCriteriaIsHieGenElement();
                _trRowCriteriaTdCell1.ChildElements.Add(_spnHereTheEvaluationCriteriaIsHieGen);
                InitializeHereIsPresentedTheEvaluationCrGenElement();
                _trRowCriteriaTdCell1.ChildElements.Add(_spnHereIsPresentedTheEvaluationCrGen);
                InitializeRowCriteriaCell1br2Element();
                _trRowCriteriaTdCell1.ChildElements.Add(_trRowCriteriaTdCell1Brkbr2);
                InitializeRowCriteriaCell1br3Element();
                _trRowCriteriaTdCell1.ChildElements.Add(_trRowCriteriaTdCell1Brkbr3);
                InitializeCriteriaElement();
                _trRowCriteriaTdCell1.ChildElements.Add(_fltCriteria);
                InitializeSimpleCriteriaButtonsElement();
                _trRowCriteriaTdCell1.ChildElements.Add(_divSimpleCriteriaButtons);
                _trRowCriteriaTdCell1.ColumnSpan = new Expressions.IntValueWrapper(3);
                this.AddViewElementInstance("RowCriteriaCell1", this._trRowCriteriaTdCell1);
            }
        }
        
        
        public virtual void InitializeRowCriteriaCell1br1Element()
        {
            if (_trRowCriteriaTdCell1Brkbr1 == null)
            {
                // A plain line break with no visibility rule, used only to space the cell's
                // content.
                var fieldValue = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "trRowCriteria_tdCell1_brkbr1",
                    ParentElement = _trRowCriteriaTdCell1,
                };
                
                this._trRowCriteriaTdCell1Brkbr1 = fieldValue;
                this.AddViewElementInstance("RowCriteriaCell1br1", this._trRowCriteriaTdCell1Brkbr1);
            }
        }
        
        
        public virtual void InitializeHereTheEvaluationCriteriaIsHieGenElement()
        {
            if (_spnHereTheEvaluationCriteriaIsHieGen == null)
            {
                // One wrapper object serves as help text, title and visible text, so all three
                // always show the same sentence.
                var __localizedString = new Expressions.StringValueWrapper("Here the evaluation criteria is hierarchically presented according to the selected weighting model");
                
                // The string passed to the constructor identifies this span's text within the
                // tendering evaluation config edit view, alongside the literal fallback sentence.
                var fieldValue = new MVCViewSpan("BusinessLine.Tendering.EvaluationConfigEdit.spnHereTheEvaluationCriteriaIsHieGen")
                {
                    Controller = this,
                    Id = "spnHereTheEvaluationCriteriaIsHieGen",
                    IsVisible = new Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.EvaluationMethod.Value == AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.Hierarchy),
                    ParentElement = _trRowCriteriaTdCell1,
                    HelpText = __localizedString,
                    Title = __localizedString,
                    Text = __localizedString,
                };
                
                this._spnHereTheEvaluationCriteriaIsHieGen = fieldValue;
                // This branch runs only when the text is a format wrapper. Each format value then
                // becomes an object with an empty element and its text, or an empty string when
                // the value has none, and the list is serialized into the data-sentencevalues
                // attribute.
                if (_spnHereTheEvaluationCriteriaIsHieGen.Text is Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatValue = _spnHereTheEvaluationCriteriaIsHieGen.Text as Expressions.StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            element = string.Empty,
                            text = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _spnHereTheEvaluationCriteriaIsHieGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("HereTheEvaluationCriteriaIsHieGen", this._spnHereTheEvaluationCriteriaIsHieGen);
            }
        }
        
        
        public virtual void InitializeHereIsPresentedTheEvaluationCrGenElement()
        {
            if (_spnHereIsPresentedTheEvaluationCrGen == null)
            {
                var __localizedString = new Expressions.StringValueWrapper("Here is presented the evaluation criteria. You can add and/or remove any criterion by clicking the buttons bellow.");
                
                // The span uses the same pattern as the Hierarchy hint, with its own key and
                // sentence.
                var fieldValue = new MVCViewSpan("BusinessLine.Tendering.EvaluationConfigEdit.spnHereIsPresentedTheEvaluationCrGen")
                {
                    Controller = this,
                    Id = "spnHereIsPresentedTheEvaluationCrGen",
                    IsVisible = new Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.EvaluationMethod.Value == AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.Simple),
                    ParentElement = _trRowCriteriaTdCell1,
                    HelpText = __localizedString,
                    Title = __localizedString,
                    Text = __localizedString,
                };
                
                this._spnHereIsPresentedTheEvaluationCrGen = fieldValue;
                // This is the same sentence-values step as for the Hierarchy hint; two format
                // values, for example, yield a two-entry array in the attribute.
                if (_spnHereIsPresentedTheEvaluationCrGen.Text is Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatValue = _spnHereIsPresentedTheEvaluationCrGen.Text as Expressions.StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        sentenceValues.Add(new
                        {
                            element = string.Empty,
                            text = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    _spnHereIsPresentedTheEvaluationCrGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("HereIsPresentedTheEvaluationCrGen", this._spnHereIsPresentedTheEvaluationCrGen);
            }
        }
        
        
        /// <summary>
        /// The second of two consecutive breaks that separate the hint text from the criteria tree
        /// below it.
        /// </summary>
        public virtual void InitializeRowCriteriaCell1br2Element()
        {
            if (_trRowCriteriaTdCell1Brkbr2 == null)
            {
                var fieldValue = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "trRowCriteria_tdCell1_brkbr2",
                    ParentElement = _trRowCriteriaTdCell1,
                };
                
                this._trRowCriteriaTdCell1Brkbr2 = fieldValue;
                this.AddViewElementInstance("RowCriteriaCell1br2", this._trRowCriteriaTdCell1Brkbr2);
            }
        }
        
        
        /// <summary>
        /// The third break has the same parent and no visibility rule; its Id differs from the
        /// others only by its suffix.
        /// </summary>
        public virtual void InitializeRowCriteriaCell1br3Element()
        {
            if (_trRowCriteriaTdCell1Brkbr3 == null)
            {
                var fieldValue = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "trRowCriteria_tdCell1_brkbr3",
                    ParentElement = _trRowCriteriaTdCell1,
                };
                
                this._trRowCriteriaTdCell1Brkbr3 = fieldValue;
                this.AddViewElementInstance("RowCriteriaCell1br3", this._trRowCriteriaTdCell1Brkbr3);
            }
        }
        
        
        public virtual void InitializeCriteriaElement()
        {
            if (_fltCriteria == null)
            {
                // The flat tree has no visibility rule of its own, so it follows the visibility of
                // the row that contains it.
                var fieldValue = new FlatTree.MVCViewFlatTree()
                {
                    Controller = this,
                    Id = "fltCriteria",
                    ParentElement = _trRowCriteriaTdCell1,
                };
                
                this._fltCriteria = fieldValue;
                
                // The hook runs after the field is set but before registration, so an override can
                // configure the tree through either the argument or the field before it becomes
                // visible under the name "Criteria".
                OnAfterCriteriaElementHasInitialized(this._fltCriteria);
                
                this.AddViewElementInstance("Criteria", this._fltCriteria);
            }
        }
        #endregion Elements initializers
    }
    
    
}
