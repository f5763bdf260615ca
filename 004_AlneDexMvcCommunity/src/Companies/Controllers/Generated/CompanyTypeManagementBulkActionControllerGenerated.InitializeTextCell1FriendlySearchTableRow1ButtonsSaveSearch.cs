/*
 * Builds three parts of a page's element tree, each only on first request: a "Save your search"
 * link, the grid row with its single cell, and a "Change paging style" link inside that cell. Each
 * initializer checks its backing field for null before building, so repeated calls reuse the
 * stored element and do not add duplicate children. The row initializer calls the cell
 * initializer, and the cell initializer calls the link and result-list initializers, each just
 * before the resulting field is added to the parent's collection. Each new element's ParentElement
 * reads its parent's field when the element is built, so the parent must already be initialized or
 * the reference is null. The save-search link opens a modal dialog whose callback carries the
 * current paging, ordering and search-form values to a SaveSearchAjax action; the paging link
 * posts to ChangePagingStyle over Ajax.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Entities;
    using Fenlalio.CommonLibrary.MetaModels.Storage.Entities;
    using Fenlalio.CommonLibrary.MetaModels.Storage.Entities.Generated;
    using Fenlalio.CommonLibrary.MetaModels.Storage.Forms;
    using Fenlalio.CommonLibrary.MetaModels.Storage.Forms.Attributes;
    using Fenlalio.CommonLibrary.MetaModels.Storage.Forms.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FormHandlers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Translator.Mvc.Controllers;
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Controller implementation for the CompanyTypeManagementBulkAction page.<br/>
    /// MVC Controller class for handling all logic related to <code>CompanyTypeManagementBulkAction</code> view.
    /// </summary>
    /// <remarks>
    /// This controller handles all interceptions, business logic and events connected to <code>CompanyTypeManagementBulkAction</code> view.<br/>
    /// The decendant controller elements inheritens form <code>CommunityManagementControllerBase&lt;TModel&gt;</code>,
    /// type of <see cref="AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionModel"/>.<br/>
    /// The view this controller is handling is <see cref="Fenlalio.Translator.MetaModels.Storage.Entities.Generated.ControllerEntry.Generated.View_ed84e726_5649_40e8_b016_04ed682b3a86_entityController"/>.
    /// <br/>
    /// View's identifier: <i>ed84e726-5649-40e8-b016-04ed682b3a86</i>.<br/>
    /// Controller's identifier: <i>038c2196-c4ec-468c-9e04-ca6c93f7240e</i>.
    /// </remarks>
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementBulkActionModel>
    {
        /// <remarks>
        /// Initializes the element's definition <see cref="Fenlalio.Translator.MetaModels.Storage.Entities.Generated.ControllerEntry.Generated.View_ed84e726_5649_40e8_b016_04ed682b3a86_entityController.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"/>.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // If not already created.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // HelpText, Title and Text all share this one wrapper instance, so the tooltip,
                // title and visible label show the same string. Whether the format-wrapper branch
                // below runs depends on the runtime type of this wrapper as read back from Text.
                var linkText = new StringValueWrapper("Save your search");

                // Newly creating the MVCViewLink.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = linkText,
					Title = linkText,
					Text = linkText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					    // OpenInNewWindow is a delegate evaluated each time it is read, and it
					    // always returns false, so plain navigation stays in the current window.
					    // The actual click behaviour comes from the modal-dialog trigger added to
					    // OnClick below, not from the link target.
					    return false;
					}),
                };
				
				// Only a Text value of type StringFormatValueWrapper carries substitution values.
				// In that case they are copied into a data-sentencevalues attribute on the
				// rendered link; for any other wrapper type, no attribute is written.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
				    // Each entry is an anonymous object with a key and a value. The key is always
				    // an empty string, so only the position in the list, which follows the order
				    // of wrapper_Text.Values, tells the entries apart.
				    var sentenceValues = new List<object>();
				    // The "is" test above guarantees that this "as" cast succeeds, so wrapper_Text
				    // is not null inside the block.
				    var wrapper_Text = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
				    // Each item is read through IValueWrapper<string>, so only HasValue and Value
				    // are used, whatever concrete wrapper type each item has.
				    foreach(IValueWrapper<string> valueWrapper in wrapper_Text.Values)
				    {  
				        // An unset wrapper contributes an empty string instead of being skipped,
				        // so the list stays the same length as Values. For example, Values ["3",
				        // unset] becomes [{key:"",value:"3"},{key:"",value:""}].
				        sentenceValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// SerializeToHtmlAttribute turns the list into a string stored under this
					// attribute key. Assigning by key replaces any value already stored there
					// instead of adding a second entry.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);				        
				}

                // Including the OnClick triggers.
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
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "CompanyTypeManagementBulkAction"
                        , "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
							    AvoidCommas = true,
							},
							AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "reference",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtReference },
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtName },
                        },
                        new MVCViewArgument()
                        {
                            Name = "description",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription },
                        },
                        new MVCViewArgument()
                        {
                            Name = "companyTypeProfile",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._txtCompanyTypeProfile },
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
							Value = new MVCViewFormElementArgumentValue { Element = () => this._selState },
                        }),
                });
                // New element configurations.
                this.GetServiceActionConfiguration(
                    new List<string>()
                    { 
                       "FolderEdit.Create", 
                    },
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <remarks>
        /// Initializes the element's definition <see cref="Fenlalio.Translator.MetaModels.Storage.Entities.Generated.ControllerEntry.Generated.View_ed84e726_5649_40e8_b016_04ed682b3a86_entityController.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"/>.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // If not already created.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // Newly creating the MVCViewTableRow.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // Initializing the cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // Including the cell 1 with ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 in the cell collection.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The cell initializer runs first, so the cell field is set before it is added.
                // Because Cells was assigned a new collection just above, this row holds exactly
                // this one cell after initialization. If the cell already existed, that same
                // instance is added.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <remarks>
        /// Initializes the element's definition <see cref="Fenlalio.Translator.MetaModels.Storage.Entities.Generated.ControllerEntry.Generated.View_ed84e726_5649_40e8_b016_04ed682b3a86_entityController.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"/>.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // If not already created.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // Newly creating the MVCViewTableCell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };

                // Initializing the children.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Including the element 0 with ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle in the children collection.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                // The paging-style link is added first, at index 0, and the result list second, so
                // the link comes before the grid in the cell's child order. The link's initializer
                // reads this cell's field as ParentElement, and that field was assigned above, so
                // the link gets a real parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

                // Including the element 1 with ID: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList in the children collection.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                // The result-list initializer is called directly before this line, so this adds
                // whatever element that call stored in the grid field. The grid's ParentElement
                // can refer to this cell, because the cell field was assigned before any of its
                // children were built.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <remarks>
        /// Initializes the element's definition <see cref="Fenlalio.Translator.MetaModels.Storage.Entities.Generated.ControllerEntry.Generated.View_ed84e726_5649_40e8_b016_04ed682b3a86_entityController.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle"/>.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // If not already created.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // As with the save-search link, a single wrapper feeds HelpText, Title and Text,
                // so changing this string changes all three at once.
                var linkText = new StringValueWrapper("Change paging style");

                // Newly creating the MVCViewLink.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
					    // IsVisible is re-evaluated on each read and always returns false, so this
					    // link is hidden. Its click trigger and service-action configuration are
					    // still attached below, so changing only this delegate is enough to show a
					    // working link.
					    return false;
					}),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
					HelpText = linkText,
					Title = linkText,
					Text = linkText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
					    // Always false, as with the save-search link. A click is handled by the
					    // POST trigger added below, not by opening a new window.
					    return false;
					}),
                };
				
				// This is the same sentence-values handling as for the save-search link, applied
				// to this link's Text. It writes the attribute only when Text is a
				// StringFormatValueWrapper.
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
				    // The list receives one entry per substitution value, in the order given by
				    // Values. Each entry has an empty key.
				    var sentenceValues = new List<object>();
				    // The cast is guarded by the "is" check above, so it does not yield null here.
				    var wrapper_Text = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
				    // Values is iterated as IValueWrapper<string>, and each item's HasValue
				    // decides between the stored value and an empty string.
				    foreach(IValueWrapper<string> valueWrapper in wrapper_Text.Values)
				    {  
				        // An unset value becomes an empty string, which keeps positions aligned.
				        // For example, three values with only the second one set produce ["", "x",
				        // ""] as their value fields.
				        sentenceValues.Add(new { key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// Setting the attribute by key overwrites any earlier data-sentencevalues
					// value. This attribute is the only output of the loop above.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);				        
				}

                // Including the OnClick triggers.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                });
                // New element configurations.
                this.GetServiceActionConfiguration(
                    new List<string>()
                    { 
                       "CompanyTypeManagementBulkAction.ChangePagingStyle", 
                    },
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
