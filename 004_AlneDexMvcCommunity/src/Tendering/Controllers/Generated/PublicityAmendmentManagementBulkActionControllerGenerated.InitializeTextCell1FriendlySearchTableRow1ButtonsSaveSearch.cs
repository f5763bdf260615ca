/*
 * Builds parts of a page's view-element tree on demand: a "Save your search" link that opens a
 * folder-creation dialog and posts the current search state back, the grid row with its single
 * cell, and a paging-style link inside that cell. Each Initialize method creates its element only
 * while its backing field is null and then reuses the cached instance. Parents call a child's
 * initializer before adding that child's field to their collection. Both links follow one pattern:
 * one text wrapper shared by help text, title and text, optional sentence values in a data
 * attribute, a click trigger, then GetServiceActionConfiguration with the action name.
 */
using Telerik.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Provides a type safe model and convention based controller.
    /// </summary>
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementBulkActionModel>
    {
        #region Methods
        #region MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearch
        /// <summary>
        /// Creates the save-search link under the buttons cell; the caller must add the field to
        /// that cell's child collection, because this method only sets ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null guard makes repeated calls cheap and keeps one link instance per
            // controller; to rebuild it with fresh model values, the field must be cleared first.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // A single wrapper is used for help text, title and text, so the three always
                // carry the same string.
                StringValueWrapper _params0 = new StringValueWrapper("Save your search");
                // The constructor key is the element Id prefixed with
                // "Community.Tendering.PublicityAmendmentManagementBulkAction.", so a change to
                // the Id should be mirrored here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = _params0,
                    Title = _params0,
                    Text = _params0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        // The delegate is evaluated when the value is read and here it always
                        // yields false.
                        return false;
                    })
                };

                // This block only does work when Text holds a StringFormatValueWrapper at run
                // time; otherwise no data-sentencevalues attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueOfLnkSaveSearch = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);

                    // Each format value becomes an object with an empty Key; a value without
                    // HasValue becomes an empty string, so for values "a" and one missing the list
                    // is [{Key:"",Value:"a"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> item in formatValueOfLnkSaveSearch.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // Assigning by key replaces any earlier data-sentencevalues entry instead of
                    // adding a second one.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking opens Common/FolderEdit/Create in the 500-wide, 175-high modal
                // "CreateModal", and SaveSearchAjax on this controller is the callback. The URL
                // uses Model.ModelKey.Value, so the model key must already be set when this runs.
                // Arguments built from StringValueWrapper take their ToString result now, at
                // initialization, so later changes to the model are not reflected unless the link
                // is rebuilt.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "PublicityAmendmentManagementBulkAction", "SaveSearchAjax"),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                            new MVCViewArgument()
                            {Name = "perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString())},
                            new MVCViewArgument()
                            {Name = "initAction", Value = new StringValueWrapper((Model.InitAction).ToString())},
                            new MVCViewArgument()
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue(){
                                    Element = () =>
                                    {
                                        // The lambda defers reading the field until the argument
                                        // value is used, so the search box need not be initialized
                                        // before this link is.
                                        return _txtAllWords2SearchAdvanced;
                                    }                                    }
                            },
                            new MVCViewArgument()
                            {Name = "pageNumber", Value = new StringValueWrapper((Model.PageNumber).ToString())},
                            new MVCViewArgument()
                            {Name = "startIndex", Value = new StringValueWrapper((Model.StartIndex).ToString())},
                            new MVCViewArgument()
                            {Name = "endIndex", Value = new StringValueWrapper((Model.EndIndex).ToString())},
                            new MVCViewArgument()
                            {Name = "currentPagingStyle", Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())},
                            new MVCViewArgument()
                            {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                {AvoidCommas = true},AvoidEncode = true},
                            new MVCViewArgument()
                            {Name = "orderParam", Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString())},
                            new MVCViewArgument()
                            {Name = "searchExecuted", Value = new StringValueWrapper((Model.SearchExecuted).ToString())},
                            new MVCViewArgument()
                            {
                                Name = "companyId",
                                Value = new MVCViewFormElementArgumentValue(){
                                    Element = () =>
                                    {
                                        // The hidden company id and the visible company text box
                                        // are sent as separate arguments, both read through
                                        // deferred lambdas.
                                        return _hdnCompanyIdHidden;
                                    }                                    }
                            },
                            new MVCViewArgument()
                            {
                                Name = "companyIdText",
                                Value = new MVCViewFormElementArgumentValue(){
                                    Element = () =>
                                    {
                                        return _txtCompanyIdText;
                                    }                                    }
                            },
                            new MVCViewArgument()
                            {
                                Name = "activationDate",
                                Value = new MVCViewFormElementArgumentValue(){
                                    Element = () =>
                                    {
                                        // Both date boxes and the state selector are passed as
                                        // form elements, so their values come from those elements
                                        // rather than from the model.
                                        return _dtmbActivationDate;
                                    }                                    }
                            },
                            new MVCViewArgument()
                            {
                                Name = "expirationDate",
                                Value = new MVCViewFormElementArgumentValue(){
                                    Element = () =>
                                    {
                                        return _dtmbExpirationDate;
                                    }                                    }
                            },
                            new MVCViewArgument()
                            {
                                Name = "state",
                                Value = new MVCViewFormElementArgumentValue(){
                                    Element = () =>
                                    {
                                        return _selState;
                                    }                                    }
                            }})
                });

                // The action name passed is "FolderEdit.Create", the dialog target, not this
                // controller's SaveSearchAjax.
                GetServiceActionConfiguration(new string[] {
                    "FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
        #endregion

        #region MainTableRowMiddleCell1FormGridRow
        /// <summary>
        /// Creates the grid row and fills its cell collection; the cell has to exist before it can
        /// be added, hence the nested call first.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The collection is created only together with the row, so an existing row keeps
                // its cells untouched.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                //Need to add elements that are nested first so that the cells initialize properly
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();//tblMainTable::trRowMiddle::tdCell1::tblForm::trGridRow::tdCell1

                // If this line ran before the nested initializer, a null cell would be added
                // because the cell field would still be empty.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);//tblMainTable::trRowMiddle::tdCell1::tblForm::trGridRow::tdCell1
            }
        }
        #endregion

        #region MainTableRowMiddleCell1FormGridRowCell1
        /// <summary>
        /// Creates the single "SingleTD" cell and places the paging-style link and the result grid
        /// in it, in that order.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };

                // The child collection is created once with the cell; the two Add calls below fill
                // it on that same first pass.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //Need to add elements that are nested first so that the cells initialize properly
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement(); //tblMainTable::trRowMiddle::tdCell1::tblForm::trGridRow::tdCell1::lnkLinkChangePagingStyle
                // Collection order follows call order, so the paging link precedes the grid among
                // the cell's children.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle); //tblMainTable::trRowMiddle::tdCell1::tblForm::trGridRow::tdCell1::lnkLinkChangePagingStyle
                // The grid field must be set by this initializer before the next line adds it.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement(); //tblMainTable::trRowMiddle::tdCell1::tblForm::trGridRow::tdCell1::grdResultList
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList); //tblMainTable::trRowMiddle::tdCell1::tblForm::trGridRow::tdCell1::grdResultList
            }
        }
        #endregion

        #region MainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyle
        /// <summary>
        /// Creates the paging-style link with its Ajax post trigger; the caller adds it to the
        /// cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                StringValueWrapper _params0 = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                    {
                        return false;
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = _params0,
                    Title = _params0,
                    Text = _params0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return false;
                    })
                };

                // Same sentence-value handling as for the save-search link: empty keys, and
                // missing values become empty strings.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatValueOfLnkLinkChangePagingStyle = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> item in formatValueOfLnkLinkChangePagingStyle.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click posts by Ajax to ChangePagingStyle on this controller in AREA_NAME,
                // with BlockForm set while the request runs. Unlike the save-search trigger, no
                // arguments are attached here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicityAmendmentManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // The action name matches the trigger's own target on this controller.
                GetServiceActionConfiguration(new string[] {
                    "PublicityAmendmentManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
        #endregion
        #endregion
    }
}
