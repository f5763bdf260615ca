/*
 * Builds the view elements for one row of a grid's contacts column: spans for the contact name,
 * phone and email, line breaks after the name and phone, and a dash span as a fallback. Each
 * method takes the parent column element, the row's value node and the row index, attaches the new
 * element to that column, and appends the row index to its id. Visibility is a delegate over the
 * row's node, so it is evaluated when read rather than when the element is built. Because of this,
 * each break shows or hides with the span above it, and the dash appears only when none of the
 * three contact fields passes its check. The name, phone and email spans also stamp an identifier
 * on their enabled model node, using the same name as the span's id.
 */
#pragma warning disable 1591

using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
    {
        
        /// <summary>
        /// Returns the name span for one grid row. The row index keeps ids unique across rows: for
        /// row 3 the id is "spnGridAcqResponsableContactNameSpan_3".
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqResponsableContactNameSpanElement(MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // ValueNode and IsVisible are lambdas that capture item, so they read the row's
            // current ContactName each time they run, not a snapshot taken at construction.
            var retVal = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcqResponsableContactNameSpan_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.ContactName,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactName != null && !object.Equals(item.Value.ContactName, "")),
                ParentElement = gridAcqResponsableContactsColumnColumn,
            };
            // Text is set to the ContactName node only when the row has a value and that node has
            // a value; otherwise Text is null. This check reads ContactName.HasValue without first
            // testing ContactName for null.
            retVal.Text = item.HasValue && item.Value.ContactName.HasValue ? item.Value.ContactName : null;

            // This runs only when Text is a format wrapper. In that case each of its values
            // becomes a {widgetId, value} entry with an empty widgetId, and a missing value
            // becomes "". For example, values "Ann" and a missing one give [{widgetId:"",
            // value:"Ann"}, {widgetId:"", value:""}]. The list is stored in the
            // data-sentencevalues attribute.
            if (retVal.Text is StringFormatValueWrapper)
            {
                 var values = new System.Collections.Generic.List<object>();
                var stringFormatValueWrapper = retVal.Text as StringFormatValueWrapper;
                foreach(var val in stringFormatValueWrapper.Values) { 
                    values.Add(new { widgetId = string.Empty, value = val.HasValue ? val.Value : string.Empty }); 
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            }

            // The node gets an identifier only when the row has a value and the node exists and is
            // enabled. The identifier's name matches the span id above, which ties the model node
            // to this row's span.
            if (item.HasValue && item.Value.ContactName != null && item.Value.ContactName.IsEnabled)
            {
                var id = new MVCViewElementNodeIdentifier(item.Value.ContactName);
                id.Name = string.Format("spnGridAcqResponsableContactNameSpan_{0}", rowIdxTempAcqGrid);
                item.Value.ContactName.NodeId = id;
            }

            return retVal;
        }
        
        /// <summary>
        /// The line break after the name uses exactly the same visibility test as the name span. A
        /// break therefore appears only under a name that is shown.
        /// </summary>
        public virtual MVCViewBreakline InitializeGridAcqResponsableContactsColumnbrkgridacq1Element(MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            var retVal = new MVCViewBreakline(null)
            {
                Controller = this,
                Id = string.Format("tdGridAcqResponsableContactsColumn_brkbrkgridacq1_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactName != null && !object.Equals(item.Value.ContactName, "")),
                ParentElement = gridAcqResponsableContactsColumnColumn,
            };

            return retVal;
        }

        /// <summary>
        /// Works the same way as the name span, applied to ContactPhone. For row 0 the id is
        /// "spnGridAcqResponsableContactPhoneSpan_0".
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqResponsableContactPhoneSpanElement(MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            var retVal = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcqResponsableContactPhoneSpan_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.ContactPhone,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !object.Equals(item.Value.ContactPhone, "")),
                ParentElement = gridAcqResponsableContactsColumnColumn,
            };
            // As with the name, Text is the phone node when both the row and the node have values,
            // and null otherwise.
            retVal.Text = item.HasValue && item.Value.ContactPhone.HasValue ? item.Value.ContactPhone : null;

            // Serializes the format wrapper's values into data-sentencevalues, with missing values
            // written as "".
            if (retVal.Text is StringFormatValueWrapper)
            {
                 var values = new System.Collections.Generic.List<object>();
                var stringFormatValueWrapper = retVal.Text as StringFormatValueWrapper;
                foreach(var val in stringFormatValueWrapper.Values) { 
                    values.Add(new { widgetId = string.Empty, value = val.HasValue ? val.Value : string.Empty }); 
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            }

            // Ties the enabled phone node to this row's span id, so the node and its element share
            // one name.
            if (item.HasValue && item.Value.ContactPhone != null && item.Value.ContactPhone.IsEnabled)
            {
                var id = new MVCViewElementNodeIdentifier(item.Value.ContactPhone);
                id.Name = string.Format("spnGridAcqResponsableContactPhoneSpan_{0}", rowIdxTempAcqGrid);
                item.Value.ContactPhone.NodeId = id;
            }

            return retVal;
        }
        
        /// <summary>
        /// This break shows only when the phone span does, because both use the same ContactPhone
        /// test.
        /// </summary>
        public virtual MVCViewBreakline InitializeGridAcqResponsableContactsColumnbrkgridacq2Element(MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            var retVal = new MVCViewBreakline(null)
            {
                Controller = this,
                Id = string.Format("tdGridAcqResponsableContactsColumn_brkbrkgridacq2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactPhone != null && !object.Equals(item.Value.ContactPhone, "")),
                ParentElement = gridAcqResponsableContactsColumnColumn,
            };

            return retVal;
        }

        /// <summary>
        /// Works the same way as the name and phone spans, applied to ContactEmail. No break is
        /// built after it here.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqResponsableContactEmailSpanElement(MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            var retVal = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnGridAcqResponsableContactEmailSpan_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.ContactEmail,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ContactEmail != null && !object.Equals(item.Value.ContactEmail, "")),
                ParentElement = gridAcqResponsableContactsColumnColumn,
            };
            // Text holds the email node when the row and the node both have values, and null
            // otherwise.
            retVal.Text = item.HasValue && item.Value.ContactEmail.HasValue ? item.Value.ContactEmail : null;

            if (retVal.Text is StringFormatValueWrapper)
            {
                 var values = new System.Collections.Generic.List<object>();
                var stringFormatValueWrapper = retVal.Text as StringFormatValueWrapper;
                foreach(var val in stringFormatValueWrapper.Values) { 
                    values.Add(new { widgetId = string.Empty, value = val.HasValue ? val.Value : string.Empty }); 
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            }

            // Only an enabled email node gets an identifier, and its name matches this span's id.
            if (item.HasValue && item.Value.ContactEmail != null && item.Value.ContactEmail.IsEnabled)
            {
                var id = new MVCViewElementNodeIdentifier(item.Value.ContactEmail);
                id.Name = string.Format("spnGridAcqResponsableContactEmailSpan_{0}", rowIdxTempAcqGrid);
                item.Value.ContactEmail.NodeId = id;
            }

            return retVal;
        }
        
        /// <summary>
        /// Returns the fallback span. Its visibility is the negation of the name, phone and email
        /// tests combined with AND, so it shows only when all three fail. For example, with no
        /// name, no phone and no email, only this dash is shown in the cell.
        /// </summary>
        public virtual MVCViewSpan InitializeGridAcqResponsableContactsSpan2Element(MVCViewElement gridAcqResponsableContactsColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A single "-" wrapper is shared by HelpText, Title and Text, so all three show the
            // same dash.
            var doubashStringWrapper = new StringValueWrapper(@"-");
            var retVal = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqResponsableContactsSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqResponsableContactsSpan2_{0}", rowIdxTempAcqGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => !(item.Value.ContactName != null && !object.Equals(item.Value.ContactName, "")) && !(item.Value.ContactPhone != null && !object.Equals(item.Value.ContactPhone, "")) && !(item.Value.ContactEmail != null && !object.Equals(item.Value.ContactEmail, ""))),
                ParentElement = gridAcqResponsableContactsColumnColumn,
                HelpText = doubashStringWrapper, 
                Title = doubashStringWrapper, 
                Text = doubashStringWrapper, 
            };

            // This is the same format-wrapper check as in the other spans, here applied to the
            // dash wrapper.
            if (retVal.Text is StringFormatValueWrapper)
            {
                 var values = new System.Collections.Generic.List<object>();
                var stringFormatValueWrapper = retVal.Text as StringFormatValueWrapper;
                foreach(var val in stringFormatValueWrapper.Values) { 
                    values.Add(new { widgetId = string.Empty, value = val.HasValue ? val.Value : string.Empty }); 
                }
                retVal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(values);
            } 
            // This span is given no node identifier, because it is bound to no value node.
            return retVal;
        }
        
    }
}

#pragma warning restore 1591
