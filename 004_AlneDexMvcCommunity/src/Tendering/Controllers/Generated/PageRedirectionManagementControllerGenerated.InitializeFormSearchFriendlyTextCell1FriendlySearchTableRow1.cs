/*
 * Lazily builds the first row of the friendly-search table: a text cell holding an ellipsis span
 * for the search result text, and a buttons cell holding reset and save search links. Each
 * Initialize method returns at once if its backing field is already set; otherwise it creates the
 * element with this controller, its Id and a ParentElement read from the enclosing element's
 * field. It then calls the initializers of its children and adds them. Because a child reads its
 * parent's field when it is created, a parent is always assigned before its children's
 * initializers run.
 */
using System;
using System.Web.Mvc;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure.HTMLHelpers;
using Fenlalio.CommonLibrary.MvcBase.Infrastructure.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration.Exceptions;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers.InputControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.Client;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Criteria;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Structures;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementModel>
    {
        /// <summary>
        /// Initialize MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // The null guard makes repeated calls harmless, so the row and its whole subtree are
            // built only once per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                // The row is stored in its field before the cell initializers run, because each
                // cell reads this field as its ParentElement. The parent table field is read as it
                // stands when this line runs. Cells starts as an empty collection so the two Add
                // calls below can fill it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow
                {
                  Controller = (MVCControllerBase)this,
                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                  ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
                        , Cells = new MVCViewTableCellCollection()
                };
                // Cells are added in call order, so the search text cell comes before the buttons
                // cell in the row.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // The buttons cell initializer also builds both links before this Add, so the cell
                // arrives with its children already attached.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }

        /// <summary>
        /// Initialize MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            // The guard makes a second call a no-op, including when the row initializer has
            // already created this cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell
                {
                  Controller = (MVCControllerBase)this,
                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                  CssClass = "SearchFriendlyText",
                  ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                        ,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The span is built after the cell field is assigned, so its ParentElement points
                // at this cell rather than null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }

        /// <summary>
        /// Initialize MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultText
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            // This span is the only child of the search text cell. It starts with empty text;
            // nothing in this method sets the result text later.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                // The span is configured with a 150-character display limit and "(...)" as its
                // ellipsis symbol. Text is wrapped in a StringValueWrapper holding an empty
                // string.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis
                {
                  Controller = (MVCControllerBase)this,
                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                  ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
                        , NumberOfCharactersToDisplay = 150, EllipsisSymbol = "(...)"
                        , Text = new StringValueWrapper("")
                };
                // The placeholder values are serialized only when Text is a
                // StringFormatValueWrapper. For any other wrapper type, no data-sentencevalues
                // attribute is set.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> placeHolder in formatWrapper.Values)
					{
					  // Each placeholder gives one entry with an empty PlaceHolder. A placeholder
					  // without a value yields an empty string rather than null. For example,
					  // values "3" and one unset wrapper give
					  // [{PlaceHolder:"",Value:"3"},{PlaceHolder:"",Value:""}].
					  sentenceValues.Add(new { PlaceHolder = string.Empty, Value = placeHolder.HasValue ? placeHolder.Value : string.Empty });
					}
					// The list is stored as JSON in the data-sentencevalues attribute, in the same
					// order as formatWrapper.Values.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initialize MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Buttons
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // The buttons cell gets the CssClass "Buttons" and an empty child collection, which
            // the two link initializers fill.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell
                {
                  Controller = (MVCControllerBase)this,
                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                  CssClass = "Buttons",
                  ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                        ,
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The reset link is added first, so it comes before the save link among the cell's
                // children.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link field is added right after its initializer runs, so that
                // initializer must leave the field set before returning.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Initialize MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The guard keeps the trigger below from being added twice, since OnClick.Add would
            // otherwise append a second trigger on each call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three hold
                // the same "Reset search" value.
                var resetSearchElementText = new StringValueWrapper("Reset search");
                // Besides the Id, the constructor receives a dotted key made of the area,
                // controller name and the same element path.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                  Controller = (MVCControllerBase)this,
                  Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                  ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = resetSearchElementText,
                    Title = resetSearchElementText,
                    Text = resetSearchElementText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated each time OpenInNewWindow is read and yields
                        // false every time.
                        return false;
                    })
                };
                // This is the same sentence-value serialization as for the result span. It applies
                // only if the link's Text is a StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> placeHolder in formatWrapper.Values)
					{
					  sentenceValues.Add(new { PlaceHolder = string.Empty, Value = placeHolder.HasValue ? placeHolder.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking the link calls the ResetSearchAjax action of the
                // PageRedirectionManagement controller in this controller's area. The call is an
                // AJAX GET with BlockForm set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                  AreaName = AREA_NAME,
                  ControllerName = "PageRedirectionManagement",ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // Both argument values are converted to strings from Model when the
                            // link is built, not when it is clicked. A later change to
                            // CurrentPerspective or InitAction is not reflected in this trigger.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    }
                });
                // This runs after the trigger is attached. It passes the same
                // "PageRedirectionManagement.ResetSearchAjax" key that the trigger targets,
                // together with the finished link element.
                GetServiceActionConfiguration(new [] { "PageRedirectionManagement.ResetSearchAjax" },
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
