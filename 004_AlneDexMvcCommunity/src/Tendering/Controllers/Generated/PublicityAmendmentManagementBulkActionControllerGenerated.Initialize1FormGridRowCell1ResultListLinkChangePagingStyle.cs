/*
 * Lazily builds part of a bulk-action page's view tree: a result-grid link that posts a
 * paging-style change over AJAX, a separator row in the form table, and the main table's bottom
 * row with its button toolbar. Each initializer creates its element only while the backing field
 * is still null, so repeated calls leave the existing element in place. Parents call their child
 * initializers first and then add the now-set child fields to their collections. The bottom
 * toolbar reads the top perspective toolbar's selection, so that toolbar field must be set before
 * the bottom row is built.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Models;

using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class PublicityAmendmentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.PublicityAmendmentManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the grid's "change paging style" link once, attaches the text-values attribute
        /// when its text is a format wrapper, wires a POST click trigger carrying the current
        /// paging and search state, and finally passes the link to the service action
        /// configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes this idempotent: a second call keeps the link and does not add
            // a second click trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {

                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same string.
                var staticTextValueWrapper = new StringValueWrapper("Change paging style");

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PublicityAmendmentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate
                        {
                            // Visibility is wrapped in a delegate but always evaluates to true.
                            return true;
                        }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                HelpText = staticTextValueWrapper,
                    Title = staticTextValueWrapper,
                    Text = staticTextValueWrapper,

                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
                    {
                        // Always false, so the link never targets a new window.
                        return (bool)(false);
                    }),
                };

                // Only a format-style text wrapper carries sub-values; with any other wrapper type
                // no data-sentencevalues attribute is written.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each sub-value becomes an object with an empty key k and the value v, for
                    // example values "a" and an empty wrapper give [{k:"",v:"a"},{k:"",v:""}].
                    var sentences = new List<object>();

                    StringFormatValueWrapper textWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> value in textWrapper.Values)
                    {
                        sentences.Add(new
                        {
                            k = string.Empty,
                            v = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized by the HTML-attribute serializer so the JSON can sit
                    // inside an attribute value.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }

                // UseAjax with BlockForm posts to ChangePagingStyle without a full page load while
                // the form is blocked. Model-derived arguments are turned into strings now, at
                // initialization, while form-element arguments go through delegates that return
                // the field when the argument is read, so they pick up elements assigned after
                // this point.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicityAmendmentManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]{

                        new MVCViewArgument()
                        {
                            // Perspective, init action, paging indices, paging style, order and
                            // search flag are snapshots of the model at the time the link is
                            // built; later model changes are not reflected until the link is
                            // rebuilt.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },

                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },

                        new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _txtAllWords2SearchAdvanced; } } },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        },

                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        },

                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        },

                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },

                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            { AvoidCommas = true }
                            , AvoidEncode = true
                        },

                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },

                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },

                        new MVCViewArgument { Name = "companyId", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _hdnCompanyIdHidden; } } },
                        new MVCViewArgument { Name = "companyIdText", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _txtCompanyIdText; } } },
                        new MVCViewArgument { Name = "activationDate", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _dtmbActivationDate; } } },
                        new MVCViewArgument { Name = "expirationDate", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _dtmbExpirationDate; } } },
                        new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = delegate { return _selState; } } }
                    })
                });
                // Called after the click trigger is attached, so the link handed over under the
                // "PublicityAmendmentManagementBulkAction.ChangePagingStyle" key already has its
                // full argument list.
                this.GetServiceActionConfiguration(new[] {"PublicityAmendmentManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        /// <summary>
        /// Builds the second form separator row, a single-cell row under the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,};
                // The cell collection must exist before the cell is added; the cell initializer
                // runs first so the added field is not null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

            }
        }
        /// <summary>
        /// The separator's one cell; its only styling comes from the "FormSeparator" CSS class, and
        /// it has no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,

                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,};
            }
        }
        /// <summary>
        /// Builds the main table's bottom row, whose single cell holds the bottom button toolbar.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                ParentElement = _tblMainTable,};
                // Same order as the other rows: create the collection, initialize the cell, then
                // add the cell field.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

            }
        }
        /// <summary>
        /// Builds the bottom cell and places the toolbar inside it as its only child element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                ParentElement = _tblMainTableTrRowBottom,};
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

            }
        }
        /// <summary>
        /// Builds the bottom toolbar over the perspective-folder enum, mirrors the top toolbar's
        /// selection, fills its left and right button groups, then runs the page toolbar hook.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                ParentElement = this._tblMainTableTrRowBottomTdCell1,};
            // Copies DefaultSelected and Selected from the top perspective toolbar so both
            // toolbars agree; if that field is still null here, the member access throws a
            // NullReferenceException.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.Selected  = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;

                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.ReleaseName = "Community";
                // Folder labels are used as given: the lambda ignores the folder name and wraps
                // the label unchanged.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };

                // The back link is the only left-side element.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // Right-side buttons are added in the order activate, deactivate, delete, close
                // pop-up, and each is initialized just before it is added.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // Runs last, after every button is in place, so the hook receives the complete
                // toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);

            }
        }
    }
}
