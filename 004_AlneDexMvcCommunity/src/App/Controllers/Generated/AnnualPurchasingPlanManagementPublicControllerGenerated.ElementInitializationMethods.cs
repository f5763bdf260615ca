/*
 * Builds the per-row span elements for the begin-date and duration columns of the
 * acquisitions-needs grid. Each method takes the parent column element, the row's result-set node
 * and the row index, and returns a new span bound to this controller. Each span's Id gets the row
 * index as a suffix, so every row's span is distinct. The two begin-date spans have opposite
 * visibility tests: Span1 shows the date when it has a value, and Span2 shows a "-" placeholder
 * otherwise. Every method copies the parts of a StringFormatValueWrapper text into a
 * data-sentencevalues attribute, and the methods that bind a model value give that value a node
 * identifier when it is enabled.
 */
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.InputDataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
    { 
        #region Element Initialization Methods

        #region gridAcquisitionsNeeds.resultSet.*.BeginDateSpan1

		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsBeginDateSpan1Element(MVCViewElement gridAcquisitionsNeedsColumnBeginDateColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, Int32 rowIdxGridAcquisitionsNeeds)
        {
            MVCViewSpan res = null;

            // AddIfNew registers the month LOV screen code only once, however many rows call this
            // method.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
			// The span key is the month LOV prefix followed by the string form of the row's
			// BeginDate, so each month value gets its own key.
			res = new MVCViewSpan("CommonLibrary.Common.MonthLOV." + item.Value.BeginDate)
			{
				Controller = this,
				Id = String.Format("spnGridAcquisitionsNeedsBeginDateSpan1_{0}", rowIdxGridAcquisitionsNeeds),
				ValueNode = () => item.Value.BeginDate,
				IsVisible = new DelegateValueWrapper<Boolean?>(() => (item.Value.BeginDate != null && item.Value.BeginDate.HasValue)),
				ParentElement = gridAcquisitionsNeedsColumnBeginDateColumn,
			};
			// Text stays null when the row has no value or BeginDate is unset. Otherwise Text is
			// the BeginDate wrapper itself, not a copy of its current text.
			res.Text = item.HasValue && item.Value.BeginDate.HasValue ? item.Value.BeginDate : null;

			// A null Text fails this type test, so an empty row gets no data-sentencevalues
			// attribute.
			if( res.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<Object> items = new List<Object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textVal = (res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach( IValueWrapper<String> t in textVal.Values )
				{
					// Each format part becomes a key/value pair with an empty key, and an unset
					// part becomes an empty string. For example, parts "3" and unset give
					// [{key:"",value:"3"},{key:"",value:""}].
					items.Add(new { key = String.Empty, value = ( t.HasValue ) ? t.Value : String.Empty });
				}
				res.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
			}
			// Only an enabled BeginDate gets a node identifier. Its name matches the span Id, so
			// for row 2 it is "spnGridAcquisitionsNeedsBeginDateSpan1_2".
			if( item.HasValue && item.Value.BeginDate != null && item.Value.BeginDate.IsEnabled )
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.BeginDate);
				newNodeId.Name = String.Format("spnGridAcquisitionsNeedsBeginDateSpan1_{0}", rowIdxGridAcquisitionsNeeds);
				item.Value.BeginDate.NodeId = newNodeId;
			}
            return res;
        }

        #endregion

        #region gridAcquisitionsNeeds.resultSet.*.BeginDateSpan2

		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsBeginDateSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnBeginDateColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, Int32 rowIdxGridAcquisitionsNeeds)
        {
            MVCViewSpan res = null;

            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "-".
            StringValueWrapper oldValue = new StringValueWrapper(@"-");
			res = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAcquisitionsNeedsBeginDateSpan2@")
			{
				Controller = this,
				Id = String.Format("spnGridAcquisitionsNeedsBeginDateSpan2_{0}", rowIdxGridAcquisitionsNeeds),
				IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.BeginDate == null || !item.Value.BeginDate.HasValue),
				ParentElement = gridAcquisitionsNeedsColumnBeginDateColumn,
				HelpText = oldValue,
				Title = oldValue,
				Text = oldValue,
			};

			// Same serialization step as in the other spans. It has an effect only if the runtime
			// type of Text is a StringFormatValueWrapper.
			if( res.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<Object> items = new List<Object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textVal = (res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach( IValueWrapper<String> t in textVal.Values )
				{
					items.Add(new { key = String.Empty, value = ( t.HasValue ) ? t.Value : String.Empty });
				}
				res.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
			}
            return res;
        }

        #endregion

        #region gridAcquisitionsNeeds.resultSet.*.DurationSpan1

		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan1Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, Int32 rowIdxGridAcquisitionsNeeds)
        {
            MVCViewSpan res = null;

			// The span has no resource key, so its text comes directly from the ExpectedDuration
			// wrapper set below.
			res = new MVCViewSpan((string)null)
			{
				Controller = this,
				Id = String.Format("spnGridAcquisitionsNeedsDurationSpan1_{0}", rowIdxGridAcquisitionsNeeds),
				ValueNode = () => item.Value.ExpectedDuration,
				IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.HasValue),
				ParentElement = gridAcquisitionsNeedsColumnDurationColumn,
			};
			// Text is null when the row or ExpectedDuration has no value, which also skips the
			// attribute step that follows.
			res.Text = item.HasValue && item.Value.ExpectedDuration.HasValue ? item.Value.ExpectedDuration : null;

			if( res.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<Object> items = new List<Object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textVal = (res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach( IValueWrapper<String> t in textVal.Values )
				{
					items.Add(new { key = String.Empty, value = ( t.HasValue ) ? t.Value : String.Empty });
				}
				res.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
			}
			// Binds the enabled duration value to a node named after this row's span Id, in the
			// same way as the begin-date span.
			if( item.HasValue && item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.IsEnabled )
			{
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier newNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpectedDuration);
				newNodeId.Name = String.Format("spnGridAcquisitionsNeedsDurationSpan1_{0}", rowIdxGridAcquisitionsNeeds);
				item.Value.ExpectedDuration.NodeId = newNodeId;
			}
            return res;
        }

        #endregion

        #region gridAcquisitionsNeeds.resultSet.*.DurationSpan2

		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsDurationSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnDurationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, Int32 rowIdxGridAcquisitionsNeeds)
        {
            MVCViewSpan res = null;

			// This span takes no ValueNode, so no model value is bound to it.
			res = new MVCViewSpan((string)null)
			{
				Controller = this,
				Id = String.Format("spnGridAcquisitionsNeedsDurationSpan2_{0}", rowIdxGridAcquisitionsNeeds),
				IsVisible = new DelegateValueWrapper<Boolean?>(() => item.Value.ExpectedDuration != null && item.Value.ExpectedDuration.HasValue && item.Value.ExpectedDuration != "" && item.Value.ExpectedDurationUnit != null && item.Value.ExpectedDurationUnit != ""),
				ParentElement = gridAcquisitionsNeedsColumnDurationColumn,
			};
			// The text is a fixed HTML non-breaking-space entity, so the visible span renders as a
			// blank filler and not as data.
			res.Text = new StringValueWrapper(@"&nbsp;");

			if( res.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper )
			{
				List<Object> items = new List<Object>();
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textVal = (res.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
				foreach( IValueWrapper<String> t in textVal.Values )
				{
					items.Add(new { key = String.Empty, value = ( t.HasValue ) ? t.Value : String.Empty });
				}
				// Reached only if the fixed text wrapper is a StringFormatValueWrapper. The
				// attribute then carries its parts in the same key/value form as the other spans.
				res.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
			}
            return res;
        }

        #endregion

        #endregion
    }
}
