/*
 * Builds the span view elements for three per-row cells of the acquisitions grid: the budget-value
 * placeholder, the future-budget-required flag and the future-budget state. Each method takes the
 * cell's parent element, the row's value node and the row index. It gives the span a row-suffixed
 * Id, a parent and a visibility test that reads the row node only when it is evaluated. Paired
 * spans use opposite visibility tests, so a cell shows either the value or a "-" placeholder. Text
 * must be set before the sentence-value step, because that step reads it, and enabled nodes get a
 * NodeId named after their span.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extentions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extentions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utilities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.DocumentsManager.Enums;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Community.App;
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.Mvc.Community.App.Models.Generated;
    using AlneDex.Mvc.Community.App.Controllers.Generated;
    using AlneDex.Mvc.Community.App.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Instances;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;

    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase
<global::AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        
        /// <summary>
        ///  P2DSETUP_ELEMENT_CONFIGURATION_1 
        /// Configures the Expected Value Actual Budget Span2 element that is used in the Template Generated Acquisitions (temp)
        /// </summary>
        /// <returns>Returns the configured Expected Value Actual Budget Span2 element</returns>
        public virtual MVCViewSpan InitializeGridAcqValueInActualBudgetSpan2Element(
        Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent
, global::AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item
, System.Int32 rowIdxTempAcqGrid)
        {
            // A single "-" wrapper instance is shared by HelpText, Title and Text below, so all
            // three show the same dash.
            StringValueWrapper defaultValue = new StringValueWrapper("-");
            
            // Span element.
            MVCViewSpan spnGridAcqValueInActualBudgetSpan2 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqValueInActualBudgetSpan2@");
            spnGridAcqValueInActualBudgetSpan2.Controller = this;
            // The row index makes Ids unique across rows; for example, row 4 yields
            // "spnGridAcqValueInActualBudgetSpan2_4".
            spnGridAcqValueInActualBudgetSpan2.Id = string.Format("spnGridAcqValueInActualBudgetSpan2_{0}", rowIdxTempAcqGrid);
            spnGridAcqValueInActualBudgetSpan2.CssClass = "FloatRightImportant";
            
            // The placeholder is visible when the budget node is missing or holds no value, so it
            // stands in for an empty budget cell. The delegate runs when visibility is read, not
            // when the span is built.
            spnGridAcqValueInActualBudgetSpan2.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedValueActualBudget == null || !item.Value.ExpectedValueActualBudget.HasValue);
            spnGridAcqValueInActualBudgetSpan2.ParentElement = parent;
            spnGridAcqValueInActualBudgetSpan2.HelpText = defaultValue;
            spnGridAcqValueInActualBudgetSpan2.Title = defaultValue;
            
            // Text has to be assigned before the type check below, which inspects it.
            spnGridAcqValueInActualBudgetSpan2.Text = defaultValue;
            MVCViewSpan returnValue = spnGridAcqValueInActualBudgetSpan2;

            // The sentence-value attribute is only built when Text is a StringFormatValueWrapper.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var stringFormatValueWrapper = (returnValue.Text as StringFormatValueWrapper);

                // Each format value becomes one entry with an empty Value and a SentenceValue
                // holding the value, or an empty string when it has none. For example, values "a"
                // and an empty one give [{"", "a"}, {"", ""}].
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Value = "",
                        SentenceValue = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The list is stored as a data-sentencevalues attribute on the span, encoded by
                // JsonHelper for use inside HTML.
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            // returnValue and the local span are the same object, so either could be returned.
            return returnValue;
        }
        
        /// <summary>
        ///  P2DSETUP_ELEMENT_CONFIGURATION_1 
        /// Configures the FutureBudgetRequired Span1 element that is used in the Template  Generated Acquisitions (temp)
        /// </summary>
        /// <returns>Returns the configured FutureBudgetRequired Span1 element</returns>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetSpan1Element(
        Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqFutureBudgetColumnColumn
, global::AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item
, System.Int32 rowIdxTempAcqGrid)
        {
            // Span element.
            MVCViewSpan spnGridAcqFutureBudgetSpan1 = new MVCViewSpan();
            spnGridAcqFutureBudgetSpan1.Controller = this;
            // This Id format is reused for nodeId.Name further down, so both strings must change
            // together.
            spnGridAcqFutureBudgetSpan1.Id = string.Format("spnGridAcqFutureBudgetSpan1_{0}", rowIdxTempAcqGrid);
            // ValueNode is a lambda, so the row's node is read when the span evaluates it rather
            // than copied here.
            spnGridAcqFutureBudgetSpan1.ValueNode = () => item.Value.FutureBudgetRequired;
            
            // This is visible only when the node is not null and has a value.
            // Span2 uses the opposite test, so for a given row one of the two spans shows a value
            // and the other shows the dash.
            spnGridAcqFutureBudgetSpan1.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.FutureBudgetRequired != null && item.Value.FutureBudgetRequired.HasValue);
            spnGridAcqFutureBudgetSpan1.ParentElement = gridAcqFutureBudgetColumnColumn;
            MVCViewSpan returnValue = spnGridAcqFutureBudgetSpan1;
            // The outer test picks null Text when the row or the flag node has no value. Otherwise
            // the inner test picks a translated label by the flag's boolean: true gives
            // "Global.Actions.Yes" with default "Yes", and false gives "Global.Actions.No" with
            // default "No".
            returnValue.Text = (item.HasValue && item.Value.FutureBudgetRequired.HasValue ? item.Value.FutureBudgetRequired.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Yes") } :
            new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("No") } : null);

            // A TranslatorValueWrapper or null Text enters this block only if it is also a
            // StringFormatValueWrapper.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var stringFormatValueWrapper = (returnValue.Text as StringFormatValueWrapper);

                foreach (var value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Value = "",
                        SentenceValue = value.HasValue ? value.Value : string.Empty
                    });
                }

                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // Only rows whose flag node exists and is enabled get a NodeId; a disabled or missing
            // node is left unchanged.
            if (item.HasValue && item.Value.FutureBudgetRequired != null && (item.Value.FutureBudgetRequired.IsEnabled))
            {
                // The identifier is built from the node itself, then named after this span's Id.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.FutureBudgetRequired);
                // The Id used by the AnnualPurchasingPlanEditSupplierController for editing the node item.Value.FutureBudgetRequired
                nodeId.Name = string.Format("spnGridAcqFutureBudgetSpan1_{0}", rowIdxTempAcqGrid);
                 // The assignment writes onto the row's model node, so it persists beyond this
                 // span.
                 item.Value.FutureBudgetRequired.NodeId = nodeId;
            }
            // This returns the same instance that returnValue refers to.
            return spnGridAcqFutureBudgetSpan1;
        }
        
        /// <summary>
        ///  P2DSETUP_ELEMENT_CONFIGURATION_1 
        /// Configures the FutureBudgetRequired Span2 element that is used in the Template  Generated Acquisitions (temp)
        /// </summary>
        /// <returns>Returns the configured FutureBudgetRequired Span2 element</returns>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetSpan2Element(
        Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqFutureBudgetColumnColumn
, global::AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item
, System.Int32 rowIdxTempAcqGrid)
        {
            // As in the budget placeholder, this one dash wrapper fills HelpText, Title and Text.
            StringValueWrapper defaultValue = new StringValueWrapper("-");
            
            // Span element.
            MVCViewSpan spnGridAcqFutureBudgetSpan2 = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqFutureBudgetSpan2@");
            spnGridAcqFutureBudgetSpan2.Controller = this;
            spnGridAcqFutureBudgetSpan2.Id = string.Format("spnGridAcqFutureBudgetSpan2_{0}", rowIdxTempAcqGrid);
            
            // This test is the exact negation of Span1's: it is true when the flag node is null or
            // has no value.
            spnGridAcqFutureBudgetSpan2.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.FutureBudgetRequired == null || !item.Value.FutureBudgetRequired.HasValue);
            spnGridAcqFutureBudgetSpan2.ParentElement = gridAcqFutureBudgetColumnColumn;
            spnGridAcqFutureBudgetSpan2.HelpText = defaultValue;
            spnGridAcqFutureBudgetSpan2.Title = defaultValue;
            
            // Text is set before the sentence-value check below, because that check reads it.
            spnGridAcqFutureBudgetSpan2.Text = defaultValue;
            MVCViewSpan returnValue = spnGridAcqFutureBudgetSpan2;

            // This handles sentence values the same way as the other spans and runs only for a
            // StringFormatValueWrapper.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var stringFormatValueWrapper = (returnValue.Text as StringFormatValueWrapper);

                foreach (var value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Value = "",
                        SentenceValue = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The serialized entries are written to the same data-sentencevalues attribute key
                // that the other spans use.
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            return returnValue;
        }
        
        /// <summary>
        ///  P2DSETUP_ELEMENT_CONFIGURATION_1 
        /// Configures the FutureBudgetState Span1 element that is used in the Template  Generated Acquisitions (temp)
        /// </summary>
        /// <returns>Returns the configured FutureBudgetState Span1 element</returns>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetStateSpan1Element(
        Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqFutureBudgetStateColumnColumn
, global::AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item
, System.Int32 rowIdxTempAcqGrid)
        {
            // Registers the state list's screen code on the controller before a span whose key
            // uses that prefix is built; this call runs once for each row rendered.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.FutureBudgetStateLOV");
            // Span element.
            MVCViewSpan spnGridAcqFutureBudgetStateSpan1 = new MVCViewSpan($"CommonLibrary.Common.FutureBudgetStateLOV.{item.Value.FutureBudgetState}");
            spnGridAcqFutureBudgetStateSpan1.Controller = this;
            spnGridAcqFutureBudgetStateSpan1.Id = string.Format("spnGridAcqFutureBudgetStateSpan1_{0}", rowIdxTempAcqGrid);
            // The row's state node is read lazily through the lambda, like the flag span's
            // ValueNode.
            spnGridAcqFutureBudgetStateSpan1.ValueNode = () => item.Value.FutureBudgetState;
            
            // The span shows only when the state holds a value and that value does not equal the
            // empty string.
            spnGridAcqFutureBudgetStateSpan1.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.FutureBudgetState.Value.HasValue && !object.Equals(item.Value.FutureBudgetState.Value, String.Empty));
            spnGridAcqFutureBudgetStateSpan1.ParentElement = gridAcqFutureBudgetStateColumnColumn;
            MVCViewSpan returnValue = spnGridAcqFutureBudgetStateSpan1;
            // Text is the state node itself when both the row and the state have values, and null
            // otherwise.
            returnValue.Text = (item.HasValue && item.Value.FutureBudgetState.HasValue ? item.Value.FutureBudgetState : null);

            // This builds the sentence values from Text only when it is a
            // StringFormatValueWrapper.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                var list = new List<object>();
                var stringFormatValueWrapper = (returnValue.Text as StringFormatValueWrapper);

                foreach (var value in stringFormatValueWrapper.Values)
                {
                    list.Add(new
                    {
                        Value = "",
                        SentenceValue = value.HasValue ? value.Value : string.Empty
                    });
                }

                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            // A NodeId is attached only for an existing, enabled state node; the name repeats the
            // Id format from the start of the method.
            if (item.HasValue && item.Value.FutureBudgetState != null && (item.Value.FutureBudgetState.IsEnabled))
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.FutureBudgetState);
                // The Id used by the AnnualPurchasingPlanEditSupplierController for editing the node item.Value.FutureBudgetState
                nodeId.Name = string.Format("spnGridAcqFutureBudgetStateSpan1_{0}", rowIdxTempAcqGrid);
                 item.Value.FutureBudgetState.NodeId = nodeId;
            }
            // The span is returned whether or not a NodeId was attached.
            return spnGridAcqFutureBudgetStateSpan1;
        }
    }
}
