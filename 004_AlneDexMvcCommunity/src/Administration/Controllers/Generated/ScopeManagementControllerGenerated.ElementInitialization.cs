/*
 * Lazily builds part of the scope-management page's element tree: the reset and save links in the
 * friendly-search button row, and the form's grid row with its single cell holding two grids. Each
 * Initialize method creates its element only while the backing field is still null, so repeated
 * calls reuse the first instance. Parents are stored in their fields before child initializers
 * run, because each child reads its parent from that field. Both links attach a client-side click
 * trigger and then fetch server-side configuration for the actions those triggers call.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Exceptions;
using AlneDex.Services.Community.Contracts.Faults;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class ScopeManagementControllerGenerated: CommunityManagementControllerBase<ScopeManagementModel>
    {
        #region Element Initialization



        /// <summary>
        /// Builds the reset link once and wires its click to the ResetSearchAjax action of this
        /// controller, sent by Ajax as a GET.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
             // Guard keeps initialization idempotent; a second call leaves the existing link, its
             // attributes and its triggers untouched, so no duplicate OnClick entries are added.
             if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
             {
                    // direct links with scripting sentences are rendered as span (the built-in <a> prevents the onclick of keydown event to be fired)
                        StringValueWrapper sentenceResetSearch = new StringValueWrapper("Reset search");
                    // The same wrapper instance serves as help text, title and visible text, so
                    // all three show the same "Reset search" sentence. ParentElement is read from
                    // the buttons-cell field at this moment.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = sentenceResetSearch,
                        Title = sentenceResetSearch,
                        Text = sentenceResetSearch,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
            
                // special ß processing
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                { // special sentence data
                    // This branch runs only when the link's Text is a StringFormatValueWrapper;
                    // its format values are turned into key/value pairs for a data attribute.
                    List<object> sentenceResetSearchValues = new List<object>();
                    // Each format value becomes one entry with an empty key; a value without
                    // HasValue becomes an empty string, e.g. values "a" and an unset one give
                    // [{key:"",value:"a"},{key:"",value:""}].
                    foreach (IValueWrapper<string> item in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text).Values)
                    {
                        sentenceResetSearchValues.Add(new
                        {
                            key = string.Empty, // no key
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // end
            
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceResetSearchValues);
                }
            
                // Perspective and initAction are turned into strings now, so the request carries
                // the model values as they were when the link was first built, not as they are at
                // click time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ScopeManagement",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument {Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())} , new MVCViewArgument {Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} }),
            
                });

                // getting new server side properties for the calls made on client side
                this.GetServiceActionConfiguration(new List<string> { "ScopeManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
        }
        /// <summary>
        /// Builds the save link once; clicking opens the Common area's FolderEdit/Create page in a
        /// modal dialog whose callback goes to SaveSearchAjax.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
             // Same null guard as the reset link: the trigger and data attribute are added only on
             // first initialization.
             if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
             {
                    // direct links with scripting sentences are rendered as span (the built-in <a> prevents the onclick of keydown event to be fired)
                        StringValueWrapper sentenceSearchSave = new StringValueWrapper("Save your search");
                    // One "Save your search" wrapper is shared by help text, title and text.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Administration.ScopeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = sentenceSearchSave,
                        Title = sentenceSearchSave,
                        Text = sentenceSearchSave,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
            
                // special ß processing
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                { // special sentence data
                    // Same sentence-value packing as for the reset link, applied only when the
                    // text is a StringFormatValueWrapper.
                    List<object> sentenceSearchSaveValues = new List<object>();
                    // Iteration order of Values is kept, so entries line up with the format's
                    // value positions.
                    foreach (IValueWrapper<string> item in ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text).Values)
                    {
                        // Keys stay empty here, as with the reset link; only the values carry
                        // data.
                        sentenceSearchSaveValues.Add(new
                        {
                            key = string.Empty, // no key
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // end
            
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceSearchSaveValues);
                }
            
                // The dialog is 500 wide by 175 high, closes on Escape or modal close, and hides
                // its title. CallBackUrl is built from the model key and the
                // Administration/ScopeManagement/SaveSearchAjax route. Paging, order and flag
                // arguments are converted to strings at this point. Name, code and all-words
                // arguments use lambdas, so the text boxes are resolved later, not when this runs.
                // displayAdvancedParams is a raw jQuery visibility test, with encoding and comma
                // handling turned off so it runs as script.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    // Properties to configure the modal box
                    ModalDialogId = "CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    // Parameters for mvc calling action
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    // Get url to return
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Administration", "ScopeManagement", "SaveSearchAjax"),
                    // webmethod arguments to make the call in aspx
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument {Name="perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())} , new MVCViewArgument {Name="initAction", Value = new StringValueWrapper(Model.InitAction.ToString())} , new MVCViewArgument {Name="allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = ()=> _txtAllWords2SearchAdvanced} } , new MVCViewArgument {Name="pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())} , new MVCViewArgument {Name="startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())} , new MVCViewArgument {Name="endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())} , new MVCViewArgument {Name="currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())} , new MVCViewArgument {Name="displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true } , new MVCViewArgument {Name="orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())} , new MVCViewArgument {Name="searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())} , new MVCViewArgument {Name="name", Value = new MVCViewFormElementArgumentValue{Element = ()=> _txtName} } , new MVCViewArgument {Name="code", Value = new MVCViewFormElementArgumentValue{Element = ()=> _txtCode} } }),
                });

                // getting new server side properties for the calls made on client side
                this.GetServiceActionConfiguration(new List<string> { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                }
        }

        /// <summary>
        /// Creates the grid row under the form table and fills its cell collection with one cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Null guard: the row and its cell are created together only once.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {

                // The row is stored in its field before the cell initializer runs, since that
                // initializer reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection must exist before the Add below, or Add would be called on a null
                // Cells.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                    // Creates the cell if needed; it is left in its field rather than returned,
                    // hence the separate Add.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adding after initialization attaches the cell to the row's collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the row's single cell, styled SingleTD, which holds the result list grid followed
        /// by the custom query result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // Once set, later calls skip creation and do not add the grids a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {

                // ParentElement reads the grid-row field, which the row initializer has already
                // set when it calls this method.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                // The child collection is created before any Add so both grids can be appended.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The result list grid is created first so it precedes the custom grid among
                    // the cell's children.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // Adds the grid from its field, as filled by the initializer above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    // The custom query result grid is initialized through its own method and kept
                    // in a separate field.
                    InitializeCustomQueryResultGridElement();
                // Appended second, after the result list in the child order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

        #endregion
    }
}
