/*
 * Builds the view elements for each row of the search result grid on this management page, plus
 * one link that sits on the grid itself. Each row method takes the parent cell element, the row's
 * value node and the row index, and appends that index to every Id so ids stay distinct from row
 * to row. The name span shows the row's Name. The edit and detail links point to the Update and
 * View actions of DocumentsTypeClassEdit, carrying the row id and the current page name and url,
 * and each is then passed to GetServiceActionConfiguration with its action key. The paging-style
 * link is built once, kept in a controller field, and on click posts the current search and paging
 * state by ajax; all four elements share the step that copies format-wrapper values into a
 * data-sentencevalues attribute.
 */
using AlneDex.Mvc.Community.SupportData.Models.Management;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel>
    {

        #region GetDocumentsTypeClassManagementModelMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatching

        /// <summary>
        /// Returns a span for the Name cell of one result row, tying the span both to the row's
        /// Name value node (lazily, through ValueNode) and, when that node is enabled, back from
        /// the node to the span via a node identifier.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColumn, AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index is the only varying part of the Id; for rowIdxResultList 3 the Id ends
            // in "_spnMatchingResultName_3", so two rows with the same index would get the same
            // Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = delegate()
                {
                    // The delegate captures item and reads item.Value.Name only when ValueNode is
                    // invoked, so it yields whatever Name the node holds at that time, not at
                    // construction.
                    return item.Value.Name;
                }
                                    ,
                ParentElement = nameColumn
                            };
            // Text falls back to null when the row has no value or its Name holds no value;
            // item.HasValue is tested first so item.Value is not read for an empty row.
            element.Text = ((((item.HasValue) && (item.Value.Name.HasValue))) ? item.Value.Name : null)
                                                ;
            // Append client-side localization support for message allocation, not empty and not literal value encoded
            if (element.Text is StringFormatValueWrapper)
            {
                // Builds one entry per wrapped value, each with an empty type; a wrapper without a
                // value becomes an empty string, so values "a" and a missing one give
                // [{type:"",value:"a"},{type:"",value:""}].
                List<Object> node = new List<Object>();
                StringFormatValueWrapper wrapper = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                {
                    node.Add(new { @type = String.Empty, @value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
                }
                // The list is serialized as JSON shaped for use inside an HTML attribute, which
                // the client side reads from data-sentencevalues.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(node);
            }
            // The node identifier is attached only for a row that has a value whose Name node
            // exists and is enabled; otherwise the Name node keeps whatever NodeId it already had.
            if ((item.HasValue) && (item.Value.Name != null) && (item.Value.Name.IsEnabled))
            {
                MVCViewElementNodeIdentifier nodeElement = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier's Name is the same string as the span Id above, so the model node
                // and the rendered span can be matched by that one key.
                nodeElement.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList);
                // This writes into the model node itself, so calling the method again for the same
                // item replaces the NodeId with the one for the latest row index.
                item.Value.Name.NodeId = nodeElement;
            }
            return element;
        }

        #endregion

        #region GetDocumentsTypeClassManagementModelMainTableRowMiddleCell1FormGridRowCell1ResultListEditCol

        /// <summary>
        /// Returns a new link per row that leads to the Update action of DocumentsTypeClassEdit for
        /// that row's id; unlike the name span, it reads item.Value without a HasValue check.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as HelpText, Title and Text, so all three show the same
            // "Edit" string.
            StringValueWrapper text = new StringValueWrapper("Edit");
            MVCViewLink element = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                {
                    // The link never opens in a new window; the flag is supplied through a
                    // delegate wrapper rather than a plain value.
                    return false;
                })
                            };
            // Append client-side localization support for message allocation, not empty and not literal value encoded
            if (element.Text is StringFormatValueWrapper)
            {
                // Same attribute step as in the name span: one entry per value with an empty type
                // and an empty string for a missing value.
                List<Object> node = new List<Object>();
                StringFormatValueWrapper wrapper = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                {
                    node.Add(new { @type = String.Empty, @value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(node);
            }
            // The url carries three arguments: the row id, plus the current page name and url as
            // prevCtxLbl and prevCtxUrl, which travel with the link to the edit page.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "DocumentsTypeClassEdit", "Update", new MVCViewArgumentCollection(new MVCViewArgument()
            {
                Name = "id",
                Value = item.Value.Id
            }
                                        ,
                                            new MVCViewArgument()
                                            {
                                                Name = "prevCtxLbl",
                                                Value = Model.CurrentPageName
                                            }
                                        ,
                                            new MVCViewArgument()
                                            {
                                                Name = "prevCtxUrl",
                                                Value = Model.CurrentUrl
                                            }
                                        )));
            // Runs after Href is set, so the element handed over with the
            // "DocumentsTypeClassEdit.Update" key already has its url, text and id.
            this.GetServiceActionConfiguration(new String[]
            {
                "DocumentsTypeClassEdit.Update"
            }
            , element);
            // A new element is returned on each call and nothing is cached, in contrast to the
            // paging-style link below.
            return element;
        }

        #endregion

        #region GetDocumentsTypeClassManagementModelMainTableRowMiddleCell1FormGridRowCell1ResultListDetailCol

        /// <summary>
        /// Returns a new link per row that leads to the View action of DocumentsTypeClassEdit; it
        /// is built the same way as the edit link except for its text, Id and action.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Shared by HelpText, Title and Text, so all three read "Detail".
            StringValueWrapper text = new StringValueWrapper("Detail");
            MVCViewLink element = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                {
                    // As with the edit link, the detail link stays in the same window.
                    return false;
                })
                            };
            // Append client-side localization support for message allocation, not empty and not literal value encoded
            if (element.Text is StringFormatValueWrapper)
            {
                // Serializes each format value, with an empty string standing in for a missing
                // one, into the data-sentencevalues attribute.
                List<Object> node = new List<Object>();
                StringFormatValueWrapper wrapper = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                {
                    node.Add(new { @type = String.Empty, @value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(node);
            }
            
            // Same three url arguments as the edit link (id, prevCtxLbl, prevCtxUrl), but aimed at
            // the View action; item.Value.Id is read directly here as well.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "DocumentsTypeClassEdit", "View", new MVCViewArgumentCollection(new MVCViewArgument()
            {
                Name = "id",
                Value = item.Value.Id
            }
                                        ,
                                            new MVCViewArgument()
                                            {
                                                Name = "prevCtxLbl",
                                                Value = Model.CurrentPageName
                                            }
                                        ,
                                            new MVCViewArgument()
                                            {
                                                Name = "prevCtxUrl",
                                                Value = Model.CurrentUrl
                                            }
                                        )));
            // The "DocumentsTypeClassEdit.View" key is passed with the finished element, after its
            // Href has been assigned.
            this.GetServiceActionConfiguration(new String[]
            {
                "DocumentsTypeClassEdit.View"
            }
            , element);
            // Returns the fresh element; each row gets its own instance.
            return element;
        }

        #endregion


        #region GetDocumentsTypeClassManagementModelMainTableRowMiddleCell1FormGridRowCell1ResultList

        /// <summary>
        /// Creates the grid's paging-style link only on the first call; later calls leave the
        /// stored field untouched, so every string argument below keeps the Model values read on
        /// that first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {

            // This null check is what makes the method safe to call repeatedly without adding a
            // second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                StringValueWrapper text = new StringValueWrapper("Change paging style");
                // ParentElement reads the grid field at this moment, so the grid element should
                // already be assigned before this runs or the link gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = text,
                    Title = text,
                    Text = text,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                                            {
                                                // The link stays in the same window, like the row
                                                // links.
                                                return false;
                                            })
                                        };
                // Append client-side localization support for message allocation, not empty and not literal value encoded
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // The same data-sentencevalues step as the row elements, applied to the stored
                    // field.
                    List<Object> node = new List<Object>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values)
                    {
                        node.Add(new { @type = String.Empty, @value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(node);
                }
                // On click the browser posts by ajax to ChangePagingStyle while blocking the form;
                // perspective, initAction, page number, start and end index, paging style, order
                // parameter and search flag are fixed strings here, while the search words come
                // from a form element at click time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "SupportData",
                    ControllerName = "DocumentsTypeClassManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                                                            {
                                                                Name = "perspective",
                                                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "initAction",
                                                                Value = new StringValueWrapper(Model.InitAction.ToString())
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "allWords2Search",
                                                                Value = new MVCViewFormElementArgumentValue()
                                                                {
                                                                    Element = () => _txtAllWords2SearchAdvanced
                                                                }
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "pageNumber",
                                                                Value = new StringValueWrapper(Model.PageNumber.ToString())
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "startIndex",
                                                                Value = new StringValueWrapper(Model.StartIndex.ToString())
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "endIndex",
                                                                Value = new StringValueWrapper(Model.EndIndex.ToString())
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "currentPagingStyle",
                                                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "displayAdvancedParams",
                                                                Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')")
                                                                {
                                                                    AvoidCommas = true
                                                                }
                                                                ,
                                                                AvoidEncode = true
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "orderParam",
                                                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                                            }
                                                        ,
                                                            new MVCViewArgument()
                                                            {
                                                                Name = "searchExecuted",
                                                                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                                                            }
                                                        )
                                                                                });
                // Runs inside the null check, so the
                // "DocumentsTypeClassManagement.ChangePagingStyle" key is passed once, after the
                // click trigger is attached.
                this.GetServiceActionConfiguration(new String[]
                {
                    "DocumentsTypeClassManagement.ChangePagingStyle"
                }
                , _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        #endregion

    }
}
