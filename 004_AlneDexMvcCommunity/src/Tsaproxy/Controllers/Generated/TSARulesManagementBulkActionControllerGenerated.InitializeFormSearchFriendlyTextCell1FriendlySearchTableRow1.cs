/*
 * Builds, on demand, one row of the friendly-search table inside the bulk action form's view tree.
 * The row has a text cell holding a span for the search result text, and a buttons cell holding a
 * reset-search link and a save-search link. Each Initialize method checks its backing field for
 * null and builds the element only once, setting Controller, Id and ParentElement. It then calls
 * the child initializers and adds the fields they fill to its own collection. Because every child
 * reads its parent's field as ParentElement, a parent must be created before its children, and the
 * friendly-search table field must already be set before the row initializer runs.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Validators;
using Fenlalio.Translator.Common;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.ReferenceData.Common;
using AlneDex.ReferenceData.Common.Enums;

using Fenlalio.Translator.MvcLib;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        /// <summary>
        /// Entry point for the row. Because of the null check, a second call changes nothing, so
        /// the row and its cells are built at most once per controller instance.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            // A derived class that assigns this field before the call skips the whole default
            // construction, including both cells.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
              // ParentElement copies the table field as it is now; if the table has not been
              // initialized yet, the row's parent stays null.
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null)
              {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
              };
              
              // The collection must exist before the Add calls below. The order of those calls
              // sets the cell order: text cell first, buttons cell second.
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
              // Each child initializer fills its own field, and the following Add reads that
              // field, so the call must come first or the collection would receive null.
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
           }
        }

        /// <summary>
        /// Builds the cell with CSS class SearchFriendlyText, whose single child is the result text
        /// span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null)
              {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                CssClass="SearchFriendlyText",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
              };
              
              // Created fresh here, so the span added below is the cell's only child after
              // construction.
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
           }
        }

        /// <summary>
        /// Creates the result span with NumberOfCharactersToDisplay set to 150 and EllipsisSymbol
        /// set to "(...)"; ParentElement links it back to the text cell built just before this
        /// call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null)
              {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                NumberOfCharactersToDisplay = 150,
                EllipsisSymbol = "(...)"
              };
              
              // Text begins as a plain wrapper around an empty string.
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");

              // This block runs only when Text is a StringFormatValueWrapper. It turns each format
              // value into an object with an empty xp field and that value, then stores the list
              // serialized as the data-sentencevalues attribute.
              if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
              {
                  List<object> sentenceValues = new List<object>();
                  StringFormatValueWrapper xpHtmlAttr = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                  foreach(IValueWrapper<string> valueWrapper in xpHtmlAttr.Values)
                  {
                      // A wrapper with no value contributes an empty string. For example, values
                      // "abc" and one unset wrapper give [{xp:"",value:"abc"},{xp:"",value:""}].
                      sentenceValues.Add(new {xp=string.Empty ,value =  valueWrapper.HasValue ? valueWrapper.Value:string.Empty});
                  }
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
              }

           }
        }

        /// <summary>
        /// Builds the cell with CSS class Buttons, holding the reset link followed by the save
        /// link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
              {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                CssClass="Buttons",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
              };
              
              // The Add order below sets the link order: reset first, then save. Each initializer
              // call again comes before the Add that reads its field.
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
              this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
           }
        }

        /// <summary>
        /// Builds the reset-search link once, wiring its click to an Ajax call on this controller.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
              // One wrapper instance is shared by HelpText, Title and Text, so all three show
              // "Reset search".
              StringValueWrapper helpTextValue = new StringValueWrapper("Reset search");
              // The constructor receives a dotted key ending in the element Id. OpenInNewWindow is
              // a delegate that always returns false, so the link never asks for a new window.
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
              {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                HelpText = helpTextValue,
                Title = helpTextValue,
                Text = helpTextValue,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false )
              };
              
              // Same sentence-values step as for the result span. It applies only if Text is a
              // StringFormatValueWrapper, which depends on the wrapper assigned above.
              if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
              {
                  List<object> sentenceValues = new List<object>();
                  StringFormatValueWrapper xpHtmlAttr = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                  foreach(IValueWrapper<string> valueWrapper in xpHtmlAttr.Values)
                  {
                      sentenceValues.Add(new {xp=string.Empty ,value =  valueWrapper.HasValue ? valueWrapper.Value:string.Empty});
                  }
                  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
              }
              // The trigger calls ResetSearchAjax with GET through Ajax and blocks the form
              // meanwhile. The perspective and initAction arguments are turned into strings once,
              // when the link is built, so later model changes do not reach this trigger.
              // base.Model must be non-null here, or reading CurrentPerspective throws a
              // NullReferenceException.
              _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
              {
                  AreaName = AREA_NAME,
                  ControllerName = "TSARulesManagementBulkAction",
                  ActionName = "ResetSearchAjax",
                  UseAjax = true,
                  BlockForm = true,
                  Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                      new MVCViewArgument { Name = "perspective", Value=new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },new MVCViewArgument { Name = "initAction", Value=new StringValueWrapper(base.Model.InitAction.ToString()) })
              });
              // Gives the base class the link together with a key naming the same controller and
              // action as the trigger above; if the action is renamed, both must change together.
              base.GetServiceActionConfiguration(new [] {"TSARulesManagementBulkAction.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
           }
        }


    }
}
