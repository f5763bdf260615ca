/*
 * Builds, on first call, three parts of the skin management page's element tree: the save-search
 * link in the friendly search table's buttons cell, the form's grid row, and that row's single
 * cell. Each initializer checks its backing field for null, so it creates and wires its element
 * once, and later calls leave the existing element alone. Each element points to its parent
 * through ParentElement, which reads a field that an earlier initializer must already have set.
 * The row and cell methods call their children's initializers and then add the results to their
 * own collections. Clicking the link opens a modal dialog whose callback gets model values copied
 * at build time and references to search form fields.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.ErrorHandling;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel> {

        /// <summary>
        /// Sets up the save-search link: its text, its click trigger and its service-action
        /// configuration. Because of the null guard, the trigger and arguments are attached only
        /// once, when the link is first created.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
            // If the link already exists, the whole method does nothing, so nothing is added to
            // OnClick twice.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValue = new StringValueWrapper("Save your search");
                // ParentElement reads the buttons-cell field as it is right now, so that cell must
                // be initialized before this method runs or the link is left with a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                            HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValue,
                            Title = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValue,
                            Text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextValue,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() {
                                        // The delegate always returns false, so the link never
                                        // asks to open in a new window.
                                        return false;
                                    }),
                        };
                // Runs only when the link's Text is a StringFormatValueWrapper, because only that
                // type exposes the Values that are turned into sentence data below.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)) {
                    // Each entry is an anonymous object with SentenceKey and SentenceValue, and
                    // the serializer sees those property names.
                    System.Collections.Generic.List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchListOfSentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValue = ((StringFormatValueWrapper)(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text));
                    // The entries keep the order of the wrapper's Values. For example, with two
                    // values where the second has no value, the list holds two entries, and the
                    // second has an empty SentenceValue.
                    foreach (IValueWrapper<string> sentenceValue in _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValue.Values) {
                        // SentenceKey is always empty here. A value without HasValue becomes an
                        // empty string instead of null.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchListOfSentenceValues.Add(new {
                                    SentenceKey = string.Empty,
                                    SentenceValue = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                                });
                    }
                    // The list is serialized into the data-sentencevalues attribute, so the
                    // sentence values travel with the link's markup.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchListOfSentenceValues);
                }
                // The trigger opens the Common area's FolderEdit Create page in a 500 by 175 modal
                // dialog with the id CreateModal. Its callback URL points at this controller's
                // SaveSearchAjax action and is built from the model key at initialization time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                            ModalDialogId = "CreateModal",
                            AreaName = "Common",
                            ControllerName = "FolderEdit",
                            ActionName = "Create",
                            DialogHeight = 175,
                            DialogWidth = 500,
                            CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SkinManagement", "SaveSearchAjax"),
                            ScrollBar = true,
                            EscClose = true,
                            ModalClose = true,
                            ShowTitle = false,
                            IframeScrollBar = true,
                            CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                        new MVCViewArgument() {
                                                // The arguments made with StringValueWrapper call
                                                // ToString on the model when this method runs, so
                                                // they hold the values from build time. Later
                                                // changes to the model do not reach them.
                                                Name = "perspective",
                                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "initAction",
                                                Value = new StringValueWrapper(Model.InitAction.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "allWords2Search",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // Form-field arguments use a delegate instead of the
                                                            // field itself. The field is read only when the
                                                            // delegate is invoked, so a text box initialized
                                                            // after this link is still found.
                                                            return _txtAllWords2SearchAdvanced;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "pageNumber",
                                                Value = new StringValueWrapper(Model.PageNumber.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "startIndex",
                                                Value = new StringValueWrapper(Model.StartIndex.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "endIndex",
                                                Value = new StringValueWrapper(Model.EndIndex.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "currentPagingStyle",
                                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "displayAdvancedParams",
                                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                        AvoidCommas = true,
                                                    },
                                                AvoidEncode = true,
                                            },
                                        new MVCViewArgument() {
                                                Name = "orderParam",
                                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "searchExecuted",
                                                Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
                                            },
                                        new MVCViewArgument() {
                                                Name = "code",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // The code, name and description text boxes are
                                                            // passed the same way, each under its own argument
                                                            // name.
                                                            return _txtCode;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "name",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // Reads the name text box field when the callback
                                                            // arguments are evaluated, not when the link is
                                                            // built.
                                                            return _txtName;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "description",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // Reads the description text box field when the
                                                            // callback arguments are evaluated, not when the
                                                            // link is built.
                                                            return _txtDescription;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "state",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // The state select list is passed as a form element,
                                                            // like the text boxes.
                                                            return _selState;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "companyId",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // For company, the hidden field is sent as companyId
                                                            // and the visible text box as companyIdText, so the
                                                            // callback gets both.
                                                            return _hdnCompanyIdHidden;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "companyIdText",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // The visible company text box is returned here,
                                                            // while the companyId argument above returns the
                                                            // hidden field.
                                                            return _txtCompanyIdText;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "marketId",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // Market follows the same pair pattern as company:
                                                            // the hidden field is sent as marketId and the
                                                            // visible text box as marketIdText.
                                                            return _hdnMarketIdHidden;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "marketIdText",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // The visible market text box is returned here,
                                                            // while the marketId argument above returns the
                                                            // hidden field.
                                                            return _txtMarketIdText;
                                                        },
                                                    },
                                            },
                                        new MVCViewArgument() {
                                                Name = "portalName",
                                                Value = new MVCViewFormElementArgumentValue() {
                                                        Element = delegate () {
                                                            // The portal-name select list is the last argument
                                                            // in the collection.
                                                            return _selPortalName;
                                                        },
                                                    },
                                            },
                                    }),
                        });
                // Passes the same controller and action pair the dialog opens, FolderEdit.Create,
                // together with the finished link. It runs only after the trigger and all its
                // arguments are attached.
                GetServiceActionConfiguration(new string[] {
                            "FolderEdit.Create",
                        }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the form's grid row and fills it with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            // The guard makes repeated calls reuse the existing row and its cells.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)) {
                // The row field is assigned before the cell initializer is called, because the
                // cell reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                        };
                // The Cells collection has to exist before the Add below, which would otherwise
                // act on a null collection.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // Called for its side effect of filling the cell field. It is not assigned from a
                // return value.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds the cell only once, because this code runs only when the row is first
                // created.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the grid row's one cell, which holds the result list grid and then the custom
        /// query result grid.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            // If this runs before the row initializer, the cell is still created, but its
            // ParentElement is null.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)) {
                // The cell uses the SingleTD CSS class. Its parent is the grid row field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                            CssClass = "SingleTD",
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                        };
                // The child collection is created before either grid is added to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializes the result list grid field, which the next line adds as the first
                // child.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is added second, so it comes after the result list in
                // ChildElements.
                InitializeCustomQueryResultGridElement();
                // The custom query grid field is added as it stands after its initializer has run.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
