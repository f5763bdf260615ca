/*
 * Builds the view elements for one row of the previous-versions repeater: an author label, two
 * ellipsis spans for mission/vision and strategic perspective text, and two read-only date boxes.
 * Each method takes the parent column element, the row's query result node and the row index. The
 * row index is appended to every id so elements from different rows stay distinct. The text
 * elements share one step: a StringFormatValueWrapper text has its parts serialized into a
 * data-sentencevalues attribute. The two date boxes use complementary visibility tests on the
 * version number, so only one of them shows in a row.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.Translator.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Creates the author label for one row, with its text taken from APPCreateAuthorName; for
        /// row 3 the id becomes "lblPreviousVersionsAuthorDate_3".
        /// </summary>
        public virtual MVCViewLabel InitializePreviousVersionsAuthorDateElement(MVCViewElement previousVersionsAuthorColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
            MVCViewLabel result = new MVCViewLabel(null);
            result.Controller = this;
            result.Id = string.Format("lblPreviousVersionsAuthorDate_{0}", rowIdxPreviousVersionsRepeater);
            result.ParentElement = previousVersionsAuthorColumnColumn;
            // Checking item.HasValue first keeps item.Value from being read on an empty row;
            // either missing value leaves Text null.
            result.Text = ((item.HasValue && item.Value.APPCreateAuthorName.HasValue) ? item.Value.APPCreateAuthorName : null);
            // A null Text fails this type test, so no sentence-values attribute is added for empty
            // rows.
            if ((result.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper wrapper = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    // Each part becomes an entry with an empty Value and its string as Text, and
                    // an absent part gives an empty Text; parts "A" and a missing one give two
                    // entries with Text "A" and "".
                    sentenceValues.Add(new
                    {
                        Value = string.Empty,
                        Text = (value.HasValue ? value.Value : string.Empty)
                    });
                }
                // Entries keep the order of wrapper.Values, and the JSON is produced by the
                // library's HTML-attribute serializer.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Creates the mission/vision span for one row, following the same text and sentence-values
        /// steps as the author label but bound to MissionandVision.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeMissionandVisionDateElement(MVCViewElement missionandVisionColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
            MVCViewSpanEllipsis result = new MVCViewSpanEllipsis(null);
            result.Controller = this;
            result.Id = string.Format("spnMissionandVisionDate_{0}", rowIdxPreviousVersionsRepeater);
            result.ParentElement = missionandVisionColumnColumn;
            // The span is set to a 100-character display limit with "..." as its ellipsis symbol.
            result.NumberOfCharactersToDisplay = 100;
            result.EllipsisSymbol = "...";
            result.Text = ((item.HasValue && item.Value.MissionandVision.HasValue) ? item.Value.MissionandVision : null);
            if ((result.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper wrapper = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        Value = string.Empty,
                        Text = (value.HasValue ? value.Value : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Creates the strategic-perspective span for one row, bound to StrategicPerspective, with
        /// the same 100-character limit and "..." ellipsis as the mission/vision span.
        /// </summary>
        public virtual MVCViewSpanEllipsis InitializeStrategicperspectiveLabelElement(MVCViewElement strategicperspectiveColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
            MVCViewSpanEllipsis result = new MVCViewSpanEllipsis(null);
            result.Controller = this;
            result.Id = string.Format("spnStrategicperspectiveLabel_{0}", rowIdxPreviousVersionsRepeater);
            result.ParentElement = strategicperspectiveColumnColumn;
            result.NumberOfCharactersToDisplay = 100;
            result.EllipsisSymbol = "...";
            result.Text = ((item.HasValue && item.Value.StrategicPerspective.HasValue) ? item.Value.StrategicPerspective : null);
            if ((result.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper wrapper = (result.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in wrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        Value = string.Empty,
                        Text = (value.HasValue ? value.Value : string.Empty)
                    });
                }
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Creates a read-only date box bound to PublishingDate, shown only for rows whose version
        /// number is 1.
        /// </summary>
        public virtual MVCViewDateBox InitializePreviousVersionDate1Element(MVCViewElement previousVersionsDateColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
            // One empty wrapper is shared as both HelpText and Title.
            StringValueWrapper textWrapper = new StringValueWrapper("");
            MVCViewDateBox result = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanEditSupplier.dtbPreviousVersionDate1@");
            result.Controller = this;
            result.Id = string.Format("dtbPreviousVersionDate1_{0}", rowIdxPreviousVersionsRepeater);
            result.Name = string.Format("dtbPreviousVersionDate1_{0}", rowIdxPreviousVersionsRepeater);
            // The value node is returned by a lambda, so item.Value is read each time the lambda
            // runs rather than when this line executes.
            result.ValueNode = (() => item.Value.PublishingDate);
            // The delegate is evaluated on demand and compares the boxed version number with 1; a
            // null version number is not equal to 1, so this box is hidden and the
            // APPLastModifyDate box shows instead.
            result.IsVisible = new DelegateValueWrapper<bool?>(delegate
            {
                return object.Equals(item.Value.APPVersionNumber.Value, 1);
            });
            // Disabled, so the date is shown for reading only.
            result.IsEnabled = false;
            result.ParentElement = previousVersionsDateColumnColumn;
            result.HelpText = textWrapper;
            result.Title = textWrapper;
            result.Value = item.Value.PublishingDate;
            // Dates use the day-month-year hours-minutes-seconds pattern.
            result.Pattern = MVCViewDateBox.DatePattern.DDMMYYYYHHMMSS;

            // A node identifier is attached only when the row has a value and the date node exists
            // and is enabled; its name adds "_txt" so it differs from the element's own Name, e.g.
            // "dtbPreviousVersionDate1_txt_3".
            if ((item.HasValue && (!object.ReferenceEquals(item.Value.PublishingDate, null) && item.Value.PublishingDate.IsEnabled)))
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.PublishingDate);
                nodeId.Name = string.Format("dtbPreviousVersionDate1_txt_{0}", rowIdxPreviousVersionsRepeater);
                item.Value.PublishingDate.NodeId = nodeId;
            }
            return result;
        }
        /// <summary>
        /// Counterpart of the first date box, bound to APPLastModifyDate and shown for every row
        /// whose version number is not 1.
        /// </summary>
        public virtual MVCViewDateBox InitializePreviousVersionDate2Element(MVCViewElement previousVersionsDateColumnColumn, GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater)
        {
            StringValueWrapper textWrapper = new StringValueWrapper("");
            MVCViewDateBox result = new MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanEditSupplier.dtbPreviousVersionDate2@");
            result.Controller = this;
            result.Id = string.Format("dtbPreviousVersionDate2_{0}", rowIdxPreviousVersionsRepeater);
            result.Name = string.Format("dtbPreviousVersionDate2_{0}", rowIdxPreviousVersionsRepeater);
            result.ValueNode = (() => item.Value.APPLastModifyDate);

            result.IsVisible = new DelegateValueWrapper<bool?>(delegate
            {
                // This negates the first box's test, so for any row exactly one of the two date
                // boxes is visible.
                return !object.Equals(item.Value.APPVersionNumber.Value, 1);
            });
            result.IsEnabled = false;
            result.ParentElement = previousVersionsDateColumnColumn;
            result.HelpText = textWrapper;
            result.Title = textWrapper;
            result.Value = item.Value.APPLastModifyDate;
            result.Pattern = MVCViewDateBox.DatePattern.DDMMYYYYHHMMSS;
            
            // The same guard as the first box; the identifier "dtbPreviousVersionDate2_txt_{row}"
            // is set on the APPLastModifyDate node.
            if ((item.HasValue && (!object.ReferenceEquals(item.Value.APPLastModifyDate, null) && item.Value.APPLastModifyDate.IsEnabled)))
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.APPLastModifyDate);
                nodeId.Name = string.Format("dtbPreviousVersionDate2_txt_{0}", rowIdxPreviousVersionsRepeater);
                item.Value.APPLastModifyDate.NodeId = nodeId;
            }
            return result;
        }
    }
}
