/*
 * Lazily builds the buttons cell of the friendly search table and its two links, reset search and
 * save search, as fields of this controller. The cell initializer creates the cell, gives it an
 * empty child collection, then runs each link initializer and adds that link's field to the cell,
 * so the children are always reset first and save second. Every initializer first checks its
 * backing field for null, so calling it again reuses the existing element instead of rebuilding
 * it. The reset link posts back by Ajax to ResetSearchAjax, while the save link opens the
 * FolderEdit Create page in a modal dialog whose callback is SaveSearchAjax carrying the current
 * search state.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.AlriTo.Mvc.Financial.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    /// <summary>
    /// Base class for methods used on the Controller
    /// </summary>
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
    {
        #region Methods


        #region Elements Initialization


        /// <summary>
        /// Builds the buttons cell and both of its links at most once; the cell's ParentElement is
        /// read from the row field at the moment of the call, so the row should already be
        /// initialized or the cell's parent stays whatever that field held (possibly null).
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // The null check makes the method idempotent: once the cell exists, nothing below runs
            // again, including re-adding the children.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // The cell is assigned to its field before any child is built, which lets each
                // link initializer read this field and use it as its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons", 
                        CssClass = "Buttons", 
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,

                  };
                // A fresh collection is set here so the two Add calls below start from an empty
                // list and the cell ends with exactly the reset and save links in that order.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer must run before the Add on the next line, because Add reads the
                // link field; if the link was already built earlier, the initializer leaves it as
                // is and that existing instance, with the parent it got then, is what gets added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // Same pattern as the reset link: build or reuse the save link, then append it
                // after the reset link.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }


        /// <summary>
        /// Creates the reset search link once, with fixed text and a click trigger that calls
        /// ResetSearchAjax; the perspective and initAction arguments are turned into strings now,
        /// so later changes to the model are not seen by this link unless its field is cleared and
        /// it is rebuilt.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Skips all setup, including the trigger registration, when the link already exists,
            // so OnClick never receives the same trigger twice from this method.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // The string passed to the constructor is a dotted key made of the area, the
                // controller and the element path; the Id is the same path without the prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = 
                    new MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                    {
                        Controller = this, 
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", 
                        HelpText = new StringValueWrapper("Reset search"), 
                        Title = new StringValueWrapper("Reset search"), 
                        Text = new StringValueWrapper("Reset search"), 
                        OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false), 
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,

                  };
                // Only when Text is a format wrapper are its placeholder values exported to the
                // page; with a plain string wrapper this block does nothing.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> lnkResetSearchTextSentenceValues = new List<Object>();
                    StringFormatValueWrapper lnkResetSearchTextStringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (var lnkResetSearchTextIsvw in lnkResetSearchTextStringFormatValueWrapper.Values)
                    {
                        // Each value becomes an object with an empty paramName and its value as a
                        // string; an unset value, or a value that is not a string under the as
                        // cast, yields an empty string or null respectively. For example, values
                        // "A" and one unset give
                        // [{paramName:"",paramValue:"A"},{paramName:"",paramValue:""}].
                        lnkResetSearchTextSentenceValues.Add(new { paramName = string.Empty, paramValue = lnkResetSearchTextIsvw.HasValue ? lnkResetSearchTextIsvw.Value as string : string.Empty } );
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues HTML
                    // attribute, where markup on the page can read it.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkResetSearchTextSentenceValues);
                }
                // The trigger issues an Ajax GET to ResetSearchAjax in this area and blocks the
                // form while the call runs; both argument values are fixed strings taken from the
                // model at this point.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "SalesContractIntegrationBulkAction", 
                    ActionName = "ResetSearchAjax", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Get, 
                    Arguments = 
                        new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective", 
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),

                      }, 
                        new MVCViewArgument()
                        {
                            Name = "initAction", 
                            Value = new StringValueWrapper(Model.InitAction.ToString()),

                      }),
                }    );
                // Passes the action name and this link to GetServiceActionConfiguration, after the
                // trigger has been attached, so the configuration is applied to a fully built
                // link.
                GetServiceActionConfiguration(new[]{"SalesContractIntegrationBulkAction.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
           }
       }


       /// <summary>
       /// Creates the save search link once; clicking it opens the FolderEdit Create page in a
       /// modal and gives it a callback URL to SaveSearchAjax along with the search state needed to
       /// save the search.
       /// </summary>
       public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
       {
           // As with the reset link, the null check keeps the modal trigger from being registered
           // more than once.
           if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
           {
               this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = 
                   new MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                   {
                       Controller = this, 
                       Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", 
                       HelpText = new StringValueWrapper("Save your search"), 
                       Title = new StringValueWrapper("Save your search"), 
                       Text = new StringValueWrapper("Save your search"), 
                       OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false), 
                       ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,

                 };
               // Same sentence-values export as the reset link, skipped unless Text is a format
               // wrapper.
               if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
               {
                   List<Object> lnkSaveSearchTextSentenceValues = new List<Object>();
                   StringFormatValueWrapper lnkSaveSearchTextStringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                   foreach (var lnkSaveSearchTextIsvw in lnkSaveSearchTextStringFormatValueWrapper.Values)
                   {
                       // Builds one entry per value, with an empty paramName and the value as a
                       // string or an empty string when unset.
                       lnkSaveSearchTextSentenceValues.Add(new { paramName = string.Empty, paramValue = lnkSaveSearchTextIsvw.HasValue ? lnkSaveSearchTextIsvw.Value as string : string.Empty } );
                   }
                   this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkSaveSearchTextSentenceValues);
               }
               // The callback URL is built from Model.ModelKey.Value, so the model key must be
               // available when this runs. The callback arguments come in three kinds:
               // perspective, initAction, paging, order and searchExecuted are fixed strings from
               // the model at build time; allWords2Search, reference, state, createdFrom and
               // createdTo point through lambdas at form element fields, which are read when the
               // lambda is invoked rather than now, so those fields may still be unset at this
               // moment; displayAdvancedParams is a literal jQuery visibility check of
               // #trAdvancedSearchParams, not a stored value.
               this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
               {
                   ModalDialogId = "CreateModal", 
                   DialogHeight = 175, 
                   DialogWidth = 500, 
                   ScrollBar = true, 
                   EscClose = true, 
                   ModalClose = true, 
                   ShowTitle = false, 
                   IframeScrollBar = true, 
                   AreaName = "Common", 
                   ControllerName = "FolderEdit", 
                   ActionName = "Create", 
                   CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SalesContractIntegrationBulkAction", "SaveSearchAjax", false), 
                   CallBackArguments = 
                       new MVCViewArgumentCollection(
                       new MVCViewArgument()
                       {
                           Name = "perspective", 
                           Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "initAction", 
                           Value = new StringValueWrapper(Model.InitAction.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "allWords2Search", 
                           Value = 
                               new MVCViewFormElementArgumentValue()
                               {
                                   Element = () => _txtAllWords2SearchAdvanced,

                             },
                       }, 
                       new MVCViewArgument()
                       {
                           Name = "pageNumber", 
                           Value = new StringValueWrapper(Model.PageNumber.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "startIndex", 
                           Value = new StringValueWrapper(Model.StartIndex.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "endIndex", 
                           Value = new StringValueWrapper(Model.EndIndex.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "currentPagingStyle", 
                           Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "displayAdvancedParams", 
                           Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true},AvoidEncode=true,

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "orderParam", 
                           Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "searchExecuted", 
                           Value = new StringValueWrapper(Model.SearchExecuted.ToString()),

                     }, 
                       new MVCViewArgument()
                       {
                           Name = "reference", 
                           Value = 
                               new MVCViewFormElementArgumentValue()
                               {
                                   Element = () => _txtReference,

                             },
                       }, 
                       new MVCViewArgument()
                       {
                           Name = "state", 
                           Value = 
                               new MVCViewFormElementArgumentValue()
                               {
                                   Element = () => _txtState,

                             },
                       }, 
                       new MVCViewArgument()
                       {
                           Name = "createdFrom", 
                           Value = 
                               new MVCViewFormElementArgumentValue()
                               {
                                   Element = () => _dtmbCreatedFrom,

                             },
                       }, 
                       new MVCViewArgument()
                       {
                           Name = "createdTo", 
                           Value = 
                               new MVCViewFormElementArgumentValue()
                               {
                                   Element = () => _dtmbCreatedTo,

                             },
                       }),
               }    );
               // Registers the service action configuration under FolderEdit.Create, the page the
               // modal opens, rather than under SaveSearchAjax, which is only the callback target.
               GetServiceActionConfiguration(new[]{"FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
           }
       }

       #endregion

       #endregion
   }
}
