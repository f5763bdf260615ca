/*
 * Lazily builds part of the view element tree for the template bulk-action search page: a "Save
 * your search" link that opens a folder-creation dialog, and the grid row whose single cell holds
 * a paging-style link and the result grid. Each Initialize method creates its element only while
 * its backing field is still null and stores it there, so repeated calls reuse the first instance.
 * Each element's ParentElement is read from the parent's field at creation time, so a parent must
 * be assigned before its children are initialized. Parents build an empty child collection, call
 * each child initializer, then add the child from its field.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated {
    using System;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Controllers;
    
    
    public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementBulkActionModel> {
        
        /// <summary>
        /// Builds the save-search link under the friendly-search buttons cell and attaches a click
        /// trigger that opens a modal page and carries the current search state to the
        /// SaveSearchAjax callback.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // Guard that makes the method idempotent: once the link exists, later calls change
            // nothing, including the callback arguments built below.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper helpText2SearchConst = new StringValueWrapper("Save your search");
                // The constructor key is the area, controller and element path joined with dots,
                // while Id is the bare element path; ParentElement is taken from the buttons cell
                // field as it stands now, so it is null if that cell has not been created yet.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_tr" +
                        "Row1_tdButtons_lnkSaveSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_" +
                        "trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = helpText2SearchConst,
                    Title = helpText2SearchConst,
                    Text = helpText2SearchConst,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(( () => false)),
                };
                // The block runs only when Text holds a format wrapper; for a plain string wrapper
                // no data-sentencevalues attribute is written.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)) {
                    List<object> _mvcViewElementDataSentenceValuesList = new List<object>();
                    StringFormatValueWrapper _mvcViewElementDataSentenceValuesObject = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (var item in _mvcViewElementDataSentenceValuesObject.Values) {
                        // Each format value becomes an entry with an empty key; a value without
                        // HasValue is written as an empty string, so values "a" and unset give
                        // [{"", "a"}, {"", ""}].
                        _mvcViewElementDataSentenceValuesList.Add(new { SubstitutionKey = string.Empty, SubstitutionValue = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized as JSON suited to an HTML attribute and stored on the
                    // link under data-sentencevalues.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_mvcViewElementDataSentenceValuesList);
                }
                // The link's OnClick collection is held here so the modal trigger built below can
                // be added to it at the end.
                MVCViewElementTriggerCollection mvcViewElementTriggers = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // Configures a 500 by 175 modal named CreateModal that shows the Create action of
                // the FolderEdit controller in the Common area, without a title, with scroll bars
                // on the dialog and its iframe, and closable by Esc or a modal close.
                MVCViewElementOpenPageInModalDialogBoxTrigger mvcViewElementModalDialogBoxOpenTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                mvcViewElementModalDialogBoxOpenTrigger.ModalDialogId = "CreateModal";
                mvcViewElementModalDialogBoxOpenTrigger.DialogHeight = 175;
                mvcViewElementModalDialogBoxOpenTrigger.DialogWidth = 500;
                mvcViewElementModalDialogBoxOpenTrigger.ScrollBar = true;
                mvcViewElementModalDialogBoxOpenTrigger.EscClose = true;
                mvcViewElementModalDialogBoxOpenTrigger.ModalClose = true;
                mvcViewElementModalDialogBoxOpenTrigger.ShowTitle = false;
                mvcViewElementModalDialogBoxOpenTrigger.IframeScrollBar = true;
                mvcViewElementModalDialogBoxOpenTrigger.AreaName = "Common";
                mvcViewElementModalDialogBoxOpenTrigger.ControllerName = "FolderEdit";
                mvcViewElementModalDialogBoxOpenTrigger.ActionName = "Create";
                // The callback URL is built from the model key and points to SaveSearchAjax on
                // this page's own area and controller; the model key must have a value or .Value
                // fails here.
                mvcViewElementModalDialogBoxOpenTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Administrativedocuments", "AdministrativeDocumentTemplateManagementBulkAction", "SaveSearchAjax"
                    , false
                    );
                // Arguments come in three kinds: model values turned into strings now
                // (perspective, paging and index values, order parameter, searchExecuted), form
                // elements resolved through lambdas (search words, template names, radio groups,
                // state select), and displayAdvancedParams, a literal jQuery check of whether
                // #trAdvancedSearchParams is visible, marked AvoidCommas and AvoidEncode. Because
                // the string values are fixed when the link is first built, later model changes
                // are not reflected. For example, PageNumber 3 at that moment keeps sending "3".
                // Model.SearchCriteria must have a value for orderParam.
                mvcViewElementModalDialogBoxOpenTrigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = ( () => _txtAllWords2SearchAdvanced),
                                },
                            },
                            new MVCViewArgument {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "startIndex",
                                Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "endIndex",
                                Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                    AvoidCommas = true,
                                },
                                AvoidEncode = true,
                            },
                            new MVCViewArgument {
                                Name = "orderParam",
                                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                            },
                            new MVCViewArgument {
                                Name = "documentTemplateName",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = ( () => _txtDocumentTemplateName),
                                },
                            },
                            new MVCViewArgument {
                                Name = "dossierTemplateName",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = ( () => _txtDossierTemplateName),
                                },
                            },
                            new MVCViewArgument {
                                Name = "validationTime",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = ( () => _rdbgValidationTime),
                                },
                            },
                            new MVCViewArgument {
                                Name = "periodicity",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = ( () => _rdbgPeriodicity),
                                },
                            },
                            new MVCViewArgument {
                                Name = "specificLanguage",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = ( () => _rdbgSpecificLanguage),
                                },
                            },
                            new MVCViewArgument {
                                Name = "state",
                                Value = new MVCViewFormElementArgumentValue() {
                                    Element = ( () => _selState),
                                },
                            },
                        });
                // The trigger is added only after all of its settings and arguments are filled in,
                // so the click collection never holds a partly configured trigger.
                mvcViewElementTriggers.Add(mvcViewElementModalDialogBoxOpenTrigger);
                // Passes the dialog's target, written as controller dot action
                // ("FolderEdit.Create"), to GetServiceActionConfiguration together with the link
                // that opens it.
                this.GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        
        /// <summary>
        /// Builds the grid row of the form table and its single cell, which in turn builds the
        /// paging link and result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            // Creation happens only on the first call; afterwards the stored row and its cells are
            // reused.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                // The row is stored in its field before the cell is initialized, because the cell
                // reads this field for its ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The cell collection must exist before the Add below, or adding the child would
                // fail on a null collection.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The child initializer fills its own field, which is then added; if that field
                // were already set, the existing cell is added without being rebuilt.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the grid row's only cell, styled SingleTD, and fills it with the paging-style
        /// link followed by the result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)) {
                // ParentElement refers to the grid row field, so this method expects
                // InitializeMainTableRowMiddleCell1FormGridRowElement to have assigned that field
                // first.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                // Children are added in a fixed order: the paging-style link first, then the
                // result grid.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized before it is added, since the Add call reads the
                // child's field and would otherwise add null.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        
        /// <summary>
        /// Builds the change-paging-style link, whose click posts through Ajax to the
        /// ChangePagingStyle action of this page's controller.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement() {
            // Like the other initializers, this runs once; later calls keep the first link and its
            // trigger.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)) {
                StringValueWrapper helpText2SearchConst = new StringValueWrapper("Change paging style");
                // IsVisible is a delegate that always returns false, and OpenInNewWindow likewise
                // always returns false.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagementBulkAction.tblMainTab" +
                        "le_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(( () => false)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = helpText2SearchConst,
                    Title = helpText2SearchConst,
                    Text = helpText2SearchConst,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(( () => false)),
                };
                // Same handling as for the save-search link: sentence values are written only when
                // Text is a format wrapper.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
                    List<object> _mvcViewElementDataSentenceValuesList = new List<object>();
                    StringFormatValueWrapper _mvcViewElementDataSentenceValuesObject = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (var item in _mvcViewElementDataSentenceValuesObject.Values) {
                        // Unset values become empty strings and every entry gets an empty
                        // SubstitutionKey.
                        _mvcViewElementDataSentenceValuesList.Add(new { SubstitutionKey = string.Empty, SubstitutionValue = item.HasValue ? item.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_mvcViewElementDataSentenceValuesList);
                }
                // The call-action trigger is added to this link's own OnClick collection, separate
                // from the save-search link's triggers.
                MVCViewElementTriggerCollection mvcViewElementTriggers = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick;
                // Targets ChangePagingStyle on this page's area and controller as an Ajax POST,
                // with BlockForm set to true.
                MVCViewElementCallActionTrigger mvcViewElementCallActionTrigger = new MVCViewElementCallActionTrigger();
                mvcViewElementCallActionTrigger.AreaName = "Administrativedocuments";
                mvcViewElementCallActionTrigger.ControllerName = "AdministrativeDocumentTemplateManagementBulkAction";
                mvcViewElementCallActionTrigger.ActionName = "ChangePagingStyle";
                mvcViewElementCallActionTrigger.UseAjax = true;
                mvcViewElementCallActionTrigger.BlockForm = true;
                mvcViewElementCallActionTrigger.Method = HttpVerbs.Post;
                // The trigger is added only after its area, controller, action and method are set.
                mvcViewElementTriggers.Add(mvcViewElementCallActionTrigger);
                // Passes the page's own action, written as controller dot action, to
                // GetServiceActionConfiguration together with the paging link.
                this.GetServiceActionConfiguration(new string[] {
                            "AdministrativeDocumentTemplateManagementBulkAction.ChangePagingStyle"}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
