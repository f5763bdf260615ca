/*
 * Builds the buttons cell of the friendly search table row and its reset search link as view
 * elements held in controller fields. Each initializer builds its element only while its field is
 * null, so later calls keep the existing element. The cell initializer creates the cell and a new
 * child collection, then calls the reset search and save search initializers in that order and
 * adds the field each one fills. The reset search link gets a click trigger that calls the
 * ResetSearchAjax action through AJAX with a GET request, passing the model's perspective and
 * initial action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.Mvc.Marketplace.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        #region ViewElements

        /// <summary>
        /// Generated factory method for element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            #region block<BuyerCatalogManagementBulkActionViewElements.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement>

            // Acts as a guard that makes this method build the cell and its children at most once
            // for each controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // ParentElement is read from the row field at this moment, so the row must already
                // be built or the cell gets a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell (null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement =  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // The collection is created before the child initializers run, so the Add calls
                // below have a list to add to.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // 1. ResetSearch
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                // Adds whatever the reset search initializer left in its field, either a link
                // built just now or one that already existed.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // 2. SaveSearch
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                // The save search link is added after reset search, so the two buttons keep that
                // order in the collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

            }

            #endregion
        }

        /// <summary>
        /// Generated factory method for element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            #region block<BuyerCatalogManagementBulkActionViewElements.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement>

            // Building happens only while the field is null, so the click trigger and the
            // attribute below are attached once and not piled up on repeated calls.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper w = new StringValueWrapper("Reset search");
                
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement =  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = w,
                    Title = w,
                    Text = w,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated each time the wrapper's value is read and
                        // always gives false, so the link opens in the current window.
                        return false;
                    })
                };
                // Runs only when the link text is a StringFormatValueWrapper, which is how its
                // placeholder values get exported for the client.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceElementValues = new List<object>();
                    StringFormatValueWrapper sentence = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // Walks the format values in order, so each list entry lines up with its
                    // placeholder position.
                    foreach (IValueWrapper<string> sentenceElement in sentence.Values)
                    {
                        // Each value becomes an object with an empty Type; an unset value becomes
                        // an empty string, so values "A" and unset give
                        // [{Type:"",Value:"A"},{Type:"",Value:""}].
                        sentenceElementValues.Add(new
                        {
                            Type = String.Empty,
                            Value = sentenceElement.HasValue ? sentenceElement.Value : String.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute of the
                    // link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = sentenceElementValues.SerializeToHtmlAttribute();
                }
                #region block<BuyerCatalogManagementBulkActionViewElements.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement>

                // BlockForm blocks the form while the AJAX reset request runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogManagementBulkAction",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // ToString runs once while the link is built, so the perspective and
                            // initAction sent later are the model values from that moment, and
                            // Model must not be null here.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        }
                        , 
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })
                });
                #endregion
                // Passes the qualified action key and the link to the base class, after the click
                // trigger has already been added.
                base.GetServiceActionConfiguration(new [] { "BuyerCatalogManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }

            #endregion
        }
        #endregion
    }
}
