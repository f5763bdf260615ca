/*
 * Builds, on demand, the search-summary row of the opportunity dossier management page's friendly
 * search table: a cell holding an ellipsis span for the search result text, and a buttons cell
 * holding the reset-search and save-search links. Each method creates its element only while the
 * backing field is still null, so calling it again leaves the existing element untouched. A parent
 * sets its own field before it calls the child initializers, because each child reads that field
 * as its ParentElement when it is constructed. The reset link is wired to an Ajax GET that carries
 * the model's current perspective and init action.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Sorters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Selectors;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using AlneDex.BusinessItemLibrary;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// This class stores generated functionality for class <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.OpportunityDossierManagementController"/>.
    /// </summary>
    public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel> {
        
        #pragma warning disable
        
        /// <summary>
        /// This method initializes element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement() {
            // The null check makes the method idempotent: a second call keeps the existing cell
            // and does not add the span to its children again.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)) {
                // ParentElement is read from the row field at this moment, so the row must already
                // be initialized; if that field is still null, the cell keeps a null parent even
                // if the row is created later.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText",
                        CssClass = "SearchFriendlyText",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };
                // The child collection is created after the cell field is assigned, so the span
                // initializer called next sees a non-null cell to use as its parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's field is filled before the following Add, which passes that field as
                // the cell's only child.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
            }
        }
        
        /// <summary>
        /// This method initializes element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement() {
            // Guarded like the cell, so a span that is already built is reused rather than
            // replaced.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)) {
                // The span is set up to show at most 150 characters of its text, with "(...)" as
                // the ellipsis symbol.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText,
                        NumberOfCharactersToDisplay = 150,
                        EllipsisSymbol = "(...)",
                    };
                // The text starts as an empty string wrapper, so the span shows nothing until
                // other code supplies a result text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text = new StringValueWrapper("");
                // The block runs only when the current Text is a StringFormatValueWrapper; for any
                // other wrapper no data-sentencevalues attribute is written.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text is StringFormatValueWrapper)) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Text as StringFormatValueWrapper);
                    // Each wrapped argument becomes an anonymous object with an empty name; an
                    // argument without a value contributes an empty string, so the list keeps one
                    // entry per argument in the wrapper's order.
                    foreach (var arg in wrapper.Values) {
                        sentenceValues.Add(new {
                                    name = string.Empty,
                                    value = @arg.HasValue ? @arg.Value : string.Empty
                                });
                    }
                    // The list is serialized into the element's data-sentencevalues HTML
                    // attribute, so the rendered markup carries the sentence arguments alongside
                    // the text.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        /// <summary>
        /// This method initializes element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement() {
            // Same lazy pattern as the result cell: the buttons cell is built once and reused on
            // later calls.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)) {
                // Like the result cell, this cell takes the friendly search row field as its
                // parent, so that row must be set before this call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                        CssClass = "Buttons",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    };
                // The buttons cell gets its own child collection before any links are created,
                // because each link takes this cell as its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Links are created and added in pairs, so the children end up in this order:
                // reset link first, then save link.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save-search link field is filled here and added right after, as the second
                // child of the buttons cell.
                this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// This method initializes element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
            // When the field is already set, the whole block is skipped, including the click
            // trigger below, so the trigger is attached only once.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)) {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same label.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Reset search");
                // The string passed to the constructor is a dotted key that combines the business
                // line, area, controller and element id.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = stringValueWrapper,
                        Title = stringValueWrapper,
                        Text = stringValueWrapper,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                // The check is the same as for the result span: sentence values are serialized
                // only when the link text is a format wrapper, and a plain string wrapper skips
                // it.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)) {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
                    // Arguments without a value become empty strings, so each entry in the
                    // attribute lines up with one format argument.
                    foreach (var arg in wrapper.Values) {
                        sentenceValues.Add(new {
                                    name = string.Empty,
                                    value = @arg.HasValue ? @arg.Value : string.Empty
                                });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // Clicking the link calls the ResetSearchAjax action of the
                // OpportunityDossierManagement controller in the AREA_NAME area as an Ajax GET,
                // with the form blocked while the request runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = "OpportunityDossierManagement",
                            ActionName = "ResetSearchAjax",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                            // ToString is called now, while the link is built, so
                                            // the perspective and init action sent on click are
                                            // the model values from this moment, not the values at
                                            // click time.
                                            Name = "perspective",
                                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                                        },
                                    new MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                                        },
                                    }),
                        });
                // The action key and the link are passed to the base class's service action
                // configuration lookup.
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagement.ResetSearchAjax"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        
        #pragma warning restore
    }
}
