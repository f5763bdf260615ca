/*
 * Builds the view elements for four columns of one result list grid row: user code, name and
 * request state as spans, and date as a disabled date-time box. Each method takes the column
 * element that becomes the parent, the row's value node and the row index. The row index is
 * appended to a fixed element path, so every row gets distinct Ids. Where a row field is enabled,
 * each method also stores a node identifier on that model field, tying the field back to the
 * element built for it.
 */
using AlneDex.CommonBusiness.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.Translator.Mvc;
using CommonBusiness = AlneDex.CommonBusiness;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Utils;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Services.Community.Contracts.Users;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.Common.Interfaces;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {

        /// <summary>
        /// Builds the user code span for one row. Text is set only when the row and its user code
        /// both have values, and is null otherwise. ValueNode is a lambda, so it reads item.Value
        /// only when invoked, not while the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUsercodeColMatchingResultUsercodeElement(MVCViewElement usercodeColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUsercodeCol_spnMatchingResultUsercode_{rowIdxResultList}",
                ValueNode = () => item.Value.Usercode,
                ParentElement = usercodeColColumn,
                Text = item.HasValue && item.Value.Usercode.HasValue
                    ? (item.Value.Usercode as IValueWrapper<string>)
                    : null,
            };

            // Only a formatted text wrapper carries separate format values, and a plain string
            // wrapper skips this block. The values are exposed on the element so they are
            // available alongside the text.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatValueWrapper = result.Text as StringFormatValueWrapper;

                foreach (var value in formatValueWrapper.Values)
                {
                    // Each format value becomes a pair with an empty type, and an absent value
                    // becomes an empty string. For example, a present value "A" followed by a
                    // missing one yields [{type:"", value:"A"}, {type:"", value:""}].
                    sentenceValues.Add(new
                    {
                        type = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // JsonHelper serializes the list in a form meant for an HTML attribute, so the
                // JSON can sit inside the attribute value.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The null check and IsEnabled gate the identifier, so disabled or missing fields are
            // left without a node id.
            if (item.HasValue && item.Value.Usercode != null && item.Value.Usercode.IsEnabled)
            {
                MVCViewElementNodeIdentifier rowIdUsercode = new MVCViewElementNodeIdentifier(item.Value.Usercode);
                // This name equals the span Id built above for the same row. That match is what
                // links the model field to this particular span.
                rowIdUsercode.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUsercodeCol_spnMatchingResultUsercode_{rowIdxResultList}";
                item.Value.Usercode.NodeId = rowIdUsercode;
            }

            return result;
        }

        /// <summary>
        /// Builds the name span for one row. It follows the same sequence as the user code span:
        /// conditional text, optional sentence values, then a node id for an enabled field.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}",
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn,
                Text = item.HasValue && item.Value.Name.HasValue
                    ? (item.Value.Name as IValueWrapper<string>)
                    : null,
            };

            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatValueWrapper = result.Text as StringFormatValueWrapper;

                foreach (var value in formatValueWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                // The attribute is written only for formatted text, so name spans with plain text
                // carry no sentence values.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier rowIdName = new MVCViewElementNodeIdentifier(item.Value.Name);
                rowIdName.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
                item.Value.Name.NodeId = rowIdName;
            }

            return result;
        }

        /// <summary>
        /// Builds the request state span for one row. Unlike the other two spans, it also receives
        /// a translation key derived from the state value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestStateColMatchingResultRequestStateElement(MVCViewElement requestStateColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This method runs once per row, but AddIfNew keeps the screen code from being added
            // more than once.
            this.IncludedScreenCodes.AddIfNew("Community.Users.CertificateRequestState");

            // The key is the screen code, a dot and the state's ToString, so a state value X gives
            // "Community.Users.CertificateRequestState.X". A row without a value gets an empty
            // string.
            MVCViewSpan result = new MVCViewSpan(item.HasValue && item.Value.RequestState.HasValue
                ? "Community.Users.CertificateRequestState." + item.Value.RequestState.Value.ToString()
                : string.Empty)
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestStateCol_spnMatchingResultRequestState_{rowIdxResultList}",
                ValueNode = () => item.Value.RequestState,
                ParentElement = requestStateColColumn,
                Text = item.HasValue && item.Value.RequestState.HasValue
                    ? (item.Value.RequestState as IValueWrapper<string>)
                    : null,
            };

            if (result.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatValueWrapper = result.Text as StringFormatValueWrapper;

                foreach (var value in formatValueWrapper.Values)
                {
                    sentenceValues.Add(new
                    {
                        type = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // This uses the same enabled check as the other columns, so the node id is set only
            // for an enabled state field.
            if (item.HasValue && item.Value.RequestState != null && item.Value.RequestState.IsEnabled)
            {
                MVCViewElementNodeIdentifier rowIdRequestState = new MVCViewElementNodeIdentifier(item.Value.RequestState);
                rowIdRequestState.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestStateCol_spnMatchingResultRequestState_{rowIdxResultList}";
                item.Value.RequestState.NodeId = rowIdRequestState;
            }

            return result;
        }

        /// <summary>
        /// Builds the date cell for one row as a date-time box with IsEnabled false. Unlike the
        /// spans, it has both an Id and a Name, both carrying the row index.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateColMatchingResultDateElement(MVCViewElement dateColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty wrapper is shared by HelpText and Title, so the box shows neither.
            var labelSeparator = new StringValueWrapper("");
            var result = new MVCViewDateTimeBox("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate@")
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate_{rowIdxResultList}",
                Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate_{rowIdxResultList}",
                ValueNode = () => item.Value.Date,
                IsEnabled = false,
                ParentElement = dateColColumn,
                HelpText = labelSeparator,
                Title = labelSeparator,
                Value = item.Value.Date,
            };
            // The working-hours flag comes from the base ValidateWorkingHours, which receives the
            // box and the field name "item_Date". The result is wrapped in a BooleanValueWrapper
            // for the element.
            result.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result, "item_Date"));

            if (item.HasValue && item.Value.Date != null && item.Value.Date.IsEnabled)
            {
                MVCViewElementNodeIdentifier rowIdDate = new MVCViewElementNodeIdentifier(item.Value.Date);
                // This name adds a "_txt" segment before the row index. Unlike the spans, the date
                // field is therefore linked to a name that differs from the box's own Id.
                rowIdDate.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_dtmbMatchingResultDate_txt_{rowIdxResultList}";
                item.Value.Date.NodeId = rowIdDate;
            }

            return result;
        }
    }
}
