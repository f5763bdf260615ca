/*
 * Builds the read-only span elements for the usercode, name, request-state and date cells of one
 * row of the result-list grid. Every method takes the column element, the row's result-set node
 * and the row index. It returns a new MVCViewSpan whose Id is a fixed path prefix plus the row
 * index, parented to that column. Its Text comes from the row's value node. When that Text is a
 * StringFormatValueWrapper, its values are serialized into a data-sentencevalues attribute. The
 * usercode, name and request-state methods also stamp the value node with a NodeId named like the
 * span.
 */
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.Workflows;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewState;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated 
{
    #line 82 "R:\AlneDex\PresentationLayer\Community\CoreWebApp\Community\Users\Controllers\CertificateRequestManagementBulkActionController.cs"
    public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementBulkActionModel>
    {
        
        /// <summary>
        /// Initializes MainTable_tr_row_middle_td_cell1_Form_Grid_Row_td_cell1_ResultList_usercode_col_MatchingResult_Usercode_Element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUsercodeColMatchingResultUsercodeElement(MVCViewElement usercodeColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index suffix keeps ids distinct across rows: for rowIdxResultList 3 the Id
            // ends in "_spnMatchingResultUsercode_3". ValueNode is a lambda, so
            // item.Value.Usercode is read when the span evaluates it, not here.
            var divTag = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUsercodeCol_spnMatchingResultUsercode_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Usercode,
                ParentElement = usercodeColColumn,
            };
            // Text receives the value node object itself, not a copied string. If the row has no
            // value or the usercode node has none, Text is null and the attribute block below is
            // skipped.
            divTag.Text = 
				item.HasValue && item.Value.Usercode.HasValue ? item.Value.Usercode : null;
				// The "as" cast yields null for null Text and for anything that is not a
				// StringFormatValueWrapper, so the data-sentencevalues attribute is only written
				// for wrapper values.
				var valueWrapperParameters = divTag.Text as StringFormatValueWrapper;
                        if (valueWrapperParameters != null)
                        {
                            var parameters = new List<object>();
                            foreach (var arg in valueWrapperParameters.Values)
                            {
                                // Every wrapper value adds one entry with an empty ValueKey, and a
                                // value lacking HasValue becomes an empty string. The list
                                // therefore keeps the wrapper's count and order: values [x,
                                // missing] give [{ValueKey:"",Value:x},{ValueKey:"",Value:""}].
                                parameters.Add(new
                                {
                                    ValueKey = string.Empty,
                                    Value = arg.HasValue ? arg.Value : string.Empty,
                                });
                            }
                            // Replaces any earlier data-sentencevalues on this span with the JSON
                            // of the list built above.
                            divTag.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                        }
            // The NodeId name is the same string as the span Id, which ties the model node to this
            // row's rendered span. It is assigned only for a non-null, enabled node, so a disabled
            // node's NodeId is left unchanged.
            if (item.HasValue && item.Value.Usercode != null && item.Value.Usercode.IsEnabled)
                item.Value.Usercode.NodeId = new MVCViewElementNodeIdentifier(item.Value.Usercode) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUsercodeCol_spnMatchingResultUsercode_{0}", rowIdxResultList) };

			return divTag;
        }
        
        /// <summary>
        /// Initializes MainTable_tr_row_middle_td_cell1_Form_Grid_Row_td_cell1_ResultList_name_col_MatchingResult_Name_Element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same pattern as the usercode cell, reading item.Value.Name and suffixing
            // "_spnMatchingResultName_" with the row index.
            var divTag = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn,
            };
            // Null when the row or its name node has no value, which also skips the wrapper branch
            // below.
            divTag.Text = 
				item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
				var valueWrapperParameters = divTag.Text as StringFormatValueWrapper;
                        if (valueWrapperParameters != null)
                        {
                            var parameters = new List<object>();
                            foreach (var arg in valueWrapperParameters.Values)
                            {
                                parameters.Add(new
                                {
                                    ValueKey = string.Empty,
                                    Value = arg.HasValue ? arg.Value : string.Empty,
                                });
                            }
                            divTag.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                        }
            // Links the enabled name node to this span under the span's own Id string.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList) };

			return divTag;
        }
        
        /// <summary>
        /// Initializes MainTable_tr_row_middle_td_cell1_Form_Grid_Row_td_cell1_ResultList_request_state_col_MatchingResult_Request_State_Element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestStateColMatchingResultRequestStateElement(MVCViewElement requestStateColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew lets this run once per row while the screen code is registered only the
            // first time.
            IncludedScreenCodes.AddIfNew("Community.Users.CertificateRequestState");
			// The span is keyed by the screen code plus a dot and the state value's ToString(), so
			// rows with different states get different keys under the same screen code. The key is
			// built from item.Value.RequestState before the HasValue checks below run.
			var divTag = new MVCViewSpan("Community.Users.CertificateRequestState." + item.Value.RequestState.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestStateCol_spnMatchingResultRequestState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.RequestState,
                ParentElement = requestStateColColumn,
            };
            // As in the other cells, Text is the state node itself, or null when the row or the
            // state has no value.
            divTag.Text = 
				item.HasValue && item.Value.RequestState.HasValue ? item.Value.RequestState : null;
				var valueWrapperParameters = divTag.Text as StringFormatValueWrapper;
                        if (valueWrapperParameters != null)
                        {
                            var parameters = new List<object>();
                            foreach (var arg in valueWrapperParameters.Values)
                            {
                                parameters.Add(new
                                {
                                    ValueKey = string.Empty,
                                    Value = arg.HasValue ? arg.Value : string.Empty,
                                });
                            }
                            divTag.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                        }
            // Gives the enabled state node the same name as this span's Id.
            if (item.HasValue && item.Value.RequestState != null && item.Value.RequestState.IsEnabled)
                item.Value.RequestState.NodeId = new MVCViewElementNodeIdentifier(item.Value.RequestState) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestStateCol_spnMatchingResultRequestState_{0}", rowIdxResultList) };

			return divTag;
        }
        
        /// <summary>
        /// Initializes MainTable_tr_row_middle_td_cell1_Form_Grid_Row_td_cell1_ResultList_date_col_MatchingResult_Date_Element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDateColMatchingResultDateElement(MVCViewElement dateColColumn, CertificateRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Unlike the other three cells, no ValueNode is set here, and no NodeId is assigned to
            // the date node further down.
            var divTag = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDateCol_spnMatchingResultDate_{0}", rowIdxResultList),
                ParentElement = dateColColumn,
            };
            // Text is whatever wrapper DateHelper returns for the date value. It is never set to
            // null here, so the wrapper check below depends only on the returned type.
            divTag.Text = 
				 DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.Date.Value);
				// When the date helper's result is a StringFormatValueWrapper, its parts are
				// exported to data-sentencevalues exactly as in the other cells.
				var valueWrapperParameters = divTag.Text as StringFormatValueWrapper;
                        if (valueWrapperParameters != null)
                        {
                            var parameters = new List<object>();
                            foreach (var arg in valueWrapperParameters.Values)
                            {
                                parameters.Add(new
                                {
                                    ValueKey = string.Empty,
                                    Value = arg.HasValue ? arg.Value : string.Empty,
                                });
                            }
                            divTag.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                        }

			// Returns the span with only its Id, parent, Text and optional attribute set.
			return divTag;
        }
    }
}
#pragma warning restore 1591
