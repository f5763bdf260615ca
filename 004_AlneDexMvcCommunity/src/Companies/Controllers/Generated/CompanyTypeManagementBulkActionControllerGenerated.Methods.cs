/*
 * Lazily builds part of the element tree for the company type bulk-action page: a link in the
 * result grid that posts an AJAX ChangePagingStyle call carrying the current search and paging
 * state, a separator row in the form table, and the bottom row of the main table holding a toolbar
 * with a back link and bulk buttons. Each Initialize method tests its backing field for null,
 * builds the element once, and points ParentElement at a field that should already hold its
 * parent. It then creates its child collection, calls the child initializers and adds their
 * fields. The bottom toolbar copies its selection from the top perspective toolbar, so that
 * toolbar must be built before it.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    #region Namespace, imports
    using Fenlalio.CommonLibrary.Argument;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.IdentityHelper;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.HtmlHelpers;
    using Fenlalio.CommonLibrary.Model.Definitions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FormValidations;
    using Fenlalio.CommonLibrary.MvcLib.FormValidations.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ModelMappers;
    using Fenlalio.CommonLibrary.MvcLib.ModelMappers.ModelMapperElements;
    using Fenlalio.CommonLibrary.MvcLib.ModelMappers.ModelMapperElements.TranslatorTag;
    using Fenlalio.CommonLibrary.MvcLib.ModelMappers.ModelMapperElements.ValueTags;
    using Fenlalio.CommonLibrary.MvcLib.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Mvc.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ReportTemplate;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Documents;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid.Bulk;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid.Bulk.ExcelExport;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid.Bulk.PdfExport;
    using Fenlalio.CommonLibrary.Query.Definitions;
    using Fenlalio.CommonLibrary.Query.Definitions.Automatic;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Services.Contracts.DatabaseObjects;
    using Fenlalio.CommonLibrary.StateMachine;
    using Fenlalio.CommonLibrary.Utils;
    using AlneDex.CommonBusiness.Security;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Search.Community.Company;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    #endregion

    /// <summary>Generated Controller</summary>
    public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
    {
        #region Methods
        /// <summary>
        /// Initialize all Elements in the result list
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null guard makes repeated calls do nothing, so the link is never rebuilt and its
            // click trigger is never added a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // A single wrapper feeds HelpText, Title and Text, so the tooltip, title and
                // visible caption always show the same label.
                StringValueWrapper __auxKeyPairValueWrapper6 = new StringValueWrapper("Change paging style");
                // The first constructor argument is a dotted page key ending in the element id.
                // IsVisible is a delegate that always yields true, and OpenInNewWindow always
                // yields false, so the link always shows and opens in place.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompanyTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate () { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = __auxKeyPairValueWrapper6,
                    Title = __auxKeyPairValueWrapper6,
                    Text = __auxKeyPairValueWrapper6,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () { return false; }),
                };
                // This branch runs only when the link text is a StringFormatValueWrapper. It turns
                // that wrapper's placeholder values into a data attribute so the page can use
                // them.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty ColumnName and a Value. The
                    // list keeps the same order as the wrapper's values.
                    var __auxSentenceValues = new List<object>();
                    var __auxSentence = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // A missing value becomes an empty string instead of being skipped, so the
                    // list always has one entry per placeholder. For example, values (set,
                    // missing, set) give three entries, the middle one with an empty Value.
                    foreach (var val_I in __auxSentence.Values)
                    {
                        __auxSentenceValues.Add(new
                        {
                            ColumnName = string.Empty,
                            Value = val_I.HasValue ? val_I.Value : string.Empty,
                        });
                    }
                    // The list is serialized as JSON into the data-sentencevalues attribute, using
                    // the helper's HTML-attribute form so the quotes in the JSON fit inside the
                    // attribute markup.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__auxSentenceValues);
                }
                // A click sends an AJAX POST to the ChangePagingStyle action of
                // CompanyTypeManagementBulkAction in this controller's area. BlockForm is set, and
                // every argument below travels with the request, so the action receives the whole
                // search and paging context. The page can then be redrawn with a different paging
                // style without losing the current filters.
                var __auxOnClickTrigger3 = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyTypeManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Arguments built from StringValueWrapper call ToString on Model
                            // values right here. They hold the perspective, paging numbers, order
                            // and search flag as they are when the link is first built, and
                            // because of the null guard they are not refreshed if the model
                            // changes later. Form element arguments take a lambda instead, so the
                            // field behind them (_txtName, _selState and the rest) is read only
                            // when the lambda runs and need not exist yet. displayAdvancedParams
                            // is a jQuery expression passed as a literal with AvoidEncode and
                            // AvoidCommas set, so it goes out as script text rather than as a
                            // quoted string.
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
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, },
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
                            AvoidEncode = true,
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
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
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtReference, },
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName, },
                        },
                        new MVCViewArgument()
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription, },
                        },
                        new MVCViewArgument()
                        {
                            Name = "companyTypeProfile",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyTypeProfile, },
                        },
                        new MVCViewArgument()
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue() { Element = () => _selState, },
                        },
                    }),
                };
                // The trigger is attached only after the link exists and its arguments are
                // complete. OnClick is a collection, so this adds to any triggers already present
                // rather than replacing them.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(__auxOnClickTrigger3);
                // The finished link is passed to GetServiceActionConfiguration with the key
                // CompanyTypeManagementBulkAction.ChangePagingStyle. The call comes after the
                // trigger is added, so it receives the link in its final shape.
                this.GetServiceActionConfiguration(new string[] { "CompanyTypeManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        /// <summary>
        /// Initialize all Elements in the main table
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // The guard keeps the separator row unique. Otherwise a second call would create a new
            // row and a new cell collection.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // The row's parent is the form table field, which must be set before this runs or
                // ParentElement ends up null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The row is stored in its field before the child initializer runs, because the
                // cell initializer reads that field as its parent. The cell collection also has to
                // exist before Add is called.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Initialize all Elements in the FormSeparator2 > Cell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Same null guard. Once the field is set, the call that adds it to the row still adds
            // the existing cell instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // A leaf cell with no children. Its only role is the FormSeparator CSS class,
                // which provides the visual gap between form sections.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
                };
            }
        }

        /// <summary>
        /// Initialize all Elements in the main table
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // The guard builds the bottom row of the main table only once. Its parent is
            // _tblMainTable.
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };
                // The collection is created before InitializeMainTableRowBottomCell1Element runs,
                // and that method needs this row already stored as its parent. The cell is added
                // afterwards, so the row ends up with exactly one cell.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Initialize all Elements in the Row bottom > Cell1
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Null guard for the single bottom cell, which holds the bottom button toolbar.
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };
                // ChildElements is created before the toolbar initializer, and the toolbar is
                // added once that initializer has filled its field.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }

        /// <summary>
        /// Initialize all Elements in the Cell1 > DivBottomButtonsDiv
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // The toolbar is typed on PerpectiveFoldersEnum, like the top perspective toolbar it
            // mirrors, so the two can share selection values.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // The constructor receives an empty string. Id, CSS class and parent come from the
                // initializer below, with the bottom cell field as the parent.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                };
                // DefaultSelected and Selected are copied from the top toolbar field, which this
                // method never creates. That toolbar must already be initialized or this line
                // throws a NullReferenceException. The copy is made once, when this toolbar is
                // built.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
                // ReleaseName is fixed to Community for this toolbar.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ReleaseName = "Community";
                // The translation function ignores folderName and wraps the label it is given, so
                // folder captions show unchanged.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };
                // The left side holds only the back link. Its collection is created before the
                // link initializer so the Add call has a target.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // The right side gets, in this order, activate, deactivate, delete and close
                // pop-up. The order of the Add calls is the order of the collection.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The hook runs last, after both sides are filled, so it sees the complete toolbar
                // and can change or extend it.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        #endregion
    }
}
