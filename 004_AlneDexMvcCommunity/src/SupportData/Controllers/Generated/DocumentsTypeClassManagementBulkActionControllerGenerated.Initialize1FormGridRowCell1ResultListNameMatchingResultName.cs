/*
 * Builds the view elements for part of the bulk-action management page: per-row cells of the
 * result grid (a name span and a detail link), the grid's paging-style link, a separator row and
 * the bottom row that holds the bottom buttons. Per-row methods take the row's result item and
 * index and return a new element each call, with the index as the Id suffix. Page-level methods
 * fill cached controller fields once and skip the work while the field is non-null. A row method
 * first calls its cell's method, then adds the cached cell, so the cell exists before it is added.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Source;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a new span on every call; nothing is cached, because each grid row needs its own
        /// element. For row index 3 the Id ends in "_spnMatchingResultName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(MVCViewElement nameColumn, DocumentsTypeClassSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a lambda, so item.Value.Name is read only when the framework calls it,
            // not at construction.
            MVCViewSpan viewElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Name; },
                ParentElement = nameColumn
            };
            // Text stays null unless the item and its Name both have values, so an empty row
            // renders an empty span.
            viewElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Only a format wrapper carries placeholder values. Each one becomes an object with an
            // empty Name and its value, or an empty string when it has none. The list is
            // serialized into the data-sentencevalues attribute so the page gets the sentence's
            // parts.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceFormat = viewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceFormat.Values)
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // The identifier is attached only when the Name node exists and is enabled, so
            // disabled or missing names get no link back to this span.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                // The node identifier gets the same string as the span's Id, which ties the
                // model's Name node to this row's span.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeIdentifier;
            }
            return viewElement;
        }

        /// <summary>
        /// Returns a new link per row whose Id ends with the row index. The same "Detail" wrapper
        /// serves as help text, title and text, so the three always match.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, DocumentsTypeClassSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper detailColVw = new StringValueWrapper("Detail");
            MVCViewLink viewElement = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = detailColVw,
                Title = detailColVw,
                Text = detailColVw,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };
            // Same placeholder serialization as for the name span, applied to the link text.
            if (viewElement.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper sentenceFormat = viewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in sentenceFormat.Values)
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            // The link sends the row's Id together with the current page name and URL, so the
            // target page has a label and URL to return to.
            MVCViewArgumentCollection listArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument(){Name = "id", Value = item.Value.Id},
				new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName},
				new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl}});
            // The URL points to the View action of the DocumentsTypeClassEdit controller in this
            // controller's area, with the three arguments above.
            viewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "DocumentsTypeClassEdit", "View", listArguments, false));
            // The action key and the link are passed together, so the configuration for
            // DocumentsTypeClassEdit.View is applied to this link.
            GetServiceActionConfiguration(new string[] { "DocumentsTypeClassEdit.View" }, viewElement);
            return viewElement;
        }

        /// <summary>
        /// Builds the grid's paging-style link only once; later calls find the field set and do
        /// nothing.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                StringValueWrapper changePagingStyleVw = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = changePagingStyleVw,
                    Title = changePagingStyleVw,
                    Text = changePagingStyleVw,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                // Same placeholder serialization as above, applied to the cached link's text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentenceFormat.Values)
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                {
                    // On click, the link posts to ChangePagingStyle on this controller through
                    // AJAX and blocks the form while the request runs.
                    MVCViewElementCallActionTrigger changePagingStyleCallActionTrigger = new MVCViewElementCallActionTrigger();
                    changePagingStyleCallActionTrigger.AreaName = AREA_NAME;
                    changePagingStyleCallActionTrigger.ControllerName = "DocumentsTypeClassManagementBulkAction";
                    changePagingStyleCallActionTrigger.ActionName = "ChangePagingStyle";
                    changePagingStyleCallActionTrigger.UseAjax = true;
                    changePagingStyleCallActionTrigger.BlockForm = true;
                    changePagingStyleCallActionTrigger.Method = HttpVerbs.Post;
                    // Most values are converted to strings here, when the link is built. Because
                    // the link is cached, they keep the values from the first call: for example,
                    // PageNumber 2 at that moment is always sent as "2". allWords2Search instead
                    // takes the search box's current value through a delegate.
                    // displayAdvancedParams is a jQuery expression sent without encoding and run
                    // in the browser, so it reports whether the advanced search row is visible at
                    // click time.
                    changePagingStyleCallActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
					    new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
					    new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => { return _txtAllWords2SearchAdvanced; }}},
					    new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
					    new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
					    new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
					    new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
    					new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true},
				        new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(((ValueNodeBase<DocumentsTypeClassSearchQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam.ToString()) },
				        new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }
				    });
                    // The trigger is added to OnClick rather than replacing it, so any triggers
                    // already there stay.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(changePagingStyleCallActionTrigger);
                    GetServiceActionConfiguration(new string[] { "DocumentsTypeClassManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                }
            }
        }

        /// <summary>
        /// Creates the second form separator row once, under the form table, and gives it its
        /// single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the cell is added. The cell method runs
                // first so that the field it fills is not null when added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the separator cell once. Its FormSeparator CSS class is the only styling set on
        /// it here.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        /// <summary>
        /// Creates the main table's bottom row once, and the row's only cell through the cell
        /// method before that cell is added.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Creates the bottom cell once and gives it a child collection that holds the bottom
        /// buttons div.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div's method must fill its field before the Add below, otherwise a null
                // would be added to the children.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
    }
}
