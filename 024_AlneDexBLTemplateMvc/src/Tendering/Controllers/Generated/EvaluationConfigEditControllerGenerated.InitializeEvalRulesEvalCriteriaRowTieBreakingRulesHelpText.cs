/*
 * Builds, on request, part of the evaluation configuration view tree: a row holding a single
 * help-text span with a fixed explanatory sentence, and a tie-breaking row whose cell holds a
 * nested full-width table. Each Initialize method builds its element only while its backing field
 * is null. It sets Controller, Id and ParentElement, runs the initializers of its children and
 * adds their fields, then registers itself by name through AddViewElementInstance. A child reads
 * its parent's field for ParentElement when it is constructed, so parents must be built first;
 * each parent initializer here calls its children only after assigning its own field. Both outer
 * rows compute visibility from the same Model condition, evaluated lazily.
 */
#region Using directives

using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.TranslatorManager;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Web;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

#endregion Using directives
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is the generated part of the class EvaluationConfigEditController.
    /// This part contains all the generated elements of the same.
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        #region ViewElementDefinitions for EvaluationConfigEdit

        #region Definitions for View Element: TableTieBreakingRules
        
        
        
        
        
        
        
        
        
        
        
        
        #endregion Definitions for View Element: TableTieBreakingRules
        #endregion ViewElementDefinitions for EvaluationConfigEdit
        /// <summary>
        /// This method gets the element definition for the element: EvalRulesEvalCriteriaRowTieBreakingRulesHelpText.
        /// </summary>
        public virtual void InitializeEvalRulesEvalCriteriaRowTieBreakingRulesHelpTextElement()
        {
            // The null check makes the call idempotent: a second call neither rebuilds the row nor
            // registers it a second time.
            if (_fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText == null)
            {
                // IsVisible is a delegate, so the condition is evaluated against the current Model
                // each time visibility is read. Because && binds tighter than ||, all three
                // HasValue tests must hold; then Price is enough, while MultiCriteria also needs
                // EvaluationSystemIdentifier. For example, MultiCriteria with no identifier hides
                // the row, but Price with no identifier shows it.
                _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsEvalRules_tblEvalCriteria_trRowTieBreakingRulesHelpText",

                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEvalItem.HasValue && (Model.CurrentEval.Value.EvaluationMethod.Value == EvaluationConfigMethodDataContract.Price || Model.CurrentEval.Value.EvaluationMethod.Value == EvaluationConfigMethodDataContract.MultiCriteria && Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.HasValue)); }),

                    ParentElement = _fdsEvalRulesTblEvalCriteria,
                };
                // Under the node, create all the rows as sub-elements.
                _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Runs after the row field is assigned, so the cell's ParentElement points at this
                // row rather than at null.
                InitializeEvalRulesEvalCriteriaRowTieBreakingRulesHelpTextCell1Element();
                // Adds whatever the cell field holds after initialization; if the cell was built
                // earlier, that existing instance is added.
                _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText.Cells.Add(_fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1);
                // The registration name differs from the element's Id; the name passed here is the
                // key the element is registered under.
                AddViewElementInstance("EvalRulesEvalCriteriaRowTieBreakingRulesHelpText", _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText);
            }
            return;
        }
        /// <summary>
        /// This method gets the element definition for the element: EvalRulesEvalCriteriaRowTieBreakingRulesHelpTextCell1.
        /// </summary>
        public virtual void InitializeEvalRulesEvalCriteriaRowTieBreakingRulesHelpTextCell1Element()
        {
            if (_fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1 == null)
            {
                // The cell spans three columns of the enclosing table.
                _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsEvalRules_tblEvalCriteria_trRowTieBreakingRulesHelpText_tdCell1",
                    ParentElement = _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpText,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                };
                // Under the node, create the child elements.
                _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is constructed after this cell field is set, so its ParentElement
                // refers to this cell.
                InitializeInCaseOfATieBetweenTwoOrMoreReGenElement();
                _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1.ChildElements.Add(_spnInCaseOfATieBetweenTwoOrMoreReGen);
                _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                // The cell is registered only after its span child has been added.
                AddViewElementInstance("EvalRulesEvalCriteriaRowTieBreakingRulesHelpTextCell1", _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1);
            }
            return;
        }
        /// <summary>
        /// This method gets the element definition for the element: InCaseOfATieBetweenTwoOrMoreReGen.
        /// </summary>
        public virtual void InitializeInCaseOfATieBetweenTwoOrMoreReGenElement()
        {
            if (_spnInCaseOfATieBetweenTwoOrMoreReGen == null)
            {
				{
                // One wrapper instance is assigned to HelpText, Title and Text below, so all three
                // carry the same sentence.
                StringValueWrapper StringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("In case of a tie between two or more replies in first place of an evaluation result it is mandatory to define rules for tie breaking. You can define as many levels of tie breaking as you want. Which means that if after applying the first rule there are still two or more tied replies we go to the second rule and so on.");
                    _spnInCaseOfATieBetweenTwoOrMoreReGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EvaluationConfigEdit.spnInCaseOfATieBetweenTwoOrMoreReGen")
                    {
                        Controller = this,
                        Id = "spnInCaseOfATieBetweenTwoOrMoreReGen",
                        ParentElement = _fdsEvalRulesTblEvalCriteriaTrRowTieBreakingRulesHelpTextTdCell1,
        
                        HelpText = StringValueWrapper,
                        Title = StringValueWrapper,
                        Text = StringValueWrapper,
                    };
                    
                    // The attribute is written only when Text is a StringFormatValueWrapper; for
                    // any other wrapper type the span gets no data-sentencevalues attribute.
                    if (_spnInCaseOfATieBetweenTwoOrMoreReGen.Text is StringFormatValueWrapper)
                    {
                        // Collects one entry per format value, in the order the wrapper enumerates
                        // them.
                        List<object> sentenceParamsCollection = new List<object>();
                        StringFormatValueWrapper stringFormatValueWrapper = _spnInCaseOfATieBetweenTwoOrMoreReGen.Text as StringFormatValueWrapper;
                        foreach(var valueWrapper in stringFormatValueWrapper.Values)
                        {
                            // Every entry has an empty key, and a value with no content becomes an
                            // empty string. For example, values [A, none] give [{key:"", value:A},
                            // {key:"", value:""}].
                            sentenceParamsCollection.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty } );
                        }
                        // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                        // on the span's Attributes under data-sentencevalues.
                        _spnInCaseOfATieBetweenTwoOrMoreReGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParamsCollection);
                    }
                }
                // Registration sits outside the inner block but inside the null check, so it
                // happens once, whether or not the attribute was written.
                AddViewElementInstance("InCaseOfATieBetweenTwoOrMoreReGen", _spnInCaseOfATieBetweenTwoOrMoreReGen);
            }
            return;
        }
        /// <summary>
        /// This method gets the element definition for the element: RowTieBreakingRules.
        /// </summary>
        public virtual void InitializeRowTieBreakingRulesElement()
        {
            // Same guard pattern as the other initializers: an already-built row is left as is.
            if (_trRowTieBreakingRules == null)
            {
                // Uses exactly the same visibility condition and parent as the help-text row, so
                // the help text and the tie-breaking rules show and hide together.
                _trRowTieBreakingRules = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowTieBreakingRules",

                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEvalItem.HasValue && (Model.CurrentEval.Value.EvaluationMethod.Value == EvaluationConfigMethodDataContract.Price || Model.CurrentEval.Value.EvaluationMethod.Value == EvaluationConfigMethodDataContract.MultiCriteria && Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.HasValue)); }),

                    ParentElement = _fdsEvalRulesTblEvalCriteria,
                };
                // Under the node, create all the rows as sub-elements.
                _trRowTieBreakingRules.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Called after _trRowTieBreakingRules is assigned, so the cell receives this row
                // as its parent.
                InitializeRowTieBreakingRulesCell1Element();
                // The row gets a single cell, which holds the nested table.
                _trRowTieBreakingRules.Cells.Add(_trRowTieBreakingRulesTdCell1);
                AddViewElementInstance("RowTieBreakingRules", _trRowTieBreakingRules);
            }
            return;
        }
        /// <summary>
        /// This method gets the element definition for the element: RowTieBreakingRulesCell1.
        /// </summary>
        public virtual void InitializeRowTieBreakingRulesCell1Element()
        {
            if (_trRowTieBreakingRulesTdCell1 == null)
            {
                // Like the help-text cell, this cell spans three columns of the enclosing table.
                _trRowTieBreakingRulesTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowTieBreakingRules_tdCell1",
                    ParentElement = _trRowTieBreakingRules,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                };
                // Under the node, create the child elements.
                _trRowTieBreakingRulesTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the nested table, whose parent is this cell.
                InitializeRowTieBreakingRulesCell1TableTieBreakingRulesElement();
                // The nested table is the cell's only child element.
                _trRowTieBreakingRulesTdCell1.ChildElements.Add(_trRowTieBreakingRulesTdCell1TblTableTieBreakingRules);
                _trRowTieBreakingRulesTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                AddViewElementInstance("RowTieBreakingRulesCell1", _trRowTieBreakingRulesTdCell1);
            }
            return;
        }
        /// <summary>
        /// This method gets the element definition for the element: RowTieBreakingRulesCell1TableTieBreakingRules.
        /// </summary>
        public virtual void InitializeRowTieBreakingRulesCell1TableTieBreakingRulesElement()
        {
            if (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRules == null)
            {
                // The nested table carries the FullWidth CSS class, and its children are added as
                // child elements rather than through a Cells collection.
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "trRowTieBreakingRules_tdCell1_tblTableTieBreakingRules",
                    CssClass = "FullWidth",
                    ParentElement = _trRowTieBreakingRulesTdCell1,
                };
                // Under the node, create the child elements.
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row1 is built and added first, so it is the first entry in the table's
                // ChildElements.
                InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Element();
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules.ChildElements.Add(_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1);
                // The row built by InitializeRowRowTieBreakingRulesGridElement is added second,
                // after Row1.
                InitializeRowRowTieBreakingRulesGridElement();
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules.ChildElements.Add(_trRowRowTieBreakingRulesGrid);
                // The table is registered only after both child rows have been added.
                AddViewElementInstance("RowTieBreakingRulesCell1TableTieBreakingRules", _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules);
            }
            return;
        }
        /// <summary>
        /// This method gets the element definition for the element: RowTieBreakingRulesCell1TableTieBreakingRulesRow1.
        /// </summary>
        public virtual void InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Element()
        {
            if (_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1 == null)
            {
                // Unlike the two outer rows, this inner row sets no IsVisible delegate.
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowTieBreakingRules_tdCell1_tblTableTieBreakingRules_trRow1",
                    ParentElement = _trRowTieBreakingRulesTdCell1TblTableTieBreakingRules,
                };
                // Under the node, create all the rows as sub-elements.
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are initialized and added one after another, so they appear in the Cells
                // collection as Cell1, Cell2, Cell3.
                InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell1Element();
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1.Cells.Add(_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell1);
                InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell2Element();
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1.Cells.Add(_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell2);
                InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell3Element();
                _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1.Cells.Add(_trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1TdCell3);
                // The row is registered only after all three cells have been added.
                AddViewElementInstance("RowTieBreakingRulesCell1TableTieBreakingRulesRow1", _trRowTieBreakingRulesTdCell1TblTableTieBreakingRulesTrRow1);
            }
            return;
        }
    }
}
