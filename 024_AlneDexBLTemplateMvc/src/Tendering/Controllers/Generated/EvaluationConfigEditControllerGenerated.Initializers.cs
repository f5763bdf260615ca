/*
 * Builds, on first request, the view elements for one part of an evaluation configuration edit
 * page. These are a button that opens an evaluation-system selection dialog, one span per
 * autocomplete result row, a validation cell, and a weighting-models table row with its cell and
 * that cell's children. Most initializers create their element only while the backing field is
 * null, point ParentElement at another element field, and register the element by name with
 * AddViewElementInstance. Container initializers call their child initializers in a fixed order
 * and append each child, so that call order sets the order of the children. When an element's text
 * is a StringFormatValueWrapper, its format values are serialized into a data-sentencevalues
 * attribute.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        #region Initializers
        /// <summary>
        /// The null check makes repeated calls do nothing, so the click trigger is added and the
        /// button is registered only once per controller instance.
        /// </summary>
        public virtual void InitializeEvalSystemSelectButtonElement()
        {
            if (_btnEvalSystemSelectButton == null)
            {
                _btnEvalSystemSelectButton =                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
                        {
                            Controller = this,
                            Id = @"btnEvalSystemSelectButton",
                            ParentElement = _lkpEvalSystemSelect,
                        };
                // For format-wrapper text, each format value becomes an object with an empty Label
                // and its Value, and a value with no content becomes an empty string. For example,
                // two values where the second is missing give Value entries of the first string
                // and "". The list is then serialized as the data-sentencevalues attribute.
                if(_btnEvalSystemSelectButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_btnEvalSystemSelectButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);                    
                    foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        items.Add(new
                        {
                            Label = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty,
                        });
                    }
                    _btnEvalSystemSelectButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items); 
                }
                
                    // Clicking opens the SelectEvaluationSystem controller's Select action in a
                    // 600 by 450 modal with id EvalSystemSelectModal, passing allowMaxMin and
                    // pPIMarketCode. The callback URL targets OnEvaluationSystemSelected on
                    // EvaluationConfigEdit with the procedure model key. Both argument values and
                    // the key are read from base.Model when this initializer runs, not when the
                    // button is clicked, so the model must be loaded first.
                    _btnEvalSystemSelectButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        
                        ModalDialogId = "EvalSystemSelectModal",
                        DialogHeight = 450,
                        DialogWidth = 600,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = AREA_NAME,
                        ControllerName = "SelectEvaluationSystem",
                        ActionName = "Select",
                        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {   
                            // The argument name sent to the dialog differs from the model property
                            // it carries: allowMaxMin takes the value of
                            // AllowDependencyOnOtherReplies.
                            Name = "allowMaxMin", 
                            Value = base.Model.AllowDependencyOnOtherReplies 
                        },new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {   
                            Name = "pPIMarketCode", 
                            Value = base.Model.PPIMarketCode 
                        }}),
                        CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCUrlLinkStatus.SouceNavigated, AREA_NAME,"EvaluationConfigEdit","OnEvaluationSystemSelected", false, new 
                        {
                            procedureModelKey = base.Model.ModelKey.Value,
                        }),
                    });
                // The button and the action key SelectEvaluationSystem.Select are passed to the
                // base controller's service action configuration before the button is registered.
                base.GetServiceActionConfiguration(new[] { "SelectEvaluationSystem.Select" }, _btnEvalSystemSelectButton);
                base.AddViewElementInstance("EvalSystemSelectButton", _btnEvalSystemSelectButton);
                    
                        
            }
        }
        
        /// <summary>
        /// Unlike the other initializers, this one has no caching field and builds a new span on
        /// every call, one per autocomplete result row. The caller supplies the parent, the result
        /// node and the zero-or-greater row index used to make ids unique.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEvalSystemSelectAutocompleteEvalSystemSelectitemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryResultSetModelValueNode item,int rowIdxAutocompleteEvalSystemSelect)
        {
            // The id joins the lookup, list and span names with the row index, so row 2 gets
            // lkpEvalSystemSelect_acplAutocompleteEvalSystemSelect_spnitem_2. Text is left null
            // when the item or its TemplateName has no value. ValueNode, however, reads
            // item.Value.TemplateName only when it is invoked.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("{0}_{1}_{2}_{3}",@"lkpEvalSystemSelect",@"acplAutocompleteEvalSystemSelect",@"spnitem",rowIdxAutocompleteEvalSystemSelect),
                ValueNode = () => { return item.Value.TemplateName; },
                ParentElement = parent,
                Text = item.HasValue && item.Value.TemplateName.HasValue ? item.Value.TemplateName : null,            
            };

            // This is the same format-value serialization as for the button, applied to the row
            // span's text.
            if(result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> items = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);                    
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
                {
                    items.Add(new
                    {
                        Label = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty,                            
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items);
            }            
        
            // ReferenceEquals is checked before IsEnabled so that a null TemplateName is never
            // dereferenced. An enabled template name receives a node identifier whose name equals
            // the span id, which ties that model value to this row's span.
            if(item.HasValue && !object.ReferenceEquals(item.Value.TemplateName, null) && item.Value.TemplateName.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier itemNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TemplateName);
                itemNodeIdentifier.Name = string.Format("{0}_{1}_{2}_{3}", @"lkpEvalSystemSelect", @"acplAutocompleteEvalSystemSelect", @"spnitem", rowIdxAutocompleteEvalSystemSelect);
                item.Value.TemplateName.NodeId = itemNodeIdentifier;
            }

            return result;
        }
        /// <summary>
        /// This is a lone table cell with the Validation CSS class and no children, registered
        /// under RowSelectEvalSystemCell3.
        /// </summary>
        public virtual void InitializeRowSelectEvalSystemCell3Element()
        {
            if (_trRowSelectEvalSystemTdCell3 == null)
            {
                _trRowSelectEvalSystemTdCell3 =                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this,
                            Id = @"trRowSelectEvalSystem_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trRowSelectEvalSystem,
                        };
                base.AddViewElementInstance("RowSelectEvalSystemCell3", _trRowSelectEvalSystemTdCell3);
            }
        }
        
        public virtual void InitializeRowWeightingModelsElement()
        {
            if (_trRowWeightingModels == null)
            {
                // IsVisible is a delegate, so it is re-evaluated against the current model
                // whenever it is read. The row shows only when all of the following hold:
                // WeightingModels is visible, has a value and has more than one child node, the
                // current evaluation method is MultiCriteria, and the current item's evaluation
                // system identifier is present and not empty. With exactly one weighting model the
                // row stays hidden.
                _trRowWeightingModels =                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                        {
                            Controller = this,
                            Id = @"trRowWeightingModels",
                            IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return  (base.Model.WeightingModels.IsVisible && base.Model.WeightingModels.HasValue && base.Model.WeightingModels.Value.ChildNodesCount > 1 && base.Model.CurrentEval.Value.EvaluationMethod.HasValue && base.Model.CurrentEval.Value.EvaluationMethod.Value == AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.MultiCriteria && base.Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.HasValue && base.Model.CurrentEvalItem.Value.EvaluationSystemIdentifier.Value != ""); }),
                            ParentElement = _fdsEvalRulesTblEvalCriteria,
                        };
                // The Cells collection must exist before the cell is appended below.
                _trRowWeightingModels.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            
                    // The row field is assigned before this call, so the cell initializer can read
                    // _trRowWeightingModels as its ParentElement.
                    InitializeRowWeightingModelsCell1Element();
                    _trRowWeightingModels.Cells.Add(_trRowWeightingModelsTdCell1);
                base.AddViewElementInstance("RowWeightingModels", _trRowWeightingModels);
                    
                        
            }
        }
        public virtual void InitializeRowWeightingModelsCell1Element()
        {
            if (_trRowWeightingModelsTdCell1 == null)
            {
                // The single cell spans three columns, so it covers the width of the row.
                _trRowWeightingModelsTdCell1 =                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                        {
                            Controller = this,
                            Id = @"trRowWeightingModels_tdCell1",
                            ParentElement = _trRowWeightingModels,
                            ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
                        };
                // The child collection is created before the children are appended in order: a
                // break, the instruction span, two breaks, then the weighting-models grid.
                _trRowWeightingModelsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            
                    InitializeRowWeightingModelsCell1br1Element();
                    _trRowWeightingModelsTdCell1.ChildElements.Add(_trRowWeightingModelsTdCell1Brkbr1);
                    InitializePleaseSelectOneOfTheFollowingWGenElement();
                    _trRowWeightingModelsTdCell1.ChildElements.Add(_spnPleaseSelectOneOfTheFollowingWGen);
                    InitializeRowWeightingModelsCell1br2Element();
                    _trRowWeightingModelsTdCell1.ChildElements.Add(_trRowWeightingModelsTdCell1Brkbr2);
                    InitializeRowWeightingModelsCell1br3Element();
                    _trRowWeightingModelsTdCell1.ChildElements.Add(_trRowWeightingModelsTdCell1Brkbr3);
                    // The grid is initialized last and appended last, so it follows the
                    // instruction text and the line breaks.
                    InitializeWeightingModelsGridElement();
                    _trRowWeightingModelsTdCell1.ChildElements.Add(_grdWeightingModelsGrid);
                    _trRowWeightingModelsTdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                base.AddViewElementInstance("RowWeightingModelsCell1", _trRowWeightingModelsTdCell1);
                    
                        
            }
        }
        /// <summary>
        /// This is a plain line break inside the weighting-models cell, registered under
        /// RowWeightingModelsCell1br1.
        /// </summary>
        public virtual void InitializeRowWeightingModelsCell1br1Element()
        {
            if (_trRowWeightingModelsTdCell1Brkbr1 == null)
            {
                _trRowWeightingModelsTdCell1Brkbr1 =                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline()
                        {
                            Controller = this,
                            Id = @"trRowWeightingModels_tdCell1_brkbr1",
                            ParentElement = _trRowWeightingModelsTdCell1,
                        };
                base.AddViewElementInstance("RowWeightingModelsCell1br1", _trRowWeightingModelsTdCell1Brkbr1);
                    
                        
            }
        }
        public virtual void InitializePleaseSelectOneOfTheFollowingWGenElement()
        {
            if (_spnPleaseSelectOneOfTheFollowingWGen == null)
            {
                        // A single StringValueWrapper holding the English instruction sentence is
                        // shared by the span's help text, title and text.
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Please, select one of the following weighting models to be applied to the criteria.");
                // The span constructor takes a dotted key string in addition to the shared wrapper
                // values.
                _spnPleaseSelectOneOfTheFollowingWGen =                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.EvaluationConfigEdit.spnPleaseSelectOneOfTheFollowingWGen")
                        {
                            Controller = this,
                            Id = @"spnPleaseSelectOneOfTheFollowingWGen",
                            ParentElement = _trRowWeightingModelsTdCell1,
                            HelpText = helpText,
                            Title = helpText,
                            Text = helpText,
                        };
                    // This is the same format-value serialization, applied only if the span's text
                    // is a StringFormatValueWrapper.
                    if(_spnPleaseSelectOneOfTheFollowingWGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        List<object> items = new List<object>();
                        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_spnPleaseSelectOneOfTheFollowingWGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);                    
                        foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
                        {
                            items.Add(new
                            {
                                Label = string.Empty,
                                Value = value.HasValue ? value.Value : string.Empty,
                            });
                        }
                        _spnPleaseSelectOneOfTheFollowingWGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(items); 
                    }
                // Registration happens after the attribute step, so the instruction span is
                // registered with any data-sentencevalues attribute already in place.
                base.AddViewElementInstance("PleaseSelectOneOfTheFollowingWGen", _spnPleaseSelectOneOfTheFollowingWGen);
                    
                        
            }
        }
        #endregion Initializers
    }
}
