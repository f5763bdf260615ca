/*
 * Builds, once per controller instance, the view elements for the evaluation-variables row of the
 * evaluation configuration edit screen, plus a per-row Yes/No span for a weighting models grid.
 * Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, adds its children by calling their own Initialize methods in a
 * fixed order, and registers itself by key with AddViewElementInstance. The row holds one cell,
 * which holds a break, an explanatory span, two more breaks and the variables grid. The row's
 * visibility is computed from the model each time it is read, not when the row is built.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    /// <summary>
    /// This class implements generated configuration for EvaluationConfigEditController.cs controller
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        /// <summary>
        /// Instance init method for the  "view_BL.Tendering.EvaluationConfigEdit.tdRowVariables" view element
        /// </summary>
        public virtual void InitializeRowVariablesElement()
        {
            // The null check makes repeat calls do nothing, so the row and its whole subtree are
            // created and registered at most once.
            if (_trRowVariables == null)
            {
                var instance = this;

                // ParentElement copies whatever _fdsEvalRulesTblEvalCriteria holds at this moment,
                // so if that field is still null the row gets a null parent. IsVisible wraps a
                // lambda that is evaluated on read. It requires non-empty visible Variables, a
                // non-empty EvaluationSystemIdentifier, and either a Global definition type or a
                // non-Global one using SimpleWSM. For example, a non-Global definition with any
                // other method hides the row even when variables exist.
                _trRowVariables = new MVCViewTableRow(null)
                {
                    	Controller = this,

                    	Id = "trRowVariables",
                    
                    	IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEvalItem.Value.Variables.IsVisible && Model.CurrentEvalItem.Value.Variables.HasValue && Model.CurrentEvalItem.Value.Variables.Value.ChildNodesCount > 0 && ((Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEval.Value.DefinitionType.Value == EvaluationConfigDefinitionTypeDataContract.Global) || (Model.CurrentEval.Value.DefinitionType.HasValue && Model.CurrentEval.Value.DefinitionType.Value != EvaluationConfigDefinitionTypeDataContract.Global && Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.EvaluationMethod.Value == EvaluationConfigMethodDataContract.SimpleWSM)) && Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.HasValue && Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value != ""),
                        ParentElement = this._fdsEvalRulesTblEvalCriteria,
                    	}; 
           	instance._trRowVariables = _trRowVariables;      
         			// The collection must exist before the child is initialized and added below.
         			_trRowVariables.Cells = new MVCViewTableCellCollection();
                       

			// The cell's initializer reads _trRowVariables as its parent, which is why the row
			// field is assigned before this call.
			InitializeRowVariablesCell1Element();
			// This adds whatever the field holds, so a cell initialized earlier is reused rather
			// than rebuilt.
			_trRowVariables.Cells.Add(this._trRowVariablesTdCell1);

                // Registration happens only after the children are attached, so the registered row
                // is already complete.
                AddViewElementInstance("RowVariables", this._trRowVariables);

            }
        }


        /// <summary>
        /// Instance init method for the  "tdRowVariables.tdCell1" view element
        /// </summary>
        public virtual void InitializeRowVariablesCell1Element()
        {
            // Same create-once guard as the row; a cell created before the row exists keeps a null
            // parent.
            if (_trRowVariablesTdCell1 == null)
            {
                var instance = this;

                // ColumnSpan 3 lets this single cell fill the whole table width.
                _trRowVariablesTdCell1 = new MVCViewTableCell(null)
                {
                    	Controller = this,
                    	Id = "trRowVariables_tdCell1",
                        ParentElement = this._trRowVariables,
                    	ColumnSpan = new IntValueWrapper(3),
                    	}; 
           	instance._trRowVariablesTdCell1 = _trRowVariablesTdCell1;      
         			// Children render in the order they are added: break, span, break, break,
         			// grid.
         			_trRowVariablesTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                       

			// Each child initializer sets ParentElement from _trRowVariablesTdCell1, so this cell
			// must be assigned before these calls.
			InitializeRowVariablesCell1br1Element();
			_trRowVariablesTdCell1.ChildElements.Add(this._trRowVariablesTdCell1Brkbr1);
			
			
			InitializeThisEvaluationSystemHasSomeVarGenElement();
			_trRowVariablesTdCell1.ChildElements.Add(this._spnThisEvaluationSystemHasSomeVarGen);
			
			
			InitializeRowVariablesCell1br2Element();
			_trRowVariablesTdCell1.ChildElements.Add(this._trRowVariablesTdCell1Brkbr2);
			
			
			InitializeRowVariablesCell1br3Element();
			_trRowVariablesTdCell1.ChildElements.Add(this._trRowVariablesTdCell1Brkbr3);
			
			
			// The grid is attached last, below the explanatory text and the breaks.
			InitializeVariablesGridElement();
			_trRowVariablesTdCell1.ChildElements.Add(this._grdVariablesGrid);

			// This replaces the initializer's span wrapper with a new one holding the same value,
			// 3.
			_trRowVariablesTdCell1.ColumnSpan = new IntValueWrapper(3);

                // Registered under "RowVariablesCell1" once all five children are in place.
                AddViewElementInstance("RowVariablesCell1", this._trRowVariablesTdCell1);

            }
        }


        /// <summary>
        /// Instance init method for the  "tdCell1.brkbr1" view element
        /// </summary>
        public virtual void InitializeRowVariablesCell1br1Element()
        {
            // Like the other breaks, this is created only once and attached to the cell.
            if (_trRowVariablesTdCell1Brkbr1 == null)
            {
                var instance = this;

                // The break takes no resource key and carries only its identity and parent.
                _trRowVariablesTdCell1Brkbr1 = new MVCViewBreakline(null)
                {
                    	Controller = this,
                    	Id = "trRowVariables_tdCell1_brkbr1",
                        ParentElement = this._trRowVariablesTdCell1,
                    	}; 
           	instance._trRowVariablesTdCell1Brkbr1 = _trRowVariablesTdCell1Brkbr1;      

                AddViewElementInstance("RowVariablesCell1br1", this._trRowVariablesTdCell1Brkbr1);

            }
        }


        /// <summary>
        /// Instance init method for the "spnThisEvaluationSystemHasSomeVarGen" view element
        /// </summary>
        public virtual void InitializeThisEvaluationSystemHasSomeVarGenElement()
        {
            if (_spnThisEvaluationSystemHasSomeVarGen == null)
            {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same fixed sentence.
                StringValueWrapper hTMLTitlethisEvaluationSystemHasSomeVarGenvalueWrapperhTMLDescriptionthisEvaluationSystemHasSomeVarGenvalueWrapperthisEvaluationSystemHasSomeVarGenvalueWrapper = new StringValueWrapper(@"This evaluation system has some variables that must be filled according to this request. Please, fill up the following table.");
                

                var instance = this;

                // Unlike the breaks, this span passes a key string to its constructor instead of
                // null.
                _spnThisEvaluationSystemHasSomeVarGen = new MVCViewSpan("BusinessLine.Tendering.EvaluationConfigEdit.spnThisEvaluationSystemHasSomeVarGen") {
                    Controller = this,
                    Id = "spnThisEvaluationSystemHasSomeVarGen",
                    ParentElement = this._trRowVariablesTdCell1,
                    HelpText = hTMLTitlethisEvaluationSystemHasSomeVarGenvalueWrapperhTMLDescriptionthisEvaluationSystemHasSomeVarGenvalueWrapperthisEvaluationSystemHasSomeVarGenvalueWrapper,
                    Title = hTMLTitlethisEvaluationSystemHasSomeVarGenvalueWrapperhTMLDescriptionthisEvaluationSystemHasSomeVarGenvalueWrapperthisEvaluationSystemHasSomeVarGenvalueWrapper,

                    Text = hTMLTitlethisEvaluationSystemHasSomeVarGenvalueWrapperhTMLDescriptionthisEvaluationSystemHasSomeVarGenvalueWrapperthisEvaluationSystemHasSomeVarGenvalueWrapper,
                    }; 

           	instance._spnThisEvaluationSystemHasSomeVarGen = _spnThisEvaluationSystemHasSomeVarGen;
            // The block runs only when Text is a StringFormatValueWrapper; it exposes the format
            // arguments to the page through a data attribute.
            if (this._spnThisEvaluationSystemHasSomeVarGen.Text is StringFormatValueWrapper) 
                            { 
                                var sentenceValues_spnThisEvaluationSystemHasSomeVarGen = new List<object>(); 
                                var stringFormat_spnThisEvaluationSystemHasSomeVarGen = this._spnThisEvaluationSystemHasSomeVarGen.Text as StringFormatValueWrapper; 
                                // Each format value becomes an entry with an empty Key, and its
                                // Value is empty when the wrapper has no value. For example,
                                // values 5 and one unset value give two entries with Values 5 and
                                // empty.
                                foreach (var value in stringFormat_spnThisEvaluationSystemHasSomeVarGen.Values) 
                                { 
                                    sentenceValues_spnThisEvaluationSystemHasSomeVarGen.Add(new 
                                    { 
                                        Key = string.Empty, 
                                        Value = ((value as IValueWrapper).HasValue ? value.Value : string.Empty) 
                                    }); 
                                } 
                                // The list is serialized into data-sentencevalues on the span's
                                // Attributes.
                                _spnThisEvaluationSystemHasSomeVarGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnThisEvaluationSystemHasSomeVarGen); 
                            } 

                // Registered under "ThisEvaluationSystemHasSomeVarGen", matching the naming of the
                // other keys.
                AddViewElementInstance("ThisEvaluationSystemHasSomeVarGen", this._spnThisEvaluationSystemHasSomeVarGen);

            }
        }


        /// <summary>
        /// Instance init method for the  "tdCell1.brkbr2" view element
        /// </summary>
        public virtual void InitializeRowVariablesCell1br2Element()
        {
            // Second break, also guarded so it is built at most once.
            if (_trRowVariablesTdCell1Brkbr2 == null)
            {
                var instance = this;

                _trRowVariablesTdCell1Brkbr2 = new MVCViewBreakline(null)
                {
                    	Controller = this,
                    	Id = "trRowVariables_tdCell1_brkbr2",
                        ParentElement = this._trRowVariablesTdCell1,
                    	}; 
           	instance._trRowVariablesTdCell1Brkbr2 = _trRowVariablesTdCell1Brkbr2;      

                AddViewElementInstance("RowVariablesCell1br2", this._trRowVariablesTdCell1Brkbr2);

            }
        }


        /// <summary>
        /// Instance init method for the  "tdCell1.brkbr3" view element
        /// </summary>
        public virtual void InitializeRowVariablesCell1br3Element()
        {
            // Third break; it directly precedes the grid in the cell.
            if (_trRowVariablesTdCell1Brkbr3 == null)
            {
                var instance = this;

                _trRowVariablesTdCell1Brkbr3 = new MVCViewBreakline(null)
                {
                    	Controller = this,
                    	Id = "trRowVariables_tdCell1_brkbr3",
                        ParentElement = this._trRowVariablesTdCell1,
                    	}; 
           	instance._trRowVariablesTdCell1Brkbr3 = _trRowVariablesTdCell1Brkbr3;      

                AddViewElementInstance("RowVariablesCell1br3", this._trRowVariablesTdCell1Brkbr3);

            }
        }


        /// <summary>
        /// Instance init method for the "tdIsMainModelColumnP2Gen.spnIsMainModel" view element of a weighting models grid row
        /// </summary>
        public virtual MVCViewSpan InitializeIsMainModelColumnP2GenIsMainModelElement(MVCViewElement isMainModelColumnColumn, WeightingModelSearchQueryResultSetModelValueNode item, int rowIdxWeightingModelsGrid)
        {
                	// Unlike the methods above, this has no field or guard. It builds a new span
                	// on every call and returns it without registering it. The row index keeps Ids
                	// unique, e.g. row 2 gives "tdIsMainModelColumnP2Gen_spnIsMainModel_2".
                	MVCViewSpan _spnIsMainModel = new MVCViewSpan(null)
                	{
                    	Controller = this,
                    	Id = string.Format("tdIsMainModelColumnP2Gen_spnIsMainModel_{0}", rowIdxWeightingModelsGrid),
                        ParentElement = isMainModelColumnColumn,
                        
                    	};

                    // When the item and its IsMainModel flag both have values, Text becomes a
                    // translated label: true maps to "Global.Actions.Yes" with default "Yes", and
                    // false to "Global.Actions.No" with default "No". Otherwise Text is null and
                    // the cell shows no label.
                    _spnIsMainModel.Text = item.HasValue && item.Value.IsMainModel.HasValue ? (((bool)item.Value.IsMainModel.Value) == true ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes",ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Labels,DefaultValue = new StringValueWrapper("Yes")} : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No",ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Labels,DefaultValue = new StringValueWrapper("No")}) : null;
			
					// A null Text fails the type test, so rows without an IsMainModel value skip
					// this block.
					if (_spnIsMainModel.Text is StringFormatValueWrapper)
					{
							var sentenceValues_spnIsMainModel = new List<object>();
							var stringFormat_spnIsMainModel = _spnIsMainModel.Text as StringFormatValueWrapper;
							foreach (var value in stringFormat_spnIsMainModel.Values)
							{
								// Entries follow the same shape as the explanatory span's: an
								// empty Key, and a Value that is empty when unset.
								sentenceValues_spnIsMainModel.Add(new
								{
									Key = string.Empty,
									Value = 	(value as IValueWrapper).HasValue ? value.Value : string.Empty
								});
							}
							_spnIsMainModel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_spnIsMainModel);
						}

            // The caller receives the span and is responsible for attaching it to the grid column.
            return _spnIsMainModel;
        }

    }
}
