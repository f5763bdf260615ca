/*
 * Builds the view elements for the tie-breaking rules part of the evaluation configuration edit
 * screen. Two span builders take one rule row's value node and row index and return a span bound
 * to that rule's description or criteria text. The button line and its add button are built at
 * most once per controller, stored in fields and registered by name through
 * AddViewElementInstance. The button line assigns its own field before building its children, so
 * each child's ParentElement points at it. The add button posts the EvaluationData view models as
 * JSON to the AddRule action over Ajax.
 */
#pragma warning disable 162
#pragma warning disable 219

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MetaModels; 
using Fenlalio.CommonLibrary.MvcLib.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout; 
using Newtonsoft.Json.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class <c>EvaluationConfigEditControllerGenerated</c> which defines the common functionalities for the controller <c>EvaluationConfigEditController</c> from area <c>Tendering</c>
    /// </summary>
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {
        /// <summary><c>InitializeDescriptionP2GenDescriptionElement()</c> from scope <c>DescriptionP2Gen.Generated.cs</c></summary>
        ///
        /// <summary>
        /// Intializes and returns the value of the MVCViewSpan <c>_DescriptionP2GenDescriptionElement</c>
        /// </summary>
        public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(MVCViewElement descriptionColumn,   AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            // The row index makes the id unique per grid row; row 3 gives
            // "tdDescriptionP2Gen_spnDescription_3". ValueNode is a lambda, so it reads
            // item.Value.Description when it is called, not now.
            var instance = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRules),
                ValueNode = () => item.Value.Description,
                ParentElement = descriptionColumn,
            };
            // Text stays null when the row has no value or its Description has none; otherwise the
            // span holds the Description wrapper itself.
            instance.Text = (!item.HasValue ? null : (item.Value.Description.HasValue ? item.Value.Description : null));
            // Only a format wrapper gets sentence values: each of its values adds an object with
            // empty html and the value's text, or an empty string when the value is absent.
            if (instance.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper func = instance.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item2 in func.Values)
                {
                    sentenceValues.Add(new
                    {
                        html = string.Empty,
                        text = (item2.HasValue ? item2.Value : string.Empty)
                    });
                }
                instance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A node identifier is attached only to an enabled Description, and its Name is the
            // same string as the span's Id.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Description)
                {
                    Name = string.Format("tdDescriptionP2Gen_spnDescription_{0}", rowIdxRules),
                };
                item.Value.Description.NodeId = nodeId;
            }

            return instance;
        }

        /// <summary><c>InitializeCriteriaP2GenCriteriaDescriptorElement()</c> from scope <c>CriteriaP2Gen.Generated.cs</c></summary>
        ///
        /// <summary>
        /// Intializes and returns the value of the MVCViewSpan <c>_CriteriaP2GenCriteriaDescriptorElement</c>
        /// </summary>
        public virtual MVCViewSpan InitializeCriteriaP2GenCriteriaDescriptorElement(MVCViewElement criteriaColumn,   AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode item, int rowIdxRules)
        {
            // The id follows the same per-row pattern as the description span. IsVisible is a
            // delegate, so it is checked again each time it is read. The span shows only when
            // RuleType is set and equals Criteria, so other rule types hide it.
            var instance = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdCriteriaP2Gen_spnCriteriaDescriptor_{0}", rowIdxRules),
                ValueNode = () => item.Value.CriteriaDescription,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.RuleType.HasValue && item.Value.RuleType.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Criteria),
                ParentElement = criteriaColumn,
            };
            // As with the description span, Text is null when the row or its CriteriaDescription
            // has no value.
            instance.Text = (!item.HasValue ? null : (item.Value.CriteriaDescription.HasValue ? item.Value.CriteriaDescription : null));
            // Each format value becomes an object with empty html and its text, or an empty string
            // when the value is absent.
            if (instance.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper func = instance.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item2 in func.Values)
                {
                    sentenceValues.Add(new
                    {
                        html = string.Empty,
                        text = (item2.HasValue ? item2.Value : string.Empty)
                    });
                }
                instance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled CriteriaDescription gets a node identifier, named with the span's
            // Id.
            if (item.HasValue && item.Value.CriteriaDescription != null && item.Value.CriteriaDescription.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.CriteriaDescription)
                {
                    Name = string.Format("tdCriteriaP2Gen_spnCriteriaDescriptor_{0}", rowIdxRules),
                };
                item.Value.CriteriaDescription.NodeId = nodeId;
            }

            return instance;
        }

        /// <summary><c>InitializeRowRowTieBreakingRulesGridCell1TieBreakingRulesButtonLineElement()</c> from scope <c>RowRowTieBreakingRulesGridCell1TieBreakingRulesButtonLine.Generated.cs</c></summary>
        ///
        /// <summary>
        /// Intializes the value of the MVCViewDiv <c>_RowRowTieBreakingRulesGridCell1TieBreakingRulesButtonLineElement</c>
        /// </summary>
        public virtual void InitializeRowRowTieBreakingRulesGridCell1TieBreakingRulesButtonLineElement()
        {
            // The null check makes repeated calls return without rebuilding, so the div and its
            // children are created once per controller instance.
            if (_trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine == null)
            {
                var viewElementInstance = this;
                var _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine_  = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "trRowRowTieBreakingRulesGrid_tdCell1_divTieBreakingRulesButtonLine",
                    CssClass = "FenlalioButtonLine",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEvalItem.IsEnabled),
                    ParentElement = _trRowRowTieBreakingRulesGridTdCell1,
                };
                // The field is set before the child initializers run because each button reads
                // this field as its ParentElement.
                viewElementInstance._trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine =   _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine_;

                // Children are added in a fixed order, add button first and remove button second.
                _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The button initializer has its own null guard. If the button already exists,
                // that instance is added here.
                InitializeAddRuleGenElement();
                _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine.ChildElements.Add(_btnAddRuleGen);

                InitializeRemoveSelected1GenElement();
                _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine.ChildElements.Add(_btnRemoveSelected1Gen);

                // The div is registered under the name
                // "RowRowTieBreakingRulesGridCell1TieBreakingRulesButtonLine".
                AddViewElementInstance("RowRowTieBreakingRulesGridCell1TieBreakingRulesButtonLine", _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine);
            }
        }

        /// <summary><c>InitializeAddRuleGenElement()</c> from scope <c>AddRuleGen.Generated.cs</c></summary>
        ///
        /// <summary>
        /// Intializes the value of the MVCViewButton <c>_AddRuleGenElement</c>
        /// </summary>
        public virtual void InitializeAddRuleGenElement()
        {
            // The guard builds the button once. Later calls keep the existing instance and do not
            // add a second click trigger.
            if (_btnAddRuleGen == null)
            {
                // One wrapper holding "Add Rule" is shared by HelpText, Title and Text.
                var helpText = new StringValueWrapper("Add Rule");
                var viewElementInstance = this;
                // IsEnabled is computed once here, not through a delegate. It is true only when
                // EvaluationEditable holds true and either there is no current request, or the
                // request state is neither "InEditionAfterPublish" nor
                // "InEditionAfterClosedForReplies" and the perspective is not View. For example, a
                // request in "InEditionAfterPublish" disables the button even when the evaluation
                // is editable.
                var _btnAddRuleGen_ = new MVCViewButton("BusinessLine.Tendering.EvaluationConfigEdit.btnAddRuleGen")
                {
                    Controller = this,
                    Id = "btnAddRuleGen",
                    IsEnabled = (!Model.CurrentRequest.HasValue || ((Model.CurrentRequest.HasValue && (!Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish")) && (!Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies")) && (!Model.CurrentPerspective.Equals(EvaluationConfigEditPerspectiveEnum.View)))) ? (Model.EvaluationEditable != null && Model.EvaluationEditable.Value != null && Model.EvaluationEditable.Value.HasValue && Model.EvaluationEditable.Value.Value ? true : false) : false),
                    ParentElement = _trRowRowTieBreakingRulesGridTdCell1DivTieBreakingRulesButtonLine,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
                viewElementInstance._btnAddRuleGen =   _btnAddRuleGen_;
                // This block runs only when the button's text wrapper is a format wrapper; the
                // sentence values are then built the same way as for the spans.
                if (_btnAddRuleGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper func = _btnAddRuleGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in func.Values)
                    {
                        sentenceValues.Add(new
                        {
                            html = string.Empty,
                            text = (item.HasValue ? item.Value : string.Empty)
                        });
                    }
                    _btnAddRuleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click trigger posts back to AddRule on this controller's area and controller
                // over Ajax. BlockForm is true and BypassFormSubmit is false, so the form is
                // submitted and blocked during the request.
                _btnAddRuleGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "AddRule",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The posted argument carries the JSON of the view models named
                            // "EvaluationData" under this parameter name.
                            Name = "viewModelsDataJSONStringEvaluation",
                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                            {
                                ViewModelName = new StringValueWrapper("EvaluationData")
                            },
                        }
                    })
                });
                // The button is passed to GetServiceActionConfiguration together with the key
                // "EvaluationConfigEdit.AddRule".
                GetServiceActionConfiguration(new string[] 
                {
                    "EvaluationConfigEdit.AddRule"
                }, _btnAddRuleGen);
                // The button is registered under the name "AddRuleGen".
                AddViewElementInstance("AddRuleGen", _btnAddRuleGen);
            }
        }
    }
}
