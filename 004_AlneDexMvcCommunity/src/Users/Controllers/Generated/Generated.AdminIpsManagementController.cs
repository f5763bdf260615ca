/*
 * Builds the view elements for the result grid of an IP administration search page: a read-only
 * span for each row's IP, one for each row's name, a disabled date-time box for each row's version
 * date, and one "change paging style" link. Each per-row builder takes the parent column element,
 * the row's value node and the row index, and appends the index to the element id. When the row's
 * field node is enabled, the builder stamps that node with an identifier so the field can be
 * matched to its rendered element. The link is built once into a controller field and wired to an
 * Ajax GET call that carries the model's current search and paging state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
    {
        /// <summary>
        /// Builds the IP span for one grid row. The row index makes the id unique per row; index 3
        /// gives an id ending in "_spnMatchingResultIP_3". ValueNode is a lambda, so item.Value.IP
        /// is read when the delegate is invoked, not when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIPColMatchingResultIPElement(MVCViewElement iPColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var iPColMatchingResultIP = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIPCol_spnMatchingResultIP_{0}", rowIdxResultList),
                ValueNode = () => item.Value.IP,
				ParentElement = iPColColumn
            };
            // Text is set only when the row has a value and its IP holds one. Otherwise it stays
            // null, the type check below is false and no data attribute is written.
            iPColMatchingResultIP.Text = item.HasValue && item.Value.IP.HasValue ? item.Value.IP : null;
            // Only a format wrapper exposes a Values list. Each value becomes a record with an
            // empty Key, and a missing value becomes an empty string. For example, values "a" and
            // a missing one serialize as [{Key:"",Value:"a"},{Key:"",Value:""}].
            if (iPColMatchingResultIP.Text is StringFormatValueWrapper)
            {
                var innerRecordsForJS = new List<object>();
				var wrp = iPColMatchingResultIP.Text as StringFormatValueWrapper;
                foreach (var i in wrp.Values)
                {
                    innerRecordsForJS.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                }
                iPColMatchingResultIP.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(innerRecordsForJS);
            }
            // Only enabled IP nodes get a NodeId. Its name repeats the span's id exactly, so the
            // model node and the rendered span share one identifier per row.
            if (item.HasValue && item.Value.IP != null && item.Value.IP.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.IP);
                nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIPCol_spnMatchingResultIP_{0}", rowIdxResultList);
                item.Value.IP.NodeId = nodeId;
            }
            return iPColMatchingResultIP;
        }

        /// <summary>
        /// Follows the same steps as the IP builder, but for the Name field. The ids use the
        /// "tdNameCol" and "spnMatchingResultName" segments plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var nameColMatchingResultName = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn
            };
            nameColMatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (nameColMatchingResultName.Text is StringFormatValueWrapper)
            {
                var innerRecordsForJS = new List<object>();
				var wrp = nameColMatchingResultName.Text as StringFormatValueWrapper;
                foreach (var i in wrp.Values)
                {
                    innerRecordsForJS.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                }
                nameColMatchingResultName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(innerRecordsForJS);
            }
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeId;
            }
            return nameColMatchingResultName;
        }

        /// <summary>
        /// Builds a read-only date-time box for one row's version date: IsEnabled is false, and the
        /// date uses the full-date pattern. The date is supplied both lazily through ValueNode and
        /// directly as Value at construction. HelpText and Title are the same empty wrapper
        /// instance. The id and name use the short form "dtmbVersionDate_" plus the row index.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeVersionDateElement(MVCViewElement versionDateColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
			var pVersionDateItem_HelpText = new StringValueWrapper("");
            var dtmbVersionDate = new MVCViewDateTimeBox("Community.Users.AdminIpsManagement.dtmbVersionDate@")
            {
                Controller = this,
                Id = string.Format("dtmbVersionDate_{0}", rowIdxResultList),
                Name = string.Format("dtmbVersionDate_{0}", rowIdxResultList),
                ValueNode = () => item.Value.VersionDate,
                IsEnabled = false,
                ParentElement = versionDateColColumn,
				HelpText = pVersionDateItem_HelpText,
				Title = pVersionDateItem_HelpText,
				Value = item.Value.VersionDate,
				Pattern = MVCViewDateBox.DatePattern.fulldate,
            };
			// ValidateWorkingHours runs once here, with the box and the key "item_VersionDate".
			// Its result is stored as a fixed boolean wrapper, so later changes to the box do not
			// update the flag.
			dtmbVersionDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbVersionDate, "item_VersionDate"));
            if (item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.VersionDate);
                // The node name adds a "_txt_" segment and so differs from the box's own Id. For
                // row 2 the box Id is "dtmbVersionDate_2" while the node name is
                // "dtmbVersionDate_txt_2".
                nodeId.Name = String.Format("dtmbVersionDate_txt_{0}", rowIdxResultList);
                item.Value.VersionDate.NodeId = nodeId;
            }
            return dtmbVersionDate;
        }

        /// <summary>
        /// Creates the paging-style link only while its field is still null. Later calls do
        /// nothing, so the OnClick trigger is never added twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                var pLnkLinkChangePagingStyleHelpText = new StringValueWrapper("Change paging style");
                var pLnkLinkChangePagingStyleTitle = new StringValueWrapper("Change paging style");
                var pLnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style");
                // The parent is whatever the grid field holds at this moment. If the grid has not
                // been initialized yet, the link's ParentElement is null. The visibility and
                // new-window settings are delegates that always return true and false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
					Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        return true;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = pLnkLinkChangePagingStyleHelpText,
					Title = pLnkLinkChangePagingStyleTitle,
					Text = pLnkLinkChangePagingStyleText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{
                     return false;
                    })
                };
                // Runs the same format-wrapper conversion as the row spans, writing the serialized
                // values to the link's data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var innerRecordsForJS = new List<object>();
					var wrp = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var i in wrp.Values)
                    {
                        innerRecordsForJS.Add(new { Key = string.Empty, Value = i.HasValue ? i.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(innerRecordsForJS);
                }
                // The click trigger makes an Ajax GET to the ChangePagingStyle action in this area
                // and blocks the form while it runs. Perspective, init action, page number, start
                // and end index, paging style, order parameter and the search flag are turned into
                // strings now, so they reflect the model as it was when the link was built.
                // allWords2Search and iP instead point at form elements through lambdas, so they
                // carry the inputs' current values. displayAdvancedParams is an unencoded jQuery
                // expression that the browser evaluates to report whether the advanced search row
                // is visible.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = @"AdminIpsManagement",
                        ActionName = @"ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = "perspective",
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(base.Model.InitAction.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => this._txtAllWords2SearchAdvanced
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "displayAdvancedParams",
                                AvoidEncode = true,
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {
                                    AvoidCommas = true
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument()
                            {
                                Name = "iP",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => this._txtIP
                                }
                            })
                    });
                // Passes the finished link to the base class together with the
                // "AdminIpsManagement.ChangePagingStyle" action key. This happens only on the
                // first call, together with the link's construction.
                base.GetServiceActionConfiguration(new string[] {
                    "AdminIpsManagement.ChangePagingStyle"
                },this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
