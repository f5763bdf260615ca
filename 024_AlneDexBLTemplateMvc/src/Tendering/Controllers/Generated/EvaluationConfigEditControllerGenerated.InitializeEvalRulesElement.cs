/*
 * Builds, once per controller instance, the tree of view elements for the evaluation-rules
 * fieldset of the evaluation-config edit screen: a fieldset holding a "Form" table, the first row
 * of that table, that row's first two cells, and the label in the first cell. Each Initialize
 * method returns at once if its backing field is already set. Otherwise it creates and configures
 * the element, runs the initializers of its children, appends them, and registers itself with
 * AddViewElementInstance. Children read their parent from a field, so each parent field is
 * assigned before its children are initialized. Visibility is held as delegates over Model, so it
 * is computed when read, not when the tree is built.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        public virtual void InitializeEvalRulesElement()
        {
            // One wrapper instance is shared by HelpText, Title and Legend below, so all three
            // refer to the same object.
            StringValueWrapper evalRulesHelpTextTitle = new StringValueWrapper("");
            if (_fdsEvalRules == null)
            {
                _fdsEvalRules = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationConfigEdit.fdsEvalRules");
                _fdsEvalRules.Controller = this;
                _fdsEvalRules.Id = "fdsEvalRules";
                // The && short-circuits, so IsEditingItem.Value is only read when HasValue is
                // true. The fieldset shows only when both wrapper levels report true.
                _fdsEvalRules.IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsEditingItem.HasValue && Model.IsEditingItem.Value.Value); 
                // Takes whatever element that field holds at this moment; it is not re-read later
                // if the field changes.
                _fdsEvalRules.ParentElement = _fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRulesTdCell1;
                _fdsEvalRules.HelpText = evalRulesHelpTextTitle;
                _fdsEvalRules.Title = evalRulesHelpTextTitle;
                _fdsEvalRules.Legend = evalRulesHelpTextTitle;
                _fdsEvalRules.SentenceCode = "BusinessLine.Tendering.EvaluationConfigEdit.fdsEvalRules.ScreenElementHelpText";
                _fdsEvalRules.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer reads _fdsEvalRules as its parent, so it must run after
                // the field assignment above. It fills _fdsEvalRulesTblEvalCriteria, which is
                // appended next.
                InitializeEvalRulesEvalCriteriaElement();
                _fdsEvalRules.ChildElements.Add(_fdsEvalRulesTblEvalCriteria);
                // Registration comes after the children have been built, so every descendant
                // registers before this fieldset does.
                AddViewElementInstance("EvalRules", _fdsEvalRules);
            }
        }
        public virtual void InitializeEvalRulesEvalCriteriaElement()
        {
            // The null guard makes repeat calls harmless, for example when
            // InitializeEvalRulesElement runs a second time.
            if (_fdsEvalRulesTblEvalCriteria == null)
            {
                _fdsEvalRulesTblEvalCriteria = new MVCViewTable();
                _fdsEvalRulesTblEvalCriteria.Controller = this;
                _fdsEvalRulesTblEvalCriteria.Id = "fdsEvalRules_tblEvalCriteria";
                _fdsEvalRulesTblEvalCriteria.CssClass = "Form";
                _fdsEvalRulesTblEvalCriteria.ParentElement = _fdsEvalRules;
                _fdsEvalRulesTblEvalCriteria.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are appended in the order of these calls: evaluation system, weighting
                // models, variables, criteria, separator, tie-breaking help text, tie-breaking
                // rules. Each initializer must run before its Add, or a null field is added.
                InitializeRowSelectEvalSystemElement();
                _fdsEvalRulesTblEvalCriteria.ChildElements.Add(_trRowSelectEvalSystem);
                InitializeRowWeightingModelsElement();
                _fdsEvalRulesTblEvalCriteria.ChildElements.Add(_trRowWeightingModels);
                InitializeRowVariablesElement();
                _fdsEvalRulesTblEvalCriteria.ChildElements.Add(_trRowVariables);
                InitializeRowCriteriaElement();
                _fdsEvalRulesTblEvalCriteria.ChildElements.Add(_trRowCriteria);
                InitializeEvalRulesEvalCriteriaSeparator2Element();
                _fdsEvalRulesTblEvalCriteria.ChildElements.Add(_fdsEvalRulesTblEvalCriteriaTrSeparator2);
                InitializeEvalRulesEvalCriteriaRowTieBreakingRulesHelpTextElement();
                _fdsEvalRulesTblEvalCriteria.ChildElements.Add(_fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText);
                InitializeRowTieBreakingRulesElement();
                _fdsEvalRulesTblEvalCriteria.ChildElements.Add(_trRowTieBreakingRules);
                // Registered under "EvalRulesEvalCriteria", after all seven rows have been
                // registered by their own initializers.
                AddViewElementInstance("EvalRulesEvalCriteria", _fdsEvalRulesTblEvalCriteria);
            }
        }
        public virtual void InitializeRowSelectEvalSystemElement()
        {
            if (_trRowSelectEvalSystem == null)
            {
                _trRowSelectEvalSystem = new MVCViewTableRow();
                _trRowSelectEvalSystem.Controller = this;
                _trRowSelectEvalSystem.Id = "trRowSelectEvalSystem";
                // The && chain evaluates left to right, so CurrentEvalItem.HasValue is tested
                // before CurrentEvalItem.Value is read. Reordering terms changes which wrapper is
                // dereferenced first.
                _trRowSelectEvalSystem.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEvalItem.HasValue && Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.IsVisible && Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.EvaluationMethod.Value == EvaluationConfigMethodDataContract.MultiCriteria && Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEval.Value.DefinitionType.Value != EvaluationConfigDefinitionTypeDataContract.None); 
                // Parent is the table field that InitializeEvalRulesEvalCriteriaElement assigned
                // before calling this method.
                _trRowSelectEvalSystem.ParentElement = _fdsEvalRulesTblEvalCriteria;
                // Cells are appended in call order, label cell first, then field cell, then the
                // third cell. Each cell's initializer sets its field before the Add.
                _trRowSelectEvalSystem.Cells = new MVCViewTableCellCollection();
                InitializeRowSelectEvalSystemCell1Element();
                _trRowSelectEvalSystem.Cells.Add(_trRowSelectEvalSystemTdCell1);
                InitializeRowSelectEvalSystemCell2Element();
                _trRowSelectEvalSystem.Cells.Add(_trRowSelectEvalSystemTdCell2);
                InitializeRowSelectEvalSystemCell3Element();
                _trRowSelectEvalSystem.Cells.Add(_trRowSelectEvalSystemTdCell3);
                AddViewElementInstance("RowSelectEvalSystem", _trRowSelectEvalSystem);
            }
        }
        public virtual void InitializeRowSelectEvalSystemCell1Element()
        {
            if (_trRowSelectEvalSystemTdCell1 == null)
            {
                // This cell gets CssClass "Label" and holds only the evaluation-system label.
                _trRowSelectEvalSystemTdCell1 = new MVCViewTableCell();
                _trRowSelectEvalSystemTdCell1.Controller = this;
                _trRowSelectEvalSystemTdCell1.Id = "trRowSelectEvalSystem_tdCell1";
                _trRowSelectEvalSystemTdCell1.CssClass = "Label";
                _trRowSelectEvalSystemTdCell1.ParentElement = _trRowSelectEvalSystem;
                _trRowSelectEvalSystemTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEvaluationSystemGenElement();
                _trRowSelectEvalSystemTdCell1.ChildElements.Add(_lblEvaluationSystemGen);
                AddViewElementInstance("RowSelectEvalSystemCell1", _trRowSelectEvalSystemTdCell1);
            }
        }
        public virtual void InitializeEvaluationSystemGenElement()
        {
            if (_lblEvaluationSystemGen == null)
            {
                // The same wrapper serves as help text, title and displayed text of the label.
                StringValueWrapper evaluationSystemGenHelpTextTitle = new StringValueWrapper("Evaluation system");
                _lblEvaluationSystemGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigEdit.lblEvaluationSystemGen");
                _lblEvaluationSystemGen.Controller = this;
                _lblEvaluationSystemGen.Id = "lblEvaluationSystemGen";
                _lblEvaluationSystemGen.ParentElement = _trRowSelectEvalSystemTdCell1;
                _lblEvaluationSystemGen.HelpText = evaluationSystemGenHelpTextTitle;
                _lblEvaluationSystemGen.Title = evaluationSystemGenHelpTextTitle;
                _lblEvaluationSystemGen.Text = evaluationSystemGenHelpTextTitle;
                // Sentence values are built only when the label text is a format wrapper.
                // Otherwise no data-sentencevalues attribute is set.
                if (_lblEvaluationSystemGen.Text is StringFormatValueWrapper)
                {
                    List<Object> __tempSentenceValues__ = new List<Object>();
                    var __formatWrapper__ = _lblEvaluationSystemGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in __formatWrapper__.Values)
                    {
                        // Each format value becomes an anonymous object with an empty Key, and a
                        // value with HasValue false becomes string.Empty. For example, values "A"
                        // and one with no value yield [{Key:"",Value:"A"},{Key:"",Value:""}].
                        __tempSentenceValues__.Add(new { Key = string.Empty, Value = (((IValueWrapper)item).HasValue ? item.Value : string.Empty) });
                    }
                    // The list keeps the order of the format values, and it is serialized into a
                    // single HTML attribute on the label.
                    _lblEvaluationSystemGen.Attributes["data-sentencevalues"] = __tempSentenceValues__.SerializeToHtmlAttribute();
                } 
                // Registered even when no sentence values were attached.
                AddViewElementInstance("EvaluationSystemGen", _lblEvaluationSystemGen);
            }
        }
        public virtual void InitializeRowSelectEvalSystemCell2Element()
        {
            if (_trRowSelectEvalSystemTdCell2 == null)
            {
                // The second cell gets CssClass "Field" and holds the evaluation-system lookup.
                _trRowSelectEvalSystemTdCell2 = new MVCViewTableCell();
                _trRowSelectEvalSystemTdCell2.Controller = this;
                _trRowSelectEvalSystemTdCell2.Id = "trRowSelectEvalSystem_tdCell2";
                _trRowSelectEvalSystemTdCell2.CssClass = "Field";
                _trRowSelectEvalSystemTdCell2.ParentElement = _trRowSelectEvalSystem;
                _trRowSelectEvalSystemTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Sets _lkpEvalSystemSelect, which the next line appends; the lookup's own setup
                // lives in that initializer.
                InitializeEvalSystemSelectElement();
                _trRowSelectEvalSystemTdCell2.ChildElements.Add(_lkpEvalSystemSelect);
                AddViewElementInstance("RowSelectEvalSystemCell2", _trRowSelectEvalSystemTdCell2);
            }
        }
    }
}
