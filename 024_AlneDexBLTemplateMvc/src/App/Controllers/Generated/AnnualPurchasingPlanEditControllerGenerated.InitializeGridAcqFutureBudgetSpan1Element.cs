using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Modals;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Sessions;
using Fenlalio.CommonLibrary.Common.Subscription;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib.FileStorage;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Newtonsoft.Json;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Controller base class for view Annual Purchasing Plan Edit
    /// </summary>
    /// <remarks>
    /// This class is generated based on DocumentController template.
    /// It contains common Business Line functionality for the screen, which shouldn't be changed.
    /// Screen specific controller logic, is to be placed in the actual derived class.
    /// </remarks>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {

        /// <summary>
        /// Configures attributes and properties for span element spnGridAcqFutureBudgetSpan1
        /// </summary>
        /// <param name="gridAcqFutureBudgetColumnColumn">
        /// Parent UI element
        /// </param>
        /// <param name="item">
        /// Item from the node list, the element belongs to
        /// </param>
        /// <param name="rowIdxTempAcqGrid">
        /// Row index of item in the node list, the element belongs to
        /// </param>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetSpan1Element(MVCViewElement gridAcqFutureBudgetColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, System.Int32 rowIdxTempAcqGrid)
        {
            // The visibility delegate reads the row at render time, while Text is fixed here when
            // the span is built. The visibility test is "not null and has a value", the reverse of
            // Span2's, but Text also needs item.HasValue; otherwise Text is null.
            // A true value picks the global "Yes" sentence and a false value picks "No", each with
            // an English default.
            var ele = new MVCViewSpan()
            {
            Controller = this, // Indicates controller that provides context for element evaluation.
            Id = string.Format("spnGridAcqFutureBudgetSpan1_{0}", rowIdxTempAcqGrid), // Constant identifier from the markup.
            ValueNode = () => item.Value.FutureBudgetRequired, // Specific node model item from the underlying model for the element.
            IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate() { return (item.Value.FutureBudgetRequired != null && item.Value.FutureBudgetRequired.HasValue); }), // Specifies visibility of element in form of value wrapper.
            ParentElement = gridAcqFutureBudgetColumnColumn, // Reference to parent UI component
            Text = (item.HasValue && item.Value.FutureBudgetRequired.HasValue) ? ( item.Value.FutureBudgetRequired.Value == true ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Global, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Global, DefaultValue = new StringValueWrapper("No") } ) : null, // Specifies default rendering value for element
            };
            // This block runs only when Text is a StringFormatValueWrapper. Each format value
            // becomes a pair with an empty key, and a missing value is written as an empty string.
            // The list is serialized as JSON into the data-sentencevalues attribute so the page
            // keeps the sentence arguments.
            if (ele.Text is StringFormatValueWrapper)
            {
                List<object> logValues = new List<object>();
                StringFormatValueWrapper sValues = ele.Text as StringFormatValueWrapper;
                foreach(var v in sValues.Values)
                    logValues.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
                ele.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(logValues);
            }
            // A node identifier is attached only to an enabled node of a row that has a value. Its
            // name is the same row-suffixed string as the span Id, so the node and the span share
            // one name. For example, row 3 gives "spnGridAcqFutureBudgetSpan1_3".
            if (item.HasValue && item.Value.FutureBudgetRequired != null && item.Value.FutureBudgetRequired.IsEnabled)
            {
                // Setting NodeId changes the model node itself, not only the span.
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.FutureBudgetRequired);
                nodeId.Name = string.Format("spnGridAcqFutureBudgetSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.FutureBudgetRequired.NodeId = nodeId;
            }
            return ele;
        }

        /// <summary>
        /// Configures attributes and properties for span element spnGridAcqFutureBudgetSpan2
        /// </summary>
        /// <param name="gridAcqFutureBudgetColumnColumn">
        /// Parent UI element
        /// </param>
        /// <param name="item">
        /// Item from the node list, the element belongs to
        /// </param>
        /// <param name="rowIdxTempAcqGrid">
        /// Row index of item in the node list, the element belongs to
        /// </param>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetSpan2Element(MVCViewElement gridAcqFutureBudgetColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, System.Int32 rowIdxTempAcqGrid)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so the placeholder dash
            // shows the same in all three.
            var strVal = new StringValueWrapper("-");
            // This dash cell is the counterpart of Span1 in the same column. It is visible when
            // the node is null or holds no value, which is the case where Span1 leaves its Text
            // null.
            var ele = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqFutureBudgetSpan2@")
            {
            Controller = this, // Indicates controller that provides context for element evaluation.
            Id = string.Format("spnGridAcqFutureBudgetSpan2_{0}", rowIdxTempAcqGrid), // Constant identifier from the markup.
            IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate() { return (item.Value.FutureBudgetRequired == null || item.Value.FutureBudgetRequired.HasValue == false); }), // Specifies visibility of element in form of value wrapper.
            ParentElement = gridAcqFutureBudgetColumnColumn, // Reference to parent UI component
            HelpText = strVal, // Specifies help text of element. Applicable to checkboxes.
            Title = strVal, // Specifies title of element.
            Text = strVal, // Specifies default rendering value for element
            };
            // This is the same sentence-value export as in Span1. With a plain StringValueWrapper
            // as Text, the block is skipped.
            if (ele.Text is StringFormatValueWrapper)
            {
                List<object> logValues = new List<object>();
                StringFormatValueWrapper sValues = ele.Text as StringFormatValueWrapper;
                foreach(var v in sValues.Values)
                    logValues.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
                ele.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(logValues);
            }
            return ele;
        }

        /// <summary>
        /// Configures attributes and properties for span element spnGridAcqFutureBudgetStateSpan1
        /// </summary>
        /// <param name="gridAcqFutureBudgetStateColumnColumn">
        /// Parent UI element
        /// </param>
        /// <param name="item">
        /// Item from the node list, the element belongs to
        /// </param>
        /// <param name="rowIdxTempAcqGrid">
        /// Row index of item in the node list, the element belongs to
        /// </param>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetStateSpan1Element(MVCViewElement gridAcqFutureBudgetStateColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, System.Int32 rowIdxTempAcqGrid)
        {
            // The list-of-values screen code is registered before the span is built, so the
            // translation scope for the state label is included with this screen. AddIfNew keeps
            // one entry no matter how many grid rows call this.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.FutureBudgetStateLOV");
            // The translation key is the list-of-values prefix joined with the row's state value.
            // For example, a state "X" gives "CommonLibrary.Common.FutureBudgetStateLOV.X". This
            // line reads item.Value without checking item.HasValue, unlike the Text line below.
            var ele = new MVCViewSpan("CommonLibrary.Common.FutureBudgetStateLOV." + item.Value.FutureBudgetState)
            {
            Controller = this, // Indicates controller that provides context for element evaluation.
            Id = string.Format("spnGridAcqFutureBudgetStateSpan1_{0}", rowIdxTempAcqGrid), // Constant identifier from the markup.
            ValueNode = () => item.Value.FutureBudgetState, // Specific node model item from the underlying model for the element.
            IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate() { return (item.Value.FutureBudgetState != null && !object.Equals(item.Value.FutureBudgetState, "")); }), // Specifies visibility of element in form of value wrapper.
            ParentElement = gridAcqFutureBudgetStateColumnColumn, // Reference to parent UI component
            Text = item.HasValue && item.Value.FutureBudgetState.HasValue ? item.Value.FutureBudgetState : null, // Specifies default rendering value for element
            };
            // This is the same sentence-value export as in the other spans: empty keys, and
            // missing values written as empty strings.
            if (ele.Text is StringFormatValueWrapper)
            {
                List<object> logValues = new List<object>();
                StringFormatValueWrapper sValues = ele.Text as StringFormatValueWrapper;
                foreach(var v in sValues.Values)
                    logValues.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
                ele.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(logValues);
            }
            // As in Span1, only an enabled state node of a row with a value gets an identifier
            // named after this span's row Id.
            if (item.HasValue && item.Value.FutureBudgetState != null && item.Value.FutureBudgetState.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.FutureBudgetState);
                nodeId.Name = string.Format("spnGridAcqFutureBudgetStateSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.FutureBudgetState.NodeId = nodeId;
            }
            return ele;
        }

        /// <summary>
        /// Configures attributes and properties for span element spnGridAcqFutureBudgetStateSpan2
        /// </summary>
        /// <param name="gridAcqFutureBudgetStateColumnColumn">
        /// Parent UI element
        /// </param>
        /// <param name="item">
        /// Item from the node list, the element belongs to
        /// </param>
        /// <param name="rowIdxTempAcqGrid">
        /// Row index of item in the node list, the element belongs to
        /// </param>
        public virtual MVCViewSpan InitializeGridAcqFutureBudgetStateSpan2Element(MVCViewElement gridAcqFutureBudgetStateColumnColumn, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, System.Int32 rowIdxTempAcqGrid)
        {
            // The dash is shared by HelpText, Title and Text.
            var strVal = new StringValueWrapper("-");
            // This placeholder is shown when the state is null or equals the empty string, which
            // is the reverse of Span1's visibility test in this column. Its Text is always the
            // dash.
            var ele = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqFutureBudgetStateSpan2@")
            {
            Controller = this, // Indicates controller that provides context for element evaluation.
            Id = string.Format("spnGridAcqFutureBudgetStateSpan2_{0}", rowIdxTempAcqGrid), // Constant identifier from the markup.
            IsVisible = new DelegateValueWrapper<System.Boolean?>(delegate() { return (item.Value.FutureBudgetState == null || object.Equals(item.Value.FutureBudgetState, "")); }), // Specifies visibility of element in form of value wrapper.
            ParentElement = gridAcqFutureBudgetStateColumnColumn, // Reference to parent UI component
            HelpText = strVal, // Specifies help text of element. Applicable to checkboxes.
            Title = strVal, // Specifies title of element.
            Text = strVal, // Specifies default rendering value for element
            };
            // This is the same sentence-value export; it runs only when Text is a
            // StringFormatValueWrapper.
            if (ele.Text is StringFormatValueWrapper)
            {
                List<object> logValues = new List<object>();
                StringFormatValueWrapper sValues = ele.Text as StringFormatValueWrapper;
                foreach(var v in sValues.Values)
                    logValues.Add(new { key = string.Empty, value = (v.HasValue ? v.Value : string.Empty) });
                ele.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(logValues);
            }
            return ele;
        }
    }

}
