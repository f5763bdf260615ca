using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.References;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Dto;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    /// <summary>
    /// Front Public Annual Purchasing Plan Edit Controller.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Factory Method, used for building the view model element with Id "Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDueDateSpan1@".
        /// </summary>
        /// <param name="gridAcqDueDateColumnColumn">
        /// View model element. Got from its parent via lexical lookup.        
        /// </param>
        /// <param name="item">
        /// Value node of type {AcquisitionsSupplierSearchQueryResultSetModel}. It comes from the iteration element.
        /// </param>                
        /// <param name="rowIdxTempAcqGrid">
        /// Context variable. It comes from the iteration element.
        /// </param> 
        /// <returns>
        /// Returns a model of type <see cref="MVCViewSpan" />.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqDueDateSpan1Element(MVCViewElement gridAcqDueDateColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Registers the month list-of-values screen code so its texts are available when this
            // span's key is resolved. AddIfNew keeps a single entry, even though this runs once
            // per grid row.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
            // The span key is the month list prefix joined with the due-date node, so the rendered
            // text depends on the node's string form. For example, a node that renders as "3"
            // gives "CommonLibrary.Common.MonthLOV.3". A null node leaves only the prefix with its
            // trailing dot.
            var communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan1 = new MVCViewSpan(string.Concat("CommonLibrary.Common.MonthLOV.", item.Value.ExpectedDueDateReceivingReplies))
            {
                Controller = this
                , Id = string.Format("spnGridAcqDueDateSpan1_{0}",rowIdxTempAcqGrid)
                ,
                ValueNode = () => item.Value.ExpectedDueDateReceivingReplies
                , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => ((item.Value.ExpectedDueDateReceivingReplies.Value != null) && item.Value.ExpectedDueDateReceivingReplies.Value.HasValue))
                ,
                ParentElement = gridAcqDueDateColumnColumn
            };
            // Text is set only when the row exists and has a due date. Otherwise it stays null,
            // and the placeholder span of this column covers the empty case.
            communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan1.Text = ((item.HasValue && (item.Value.ExpectedDueDateReceivingReplies.HasValue == true)) ? item.Value.ExpectedDueDateReceivingReplies : null);
            // Only a format wrapper carries parameters. A plain value or null skips the attribute
            // entirely.
            if (communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan1.Text is StringFormatValueWrapper)
            {
                // Each parameter is paired with an empty key. A missing value becomes an empty
                // string, so the parameter count and order stay the same as in the format.
                var parameterList = new List<object>();
                var stringFormatValue = communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> iValueWrapper in stringFormatValue.Values)
                {
                    parameterList.Add(new { key = string.Empty, value = (iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty) });
                }
                // The parameter list is serialized for use in an HTML attribute, so client script
                // can rebuild the sentence from its values.
                communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            // The due-date node is linked to this span only for an existing, non-null, enabled
            // node. Disabled nodes keep whatever identifier they already had.
            if (item.HasValue && (item.Value.ExpectedDueDateReceivingReplies != null) && item.Value.ExpectedDueDateReceivingReplies.IsEnabled)
            {
                // The identifier name matches the span Id, including the row suffix, so the value
                // node and the rendered cell refer to the same row.
                var identifier0 = new MVCViewElementNodeIdentifier(item.Value.ExpectedDueDateReceivingReplies);
                identifier0.Name = string.Format("spnGridAcqDueDateSpan1_{0}",rowIdxTempAcqGrid);
                item.Value.ExpectedDueDateReceivingReplies.NodeId = identifier0;
            }
            return communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan1;
        }
        
        /// <summary>
        /// Factory Method, used for building the view model element with Id "Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDueDateSpan2@".
        /// </summary>
        /// <param name="gridAcqDueDateColumnColumn">
        /// View model element. Got from its parent via lexical lookup.        
        /// </param>
        /// <param name="item">
        /// Value node of type {AcquisitionsSupplierSearchQueryResultSetModel}. It comes from the iteration element.
        /// </param>                
        /// <param name="rowIdxTempAcqGrid">
        /// Context variable. It comes from the iteration element.
        /// </param> 
        /// <returns>
        /// Returns a model of type <see cref="MVCViewSpan" />.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqDueDateSpan2Element(MVCViewElement gridAcqDueDateColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // This placeholder is built from its own element key rather than from the row's value,
            // so it shows the same text on every row.
            var communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan2 = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDueDateSpan2@")
            {
                Controller = this
                , Id = string.Format("spnGridAcqDueDateSpan2_{0}",rowIdxTempAcqGrid)
                , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => ((item.Value.ExpectedDueDateReceivingReplies.Value == null) || (item.Value.ExpectedDueDateReceivingReplies.Value.HasValue == false)))
                ,
                ParentElement = gridAcqDueDateColumnColumn
                ,
                HelpText = new StringValueWrapper("-")
                ,
                Title = new StringValueWrapper("-")
                ,
                Text = new StringValueWrapper("-")
            };
            // Text here is always a plain string wrapper, so this branch does not add the
            // attribute for the "-" placeholder. It follows the same shape as the other spans.
            if (communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan2.Text is StringFormatValueWrapper)
            {
                var parameterList = new List<object>();
                var stringFormatValue = communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan2.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> iValueWrapper in stringFormatValue.Values)
                {
                    parameterList.Add(new { key = string.Empty, value = (iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty) });
                }
                communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            // This span's visibility is the exact negation of the due-date span's visibility. In
            // each row, exactly one of the two is shown: the month or "-".
            return communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDueDateSpan2;
        }
        
        /// <summary>
        /// Factory Method, used for building the view model element with Id "Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDurationSpan1@".
        /// </summary>
        /// <param name="gridAcqDurationColumnColumn">
        /// View model element. Got from its parent via lexical lookup.        
        /// </param>
        /// <param name="item">
        /// Value node of type {AcquisitionsSupplierSearchQueryResultSetModel}. It comes from the iteration element.
        /// </param>                
        /// <param name="rowIdxTempAcqGrid">
        /// Context variable. It comes from the iteration element.
        /// </param> 
        /// <returns>
        /// Returns a model of type <see cref="MVCViewSpan" />.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqDurationSpan1Element(MVCViewElement gridAcqDurationColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The duration is shown as plain text with no list-of-values prefix, unlike the due
            // date and the unit.
            var communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan1 = new MVCViewSpan()
            {
                Controller = this
                , Id = string.Format("spnGridAcqDurationSpan1_{0}",rowIdxTempAcqGrid)
                ,
                ValueNode = () => item.Value.ExpectedDuration
                , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => ((item.Value.ExpectedDuration != null) && (object.Equals(item.Value.ExpectedDuration,string.Empty) == false)))
                ,
                ParentElement = gridAcqDurationColumnColumn
            };
            // Text is set only when the row exists and the duration has a value. Otherwise it
            // stays null.
            communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan1.Text = ((item.HasValue && (item.Value.ExpectedDuration.HasValue == true)) ? item.Value.ExpectedDuration : null);
            // The attribute is added only for a format wrapper, the same as for the other spans of
            // this grid.
            if (communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan1.Text is StringFormatValueWrapper)
            {
                var parameterList = new List<object>();
                var stringFormatValue = communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan1.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> iValueWrapper in stringFormatValue.Values)
                {
                    parameterList.Add(new { key = string.Empty, value = (iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty) });
                }
                communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            // The duration node is linked to this span only when it exists and is enabled. This
            // keeps row-specific naming off disabled nodes.
            if (item.HasValue && (item.Value.ExpectedDuration != null) && item.Value.ExpectedDuration.IsEnabled)
            {
                // The name carries the row index. For example, row 2 gives
                // "spnGridAcqDurationSpan1_2", which keeps identifiers unique across rows.
                var identifier0 = new MVCViewElementNodeIdentifier(item.Value.ExpectedDuration);
                identifier0.Name = string.Format("spnGridAcqDurationSpan1_{0}",rowIdxTempAcqGrid);
                item.Value.ExpectedDuration.NodeId = identifier0;
            }
            return communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan1;
        }
        
        /// <summary>
        /// Factory Method, used for building the view model element with Id "Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDurationSpan2@".
        /// </summary>
        /// <param name="gridAcqDurationColumnColumn">
        /// View model element. Got from its parent via lexical lookup.        
        /// </param>
        /// <param name="item">
        /// Value node of type {AcquisitionsSupplierSearchQueryResultSetModel}. It comes from the iteration element.
        /// </param>                
        /// <param name="rowIdxTempAcqGrid">
        /// Context variable. It comes from the iteration element.
        /// </param> 
        /// <returns>
        /// Returns a model of type <see cref="MVCViewSpan" />.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqDurationSpan2Element(MVCViewElement gridAcqDurationColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // This span is the separator between the duration and its unit. Its visibility
            // requires both a duration with a value and a non-empty unit, so the separator never
            // appears next to only one of them.
            var communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan2 = new MVCViewSpan()
            {
                Controller = this
                , Id = string.Format("spnGridAcqDurationSpan2_{0}",rowIdxTempAcqGrid)
                , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => ((item.Value.ExpectedDuration != null) && item.Value.ExpectedDuration.HasValue && (object.Equals(item.Value.ExpectedDuration,string.Empty) == false) && (item.Value.ExpectedDurationUnit != null) && (object.Equals(item.Value.ExpectedDurationUnit,string.Empty) == false)))
                ,
                ParentElement = gridAcqDurationColumnColumn
                ,
                Text = new StringValueWrapper("&nbsp;")
            };
            // The separator text is a plain string wrapper, so this block adds no attribute for
            // it.
            if (communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan2.Text is StringFormatValueWrapper)
            {
                var parameterList = new List<object>();
                var stringFormatValue = communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan2.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> iValueWrapper in stringFormatValue.Values)
                {
                    parameterList.Add(new { key = string.Empty, value = (iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty) });
                }
                communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            // The separator is returned without a value node or node identifier, because it shows
            // no row data.
            return communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan2;
        }
        
        /// <summary>
        /// Factory Method, used for building the view model element with Id "Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqDurationSpan3@".
        /// </summary>
        /// <param name="gridAcqDurationColumnColumn">
        /// View model element. Got from its parent via lexical lookup.        
        /// </param>
        /// <param name="item">
        /// Value node of type {AcquisitionsSupplierSearchQueryResultSetModel}. It comes from the iteration element.
        /// </param>                
        /// <param name="rowIdxTempAcqGrid">
        /// Context variable. It comes from the iteration element.
        /// </param> 
        /// <returns>
        /// Returns a model of type <see cref="MVCViewSpan" />.
        /// </returns>
        public virtual MVCViewSpan InitializeGridAcqDurationSpan3Element(MVCViewElement gridAcqDurationColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Registers the duration unit list-of-values screen code once per controller, so the
            // unit key below can be resolved.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ExpectedDurationUnitLOV");
            // The key joins the unit list prefix with the unit node, so the shown label depends on
            // the node's string form. For example, a node that renders as "M" gives
            // "CommonLibrary.Common.ExpectedDurationUnitLOV.M".
            var communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan3 = new MVCViewSpan(string.Concat("CommonLibrary.Common.ExpectedDurationUnitLOV.", item.Value.ExpectedDurationUnit))
            {
                Controller = this
                , Id = string.Format("spnGridAcqDurationSpan3_{0}",rowIdxTempAcqGrid)
                ,
                ValueNode = () => item.Value.ExpectedDurationUnit
                , IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => ((item.Value.ExpectedDurationUnit == null) || object.Equals(item.Value.ExpectedDurationUnit,string.Empty)) == false)
                ,
                ParentElement = gridAcqDurationColumnColumn
            };
            // Text is set only when the row exists and the unit has a value. Otherwise it stays
            // null.
            communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan3.Text = ((item.HasValue && (item.Value.ExpectedDurationUnit.HasValue == true)) ? item.Value.ExpectedDurationUnit : null);
            // The attribute is added only for a format wrapper. A plain unit value skips it.
            if (communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan3.Text is StringFormatValueWrapper)
            {
                var parameterList = new List<object>();
                var stringFormatValue = communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan3.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> iValueWrapper in stringFormatValue.Values)
                {
                    parameterList.Add(new { key = string.Empty, value = (iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty) });
                }
                communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            // The unit node is linked only when it exists and is enabled, just as for the due date
            // and the duration.
            if (item.HasValue && (item.Value.ExpectedDurationUnit != null) && item.Value.ExpectedDurationUnit.IsEnabled)
            {
                var identifier0 = new MVCViewElementNodeIdentifier(item.Value.ExpectedDurationUnit);
                // The name uses the span3 Id with the row suffix, so the unit node maps to its own
                // cell and not to the duration cell in the same row.
                identifier0.Name = string.Format("spnGridAcqDurationSpan3_{0}",rowIdxTempAcqGrid);
                item.Value.ExpectedDurationUnit.NodeId = identifier0;
            }
            return communitAppAnnualPurchasingPlanEditPublicSpnGridAcqDurationSpan3;
        }
    }
}
