/*
 * Builds, on first request, one branch of a server-side view element tree. The branch is a row
 * inside the friendly-search table, with a text cell holding an ellipsis span and a buttons cell
 * holding a reset link and a save-search link. Each Initialize method checks its backing field for
 * null and builds the element with this controller, a path-style Id and the parent's field as
 * ParentElement. It then initializes each child and adds it to its own collection. A child reads
 * the parent field while it is being built, so each parent's initializer must assign its field
 * before its children run. The reset link also gets an Ajax click trigger carrying the model's
 * perspective and init action.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.WorkFlows;
using AlneDex.Mvc.Core;
using static AlneDex.Mvc.Community.Companies.QuickLaunch;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
public abstract partial class CompanyTypeProfileManagementControllerGenerated: CommunityManagementControllerBase<CompanyTypeProfileManagementModel>
{
    #region ObjectsGeneration

    #region TriggerElementsInitialization
    /// <summary>
    /// Entry point for this branch of the tree. Once the row field is set, a repeated call does
    /// nothing, so its two cells are never added twice through this method.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
    {
        // The null check is the only guard against rebuilding. Clearing the field and calling
        // again creates a new row, but the cells are not rebuilt because their own fields are
        // still set.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
        {
            #region init
            // ParentElement is read from the friendly-search table field at this moment, so that
            // table must already be initialized or the row gets a null parent. The Id spells out
            // the nesting path, and each child Id appends one segment, for example "_tdButtons"
            // for the buttons cell.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1",
                Cells = new MVCViewTableCellCollection(),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable,
            }
            ; 
            #endregion 
            
            #region childrenelements
             
            // Each child is initialized before it is added because Add receives the field that the
            // initializer fills. Swapping the two lines would add a null entry.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
            // The call order fixes the order in Cells: the text cell first, then the buttons cell.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            

            #endregion childrenelements
        }
    }
    /// <summary>
    /// Builds the row's left cell, styled with the SearchFriendlyText CSS class, and gives it one
    /// child, the result-text span.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
    {
        // Skips construction when the cell already exists, which also means its span is not added
        // a second time.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
        {
            #region init
            // The parent row field is read here, so this runs correctly only after the row
            // initializer has assigned it, which is the order the row method uses.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                CssClass = @"SearchFriendlyText",
            }
            ; 
            #endregion 
            
            #region childrenelements
             
            // The span is initialized first so that the field passed to ChildElements.Add on the
            // next line is not null.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);               

            #endregion childrenelements
        }
    }
    /// <summary>
    /// Builds the span that shows the search result text. It is created with empty text, and this
    /// method assigns it no content.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
    {
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
        {
            #region init
            // The span is configured with a 150-character display limit and a "(...)" marker. How
            // those settings are applied is left to MVCViewSpanEllipsis.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                EllipsisSymbol = @"(...)",
                NumberOfCharactersToDisplay = 150,
                Text = new StringValueWrapper(@""),
            }
            ; 
            #endregion 
            #region triggers
            // Declared without a value and only assigned and used inside the branch below.
            List<Object> values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
            // Only a StringFormatValueWrapper exposes a Values sequence to export. For any other
            // wrapper type, no data-sentencevalues attribute is written.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)
            {
                values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new List<Object>();
                StringFormatValueWrapper wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper;
                // Each wrapped value becomes an anonymous object with an empty key, and with its
                // value or an empty string when HasValue is false. One entry is kept per value, in
                // order. Example: "A", unset, "C" gives
                // [{key:"",value:"A"},{key:"",value:""},{key:"",value:"C"}].
                foreach (IValueWrapper<string> wrappedValue_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText in wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Values)
                {
                    values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Add(new
                    {
                        key = string.Empty,
                        value = wrappedValue_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.HasValue ? wrappedValue_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Value : string.Empty,
                    }
                    );
                }
                // JsonHelper serializes the list into the element's data-sentencevalues HTML
                // attribute. Any earlier value under that key is replaced.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
            #endregion
            
            #region childrenelements
              

            #endregion childrenelements
        }
    }
    /// <summary>
    /// Builds the row's right cell, styled with the Buttons CSS class, and fills it with the reset
    /// and save-search links.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
    {
        // The guard keeps a second call from adding the two links to ChildElements again.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
        {
            #region init
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                CssClass = @"Buttons",
            }
            ; 
            #endregion 
            
            #region childrenelements
             
            // Reset is initialized and added first, so it precedes the save-search link in
            // ChildElements.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            // Same pattern as the reset link: initialize, then add the filled field.
            InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);               

            #endregion childrenelements
        }
    }
    /// <summary>
    /// Builds the reset link, including an OnClick trigger that makes an Ajax call.
    /// </summary>
    public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
    {
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
        {
            #region init
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Reset search" string.
            StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchLobrireToble = new StringValueWrapper(@"Reset search");

            // The constructor gets a dotted name ending in this link's Id. OpenInNewWindow is a
            // delegate that returns false on every evaluation.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Companies.CompanyTypeProfileManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
            {
                Controller = this,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchLobrireToble,
                Title = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchLobrireToble,
                Text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchLobrireToble,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            }
            ; 
            #endregion 
            #region triggers
            // Same sentence-values export as for the span, applied to the link's Text.
            List<Object> values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
            // Skipped unless Text is a StringFormatValueWrapper.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
            {
                values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new List<Object>();
                StringFormatValueWrapper wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                // Empty key per entry, and an empty string when a value is unset.
                foreach (IValueWrapper<string> wrappedValue_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch in wrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Values)
                {
                    values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Add(new
                    {
                        key = string.Empty,
                        value = wrappedValue_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.HasValue ? wrappedValue_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Value : string.Empty,
                    }
                    );
                }
                // Written to the link's attributes, replacing any earlier data-sentencevalues
                // entry.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(values_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
            // OnClick is taken from the link itself, so triggers added through this local variable
            // end up on the link's click collection.
            MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchOnClick = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
            {
                // The trigger calls ResetSearchAjax on this controller within AREA_NAME through an
                // Ajax GET, with BlockForm set. The perspective and initAction arguments are
                // converted to strings here, when the link is built, so later changes to the model
                // are not reflected. Model must be non-null at this point or the property access
                // throws.
                MVCViewElementCallActionTrigger tTblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = ControllerName,
                    ActionName = @"ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                    {
                        new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                    }
                    ),
                }
                ;
                // Registers the trigger on the link's click collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearchOnClick.Add(tTblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The same trigger is then passed to GetServiceActionConfiguration together with a
                // one-item list holding the "CompanyTypeProfileManagement.ResetSearchAjax" key.
                // This call comes after the Add.
                GetServiceActionConfiguration(new List<string>(){@"CompanyTypeProfileManagement.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
            #endregion
            
            #region childrenelements
              

            #endregion childrenelements
        }
    }            
     

    #endregion TriggerElementsInitialization
    
    #endregion ObjectsGeneration
}
}
