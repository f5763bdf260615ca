/*
 * Builds the read-only span elements for one row of a math function variables table: the
 * multi-language code, the multi-language label, the value assignment and the data type. Each
 * method takes the row's column element, the row's value node and the row index, and creates an
 * MVCViewSpan whose Id carries that index. The span is bound to one field of the row through
 * ValueNode, and its Text is set only when both the row and that field hold values. When the text
 * is a StringFormatValueWrapper, its arguments are serialized into a data-sentencevalues
 * attribute, and when the field is enabled the field gets a node identifier named after the span
 * Id. The two methods for enumeration-backed fields also register a screen code in the
 * controller's shared IncludedScreenCodes and pass the span constructor a key built from that code
 * and the current value.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCCollections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Helpers;
using B = Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.MembershipManagement;
using Fenlalio.Exceptions.Contracts;
using Fenlalio.BI.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.MultiLanguage;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Infrastructure.Context;
using Fenlalio.CommonLibrary.Infrastructure.Context.Providers;
using Fenlalio.CommonLibrary.Infrastructure.Context.Resources;
using Fenlalio.CommonLibrary.Infrastructure.Context.Routes;
using Fenlalio.CommonLibrary.Infrastructure.Context.Settings;
using Fenlalio.CommonLibrary.Infrastructure.Utilities;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Base;
using Fenlalio.CommonLibrary.MvcBase.Base.Configuration;
using Fenlalio.CommonLibrary.MvcBase.Base.HeaderNavigationFramework;
using Fenlalio.CommonLibrary.MvcBase.Base.HeaderNavigationFramework.Structures;
using Fenlalio.CommonLibrary.MvcBase.Base.PropertyContainers;
using Fenlalio.CommonLibrary.MvcBase.Base.Skins;
using Fenlalio.CommonLibrary.MvcBase.Base.Structure;
using Fenlalio.CommonLibrary.MvcBase.Base.Structure.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Base.Translator;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Properties;
using Fenlalio.CommonLibrary.MvcBase.Routes;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.CommonData;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.ResourceContent;
using Fenlalio.CommonLibrary.Services.Contracts.RoutingSystem;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement.SystemSettings;
using Fenlalio.Legal.Mvc.Services.Contracts.MyCompany;
using Fenlalio.Legal.Mvc.Services.Contracts.Translations;
using Fenlalio.ReferenceData.Mvc.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Services.Contracts.CalendarManagement;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.MembershipManagement.User;
using Fenlalio.Translator.Common.Translations;
using Fenlalio.Translator.Services.Contracts.Translations;
using Fenlalio.CommonLibrary.MvcBase.Base.Abstract;
using Fenlalio.CommonLibrary.Services.Contracts.TranslationsData;
using Fenlalio.ReferenceData.Services.Contracts.MembershipManagement.Company;
using Fenlalio.ReferenceData.Services.Contracts.MembershipManagement.Department;
using Fenlalio.ReferenceData.Services.Contracts.CalendarManagement;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationManagementService;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationManagementService.Evaluation;



// ReSharper disable RedundantCast
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantExtendsListEntry
// ReSharper disable RedundantUsingDirective

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel> {
        
        
        
        /// <summary>
        /// Produces the span for the row's multi-language code, parented to the label column
        /// element. For row index 3 the span Id and the node identifier name are both
        /// "spnLabelMultiLanguageCode_3", so every row gets a distinct element id.
        /// </summary>
        public virtual MVCViewSpan InitializeLabelMultiLanguageCodeElement(MVCViewElement labelColColumn, global::AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables) {
            // This constructor receives null instead of the string key that the enumeration-backed
            // methods below pass. ValueNode is a lambda over the captured item, so it reads
            // item.Value each time it is invoked rather than once at creation. Text falls back to
            // null when the row or the code has no value, and the type test below is then false,
            // because "is" never matches null.
            MVCViewSpan result = new MVCViewSpan(null) {
                        Controller = this,
                        Id = string.Format("spnLabelMultiLanguageCode_{0}", rowIdxMathFunctionVariables),
                        ValueNode = () => item.Value.MultiLanguageCode,
                        ParentElement = labelColColumn,
                        Text = item.HasValue && item.Value.MultiLanguageCode.HasValue ? item.Value.MultiLanguageCode : null,
                    };
            // A wrapper carries format arguments separately from the text. Each argument becomes
            // an object with an empty d and a val, where an argument without a value is written as
            // an empty string. Two arguments, the first holding "a" and the second empty, give
            // entries with val "a" and val "".
            if (result.Text is StringFormatValueWrapper) {
                List<object> items = new List<object>();
                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values) {
                    items.Add(new {
                                      d = string.Empty,
                                      val = value.HasValue ? value.Value : string.Empty
                                  });
                }
                
                // JsonHelper serializes the argument list into a form that can go in an HTML
                // attribute, and the result is stored on the span under data-sentencevalues. Spans
                // whose text is not a wrapper get no such attribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
            }
            // Only an enabled field gets a node identifier. The identifier name must stay
            // identical to the span Id above, so a change to one format string needs the same
            // change to the other.
            if (item.HasValue && item.Value.MultiLanguageCode != null && item.Value.MultiLanguageCode.IsEnabled) {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.MultiLanguageCode);
                identifier.Name = string.Format("spnLabelMultiLanguageCode_{0}", rowIdxMathFunctionVariables);
                item.Value.MultiLanguageCode.NodeId = identifier;
            }
            return result;
        }
        
        /// <summary>
        /// Produces the definition span for the row, bound to MultiLanguageLabel and parented to
        /// the definition column. It follows the same steps as the code span, with an Id such as
        /// "tdDefinitionColP2Gen_spnDefinition_0" for row 0.
        /// </summary>
        public virtual MVCViewSpan InitializeDefinitionColP2GenDefinitionElement(MVCViewElement definitionColColumn, global::AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables) {
            MVCViewSpan result = new MVCViewSpan(null) {
                        Controller = this,
                        Id = string.Format("tdDefinitionColP2Gen_spnDefinition_{0}", rowIdxMathFunctionVariables),
                        ValueNode = () => item.Value.MultiLanguageLabel,
                        ParentElement = definitionColColumn,
                        Text = item.HasValue && item.Value.MultiLanguageLabel.HasValue ? item.Value.MultiLanguageLabel : null,
                    };
            // The label's format arguments are serialized here in the same way, with arguments
            // that have no value written as empty strings.
            if (result.Text is StringFormatValueWrapper) {
                List<object> items = new List<object>();
                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values) {
                    items.Add(new {
                                      d = string.Empty,
                                      val = value.HasValue ? value.Value : string.Empty
                                  });
                }
                
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
            }
            // The identifier is attached to the MultiLanguageLabel node itself, under the same
            // name as the span Id.
            if (item.HasValue && item.Value.MultiLanguageLabel != null && item.Value.MultiLanguageLabel.IsEnabled) {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.MultiLanguageLabel);
                identifier.Name = string.Format("tdDefinitionColP2Gen_spnDefinition_{0}", rowIdxMathFunctionVariables);
                item.Value.MultiLanguageLabel.NodeId = identifier;
            }
            return result;
        }
        
        /// <summary>
        /// Produces the value assignment span for the row. Unlike the two methods above, it
        /// registers a screen code and builds a constructor key from the current enumeration value.
        /// </summary>
        public virtual MVCViewSpan InitializeValueAssignmentP2GenValueAssignmentElement(MVCViewElement valueAssignmentColumn, global::AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables) {
            // AddIfNew adds the screen code to the controller's IncludedScreenCodes only once,
            // however many rows call this method.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ValueAssignmentType");
            // The key is the registered screen code, a dot and the ToString text of the field's
            // value. This reads ValueAssignment.Value before any of the HasValue checks used for
            // Text.
            MVCViewSpan result = new MVCViewSpan("Marketplace.TenderingSupport.ValueAssignmentType." + item.Value.ValueAssignment.Value.ToString()) {
                        Controller = this,
                        Id = string.Format("tdValueAssignmentP2Gen_spnValueAssignment_{0}", rowIdxMathFunctionVariables),
                        ValueNode = () => item.Value.ValueAssignment,
                        ParentElement = valueAssignmentColumn,
                        Text = item.HasValue && item.Value.ValueAssignment.HasValue ? item.Value.ValueAssignment : null,
                    };
            // The value assignment's format arguments, if it has any, go into the
            // data-sentencevalues attribute as in the methods above.
            if (result.Text is StringFormatValueWrapper) {
                List<object> items = new List<object>();
                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values) {
                    items.Add(new {
                                      d = string.Empty,
                                      val = value.HasValue ? value.Value : string.Empty
                                  });
                }
                
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
            }
            // The name given to the identifier matches the span Id, for example
            // "tdValueAssignmentP2Gen_spnValueAssignment_2" for row 2.
            if (item.HasValue && item.Value.ValueAssignment != null && item.Value.ValueAssignment.IsEnabled) {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.ValueAssignment);
                identifier.Name = string.Format("tdValueAssignmentP2Gen_spnValueAssignment_{0}", rowIdxMathFunctionVariables);
                item.Value.ValueAssignment.NodeId = identifier;
            }
            return result;
        }
        
        /// <summary>
        /// Produces the data type span for the row. It has the same structure as the value
        /// assignment method but uses the VariableDataType screen code and the DataType field.
        /// </summary>
        public virtual MVCViewSpan InitializeVariableDataTypeP2GenDataTypeElement(MVCViewElement variableDataTypeColumn, global::AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables) {
            // Repeated calls for later rows leave IncludedScreenCodes unchanged after the first
            // one, because AddIfNew adds the code only when it is new.
            IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.VariableDataType");
            // The constructor key is "Marketplace.TenderingSupport.VariableDataType." followed by
            // the ToString text of DataType.Value, which is read without a HasValue check.
            MVCViewSpan result = new MVCViewSpan("Marketplace.TenderingSupport.VariableDataType." + item.Value.DataType.Value.ToString()) {
                        Controller = this,
                        Id = string.Format("tdVariableDataTypeP2Gen_spnDataType_{0}", rowIdxMathFunctionVariables),
                        ValueNode = () => item.Value.DataType,
                        ParentElement = variableDataTypeColumn,
                        Text = item.HasValue && item.Value.DataType.HasValue ? item.Value.DataType : null,
                    };
            // Only a wrapped text produces the data-sentencevalues attribute. A null or plain Text
            // skips this block.
            if (result.Text is StringFormatValueWrapper) {
                List<object> items = new List<object>();
                StringFormatValueWrapper wrapper = result.Text as StringFormatValueWrapper;
                foreach (var value in wrapper.Values) {
                    items.Add(new {
                                      d = string.Empty,
                                      val = value.HasValue ? value.Value : string.Empty
                                  });
                }
                
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
            }
            // The identifier attaches only when the row has a value and DataType is non-null and
            // enabled. A disabled field keeps whatever NodeId it already had.
            if (item.HasValue && item.Value.DataType != null && item.Value.DataType.IsEnabled) {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.DataType);
                identifier.Name = string.Format("tdVariableDataTypeP2Gen_spnDataType_{0}", rowIdxMathFunctionVariables);
                item.Value.DataType.NodeId = identifier;
            }
            // The caller receives the span. The node identifier, if one was set, stays on the
            // model field and not on the span.
            return result;
        }
    }
}
