/*
 * Builds one row of a search summary table inside the controller's tree of view elements, with a
 * text cell holding an ellipsis span and a button cell holding a reset link and a save link. Each
 * initializer creates its element only while its backing field is null. It sets the element's
 * controller, id and parent, then calls the initializers of its children and adds the children to
 * it, so calling the row initializer builds the whole subtree. The reset link gets a call-action
 * trigger aimed at ResetSearchAjax. The save link gets a trigger that opens FolderEdit Create in a
 * modal dialog, with a callback URL to SaveSearchAjax that carries a snapshot of the model's
 * search state.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBussiness.Mvc.Remoting;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Constants;
using AlneDex.CommonBusiness.Services.Contracts.Resources;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Resources;
using StarterSTS.Contracts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.ExtractableText;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Rest.Common.Model;
using Fenlalio.CommonLibrary.Services.Contracts.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceInterfaces;
using Fenlalio.Translator.Services.Contracts.Constants;
using Fenlalio.Translator.Services.Contracts.ProxyServices;
using Fenlalio.Translator.Services.Contracts.ServiceInterfaces;
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated {
	public abstract partial class DocumentsTypeClassManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementModel> {
		
		
		/// <summary>
		/// Entry point for the row subtree: it fills the row field and, through the two cell
		/// initializers, every field below it, in the order text cell first and buttons cell
		/// second.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element() {
            // The null guard makes this method idempotent: a second call changes nothing, and an
            // element built earlier keeps its old settings and children.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)) {
                // The row field is assigned before any child initializer runs, so the cells can
                // read it as their ParentElement; calling a cell initializer on its own first
                // would leave that cell's parent null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Controller = this;
                // The two literals join into a single id, and each child id in this file is this
                // id plus one more segment, for example this id plus "_tdSearchFriendlyText" for
                // the text cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTab" +
                    "le_trRow1";
                // Takes whatever the table field holds at this moment, so the table has to be
                // initialized before this row for the parent link to be set.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
                // A new empty collection is created so that the two Add calls below start from
                // nothing; the cells land in the order they are added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Fills the text cell field if it is still null; the next line adds whatever that
                // field then holds.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                // Buttons cell is built and added second, so it follows the text cell in Cells.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
            }
        }
		
		/// <summary>
		/// Builds the cell that shows the search result text; it relies on the row field being set
		/// already, because that field becomes its parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
            // Guard on the cell's own field, so a cell made before the row was built is reused as
            // it is and not rebuilt with a parent.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTab" +
                    "le_trRow1_tdSearchFriendlyText";
                // CSS class is fixed to "SearchFriendlyText", the same word as the last segment of
                // the id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.CssClass = "SearchFriendlyText";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                // ChildElements starts empty and only the span is added, so this cell has exactly
                // one child after the first call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer reads this cell's field as its parent, which is why the
                // cell is complete before this call.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
		
		/// <summary>
		/// Builds the span that holds the result text, starting with an empty string.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
            // Same null guard as the other initializers; text placed in this span by other code
            // later is not replaced here on a repeat call.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)) {
                // Unlike the links, the span is constructed with a null argument, as are the row
                // and the cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTab" +
                    "le_trRow1_tdSearchFriendlyText_spnSearchResultText";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
                // 150 goes into NumberOfCharactersToDisplay and "(...)" into EllipsisSymbol; both
                // stay as they are unless other code changes them.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.NumberOfCharactersToDisplay = 150;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.EllipsisSymbol = "(...)";
                // The text starts as an empty string wrapper, so the span has no text at
                // construction.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // Runs only when Text is a StringFormatValueWrapper; in that case each inner value
                // is written into the data-sentencevalues attribute.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)) {
                    List<object> _localArgList = new List<object>();
                    StringFormatValueWrapper _localValue = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text));
                    // Each inner wrapper becomes one anonymous object with an empty Name, and the
                    // list keeps the order of Values.
                    foreach (IValueWrapper<string> _localWrappedValue in _localValue.Values) {
                        // A wrapper without a value gives an empty string, so two inner values
                        // "abc" and one unset value become
                        // [{Name:"",Value:"abc"},{Name:"",Value:""}].
                        _localArgList.Add(new { Name = string.Empty, Value = ((_localWrappedValue.HasValue ? _localWrappedValue.Value : string.Empty)) });
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute
                    // value; only this key is set, and other attributes stay as they are.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_localArgList);
                }
            }
        }
		
		/// <summary>
		/// Builds the cell holding the two action links and adds reset before save.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTab" +
                    "le_trRow1_tdButtons";
                // CSS class "Buttons" matches the last id segment "tdButtons" without its prefix.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.CssClass = "Buttons";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                // A new empty child list, filled by the two Add calls below, so the reset link is
                // child 0 and the save link is child 1.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The link initializers read this cell's field as their parent, so the cell field
                // is assigned before they run.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
		
		/// <summary>
		/// Builds the reset link with a fixed English caption and attaches a call-action trigger
		/// aimed at ResetSearchAjax in this controller.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption "Reset search".
                StringValueWrapper _localText = new StringValueWrapper("Reset search");
                // Unlike the row and the cells, the link is constructed with a string that
                // prefixes "Community.SupportData.DocumentsTypeClassManagement." to the element
                // id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearch" +
                        "FriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTab" +
                    "le_trRow1_tdButtons_lnkResetSearch";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.HelpText = _localText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Title = _localText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text = _localText;
                // The window flag is a delegate wrapper that always returns false, so it is
                // evaluated on demand and not stored as a plain value.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                            return false;
                        });
                // Same StringFormatValueWrapper check as for the span; the text set above is a
                // plain StringValueWrapper built from a literal.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)) {
                    List<object> _localArgList = new List<object>();
                    StringFormatValueWrapper _localValue = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text));
                    foreach (IValueWrapper<string> _localWrappedValue in _localValue.Values) {
                        _localArgList.Add(new { Name = string.Empty, Value = ((_localWrappedValue.HasValue ? _localWrappedValue.Value : string.Empty)) });
                    }
                    // Writes the serialized list under the same data-sentencevalues key used for
                    // the span.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_localArgList);
                }
                // The trigger is fully configured before it is added to OnClick at the end of this
                // block.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _localTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                // AREA_NAME is the controller's area constant, so the call stays in this
                // controller's area, unlike the save link, which names "Common".
                _localTrigger.AreaName = AREA_NAME;
                _localTrigger.ControllerName = "DocumentsTypeClassManagement";
                _localTrigger.ActionName = "ResetSearchAjax";
                // UseAjax, BlockForm and the GET verb are set together here; the save link's
                // trigger sets none of them.
                _localTrigger.UseAjax = true;
                _localTrigger.BlockForm = true;
                _localTrigger.Method = HttpVerbs.Get;
                // Argument values are taken from the model now, as strings, and do not track later
                // changes to the model; because of the null guard, they stay as they are until the
                // field is cleared.
                _localTrigger.Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // this.Model must be non-null here, or ToString on
                                    // CurrentPerspective throws a NullReferenceException while the
                                    // link is being built.
                                    Name = "perspective",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                // The trigger is added to the existing OnClick collection, so triggers already in
                // that collection stay before it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(_localTrigger);
                // Called last, once the link has its caption and click trigger; the key names the
                // target action as "DocumentsTypeClassManagement.ResetSearchAjax".
                this.GetServiceActionConfiguration(new string[] {
                            "DocumentsTypeClassManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
		
		/// <summary>
		/// Builds the save link, whose click opens a modal dialog for FolderEdit Create and passes
		/// a callback that carries the current search state.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // As with reset, a single wrapper feeds HelpText, Title and Text, so all three
                // read "Save your search".
                StringValueWrapper _localText = new StringValueWrapper("Save your search");
                // The constructor string follows the same pattern as reset: the fixed prefix plus
                // this link's id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.SupportData.DocumentsTypeClassManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearch" +
                        "FriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTab" +
                    "le_trRow1_tdButtons_lnkSaveSearch";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = _localText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = _localText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = _localText;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                            return false;
                        });
                // Same formatted-text branch as the other elements; it does nothing while the text
                // is a plain string wrapper.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)) {
                    List<object> _localArgList = new List<object>();
                    StringFormatValueWrapper _localValue = ((StringFormatValueWrapper)(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    foreach (IValueWrapper<string> _localWrappedValue in _localValue.Values) {
                        _localArgList.Add(new { Name = string.Empty, Value = ((_localWrappedValue.HasValue ? _localWrappedValue.Value : string.Empty)) });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_localArgList);
                }
                // This is a modal-dialog trigger, not a call-action trigger, so the dialog and
                // callback settings below replace the AJAX flags that reset uses.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger _localTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger();
                // Dialog id "CreateModal" with height 175 and width 500; scroll bars are on for
                // the dialog and the iframe, Esc and modal close are allowed, and the title is
                // hidden.
                _localTrigger.ModalDialogId = "CreateModal";
                _localTrigger.DialogHeight = 175;
                _localTrigger.DialogWidth = 500;
                _localTrigger.ScrollBar = true;
                _localTrigger.EscClose = true;
                _localTrigger.ModalClose = true;
                _localTrigger.ShowTitle = false;
                _localTrigger.IframeScrollBar = true;
                // The dialog page comes from the "Common" area, not from AREA_NAME, so this link
                // crosses into FolderEdit.
                _localTrigger.AreaName = "Common";
                _localTrigger.ControllerName = "FolderEdit";
                _localTrigger.ActionName = "Create";
                // Model.ModelKey.Value is read here, so a null Model or ModelKey throws at build
                // time; the URL targets SaveSearchAjax in this controller's area, and false is
                // passed as the last argument.
                _localTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "DocumentsTypeClassManagement", "SaveSearchAjax", false);
                // Callback arguments fall into three kinds: most are model values turned to
                // strings now, allWords2Search reads a form element through a delegate, and
                // displayAdvancedParams is a literal script expression.
                _localTrigger.CallBackArguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "perspective",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "initAction",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // allWords2Search is the only argument whose value comes from
                                    // a form element instead of a string captured at build time.
                                    Name = "allWords2Search",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                            // The lambda reads _txtAllWords2SearchAdvanced only
                                            // when it is invoked, so that field can still be null
                                            // while this link is built, as long as it is set
                                            // before the lambda runs.
                                            Element = () => {
                                                return this._txtAllWords2SearchAdvanced;
                                            }}},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // Paging values are captured as strings at build time, for
                                    // example a PageNumber of 3 becomes "3".
                                    Name = "pageNumber",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "startIndex",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "endIndex",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "currentPagingStyle",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // The value is the literal jQuery text that asks whether
                                    // #trAdvancedSearchParams is visible, not a value taken from
                                    // the server model.
                                    Name = "displayAdvancedParams",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            // AvoidCommas is set on the literal value, while
                                            // AvoidEncode is set on the argument itself; each
                                            // belongs to its own object.
                                            AvoidCommas = true}, AvoidEncode = true},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // SearchCriteria.Value is dereferenced, so the search criteria
                                    // must already be present in the model when the link is built.
                                    Name = "orderParam",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // SearchExecuted is captured as its ToString text, for example
                                    // "True" or "False" if it is a bool.
                                    Name = "searchExecuted",
                                    Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())}});
                // Added after the whole trigger is configured, as with reset.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(_localTrigger);
                // The configuration key is "FolderEdit.Create", the dialog's target action, and
                // not the SaveSearchAjax callback.
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
	}
}
