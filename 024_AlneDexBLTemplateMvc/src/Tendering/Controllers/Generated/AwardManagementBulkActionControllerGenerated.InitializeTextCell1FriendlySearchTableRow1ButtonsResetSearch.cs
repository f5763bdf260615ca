/*
 * Builds three page elements on demand: a "Reset search" link, a "Save your search" link and a
 * table row for the result grid. Each initializer first checks its backing field and builds the
 * element only while that field is null, so repeated calls reuse the same object. The parent
 * fields (the buttons cell and the form table) are read at build time, so they should be set
 * before these methods run or the new element gets a null parent. Model values such as the
 * perspective and paging data are turned into fixed strings when a link is built, while form
 * fields are read later through delegates.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic; 
    using System.Web.Mvc; 
    using Fenlalio.CommonLibrary.MvcLib.Helpers; 
    using Fenlalio.CommonLibrary.MvcLib.Controllers; 
    using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
    using Fenlalio.CommonLibrary.MvcLib.Expressions; 
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers; 
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated; 

    
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
    {
        
        /// <summary>
        /// Generated from trigger Reset search. <br/>
        /// Reset search.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null check keeps this initializer idempotent: a second call leaves the existing
            // link, its attributes and its click triggers unchanged instead of adding duplicate
            // triggers.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible label always show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> linklabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reset search");
                // The constructor key is the page-qualified form of the Id set below. The parent
                // is read from the buttons-cell field at this moment, not looked up later.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = linklabel,
                    Title = linklabel,
                    Text = linklabel,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        // The flag is wrapped in a delegate, so it is worked out when read rather
                        // than stored. Here it always yields false, so the link opens in the
                        // current window.
                        return false;
                    })};
                // Text was just set to a StringValueWrapper, so this block runs only if that
                // object is also a StringFormatValueWrapper. When it runs, it exposes the format's
                // values to client script.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sfvw = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text));
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] _sfvwvalues = _sfvw.Values;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _sfvw_igen in _sfvwvalues)
                    {
                        // Each format value becomes an entry with an empty key, and a wrapper
                        // without a value gives an empty string. For example, values "3" and an
                        // unset wrapper become [{key:"",value:"3"},{key:"",value:""}].
                        sentenceValues.Add(new {key = string.Empty, value = ((_sfvw_igen.HasValue ? _sfvw_igen.Value : string.Empty))});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // browser gets the values along with the link markup.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // On click, ResetSearchAjax on this controller is called by AJAX GET within
                // AREA_NAME. BlockForm is set, so the form is blocked while the request is in
                // flight.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardManagementBulkAction",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = global::System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // Both arguments hold strings taken from the model when the link
                                // is built. Changes to CurrentPerspective or InitAction after
                                // initialization are not sent by this trigger.
                                Name = "perspective", 
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "initAction", 
                                Value = new StringValueWrapper(base.Model.InitAction.ToString())
                            }})
                });
                // The configuration key uses the "Controller.Action" form and matches the action
                // called by the trigger above.
                base.GetServiceActionConfiguration(new string[] {
                            "AwardManagementBulkAction.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        
        /// <summary>
        /// Generated from trigger Save your search. <br/>
        /// Save your search.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Same idempotent guard as the reset link: only the first call builds the save link
            // and attaches its dialog trigger.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> linklabel = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = linklabel,
                    Title = linklabel,
                    Text = linklabel,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })};
                // This mirrors the reset link: the block runs only if the shared label wrapper is
                // also a StringFormatValueWrapper.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _sfvw = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] _sfvwvalues = _sfvw.Values;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _sfvw_igen in _sfvwvalues)
                    {
                        // Unset format values are sent as empty strings, in the same order as the
                        // Values array.
                        sentenceValues.Add(new {key = string.Empty, value = ((_sfvw_igen.HasValue ? _sfvw_igen.Value : string.Empty))});
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // On click, a 500 by 175 modal with id "CreateModal" opens the Create action of
                // FolderEdit in the Common area. Esc or a click on the overlay closes it. The
                // callback URL is built from the model key for SaveSearchAjax on this controller,
                // so the folder dialog can report back with the current search state.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CreateModal", DialogHeight = 175, DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true, AreaName = "Common", ControllerName = "FolderEdit", ActionName = "Create", CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "AwardManagementBulkAction", "SaveSearchAjax", false), CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // Callback arguments come in three kinds: fixed strings from the
                                // model, form elements whose current values are read later, and a
                                // raw jQuery expression that reports whether
                                // #trAdvancedSearchParams is visible. That expression is sent
                                // unencoded and without commas. The orderParam argument casts
                                // SearchCriteria.Value to
                                // AwardSearchQueryParametersModelGenerated, so a different
                                // criteria type throws InvalidCastException and a null value
                                // throws NullReferenceException while the link is being built.
                                Name = "perspective", 
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "initAction", 
                                Value = new StringValueWrapper(base.Model.InitAction.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "allWords2Search", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = delegate()
                                    {
                                        // The delegate reads the field only when the argument is
                                        // evaluated. The advanced-search text box may therefore be
                                        // created after this method, as long as it exists by the
                                        // time the dialog callback arguments are gathered.
                                        return _txtAllWords2SearchAdvanced;
                                    }}
                            }, 
                            new MVCViewArgument() {
                                Name = "pageNumber", 
                                Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "startIndex", 
                                Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "endIndex", 
                                Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "currentPagingStyle", 
                                Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "displayAdvancedParams", 
                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                                {
                                    AvoidCommas = true
                                }, 
                                AvoidEncode = true
                            }, 
                            new MVCViewArgument() {
                                Name = "orderParam", 
                                Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).OrderParam.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "searchExecuted", 
                                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                            }, 
                            new MVCViewArgument() {
                                Name = "uniqueIdentifier", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = delegate()
                                    {
                                        // The identifier filters are passed as form elements, so
                                        // the values the user has typed are sent rather than the
                                        // values present at initialization.
                                        return _txtUniqueIdentifier;
                                    }}
                            }, 
                            new MVCViewArgument() {
                                Name = "buyerDossierUniqueIdentifier", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = delegate()
                                    {
                                        // The buyer dossier identifier box is resolved lazily
                                        // through its field, like the other form-element
                                        // arguments.
                                        return _txtBuyerDossierUniqueIdentifier;
                                    }}
                            }, 
                            new MVCViewArgument() {
                                Name = "requestUniqueIdentifier", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = delegate()
                                    {
                                        // The request identifier is taken from its text box in the
                                        // same deferred way.
                                        return _txtRequestUniqueIdentifier;
                                    }}
                            }, 
                            new MVCViewArgument() {
                                Name = "createDateFrom", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = delegate()
                                    {
                                        // The two date-range boxes are also deferred form
                                        // elements, so the date range the user has entered travels
                                        // to the callback.
                                        return _dtmbCreateDateFrom;
                                    }}
                            }, 
                            new MVCViewArgument() {
                                Name = "createDateTo", 
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = delegate()
                                    {
                                        // createDateTo pairs with createDateFrom above; each is
                                        // read from its own date box.
                                        return _dtmbCreateDateTo;
                                    }}
                            }})
                });
                // The key names the dialog's action, FolderEdit.Create, rather than the
                // SaveSearchAjax callback, because the click opens that action.
                base.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Generated from url tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow. 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The guard makes the row a single instance; a second call does not rebuild the row or
            // add its cell twice.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                // The row is attached to the form table held in its field at this moment.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                // The cell collection is created before the child cell is built so that the Add
                // below has a collection to fill.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer runs first, so the Add on the next line reads the field
                // after the cell has been built or reused.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
    }
}
