/*
 * Builds, on first call, the view elements for part of a search screen. These are two links that
 * toggle the quick-search and advanced-search parameter rows, a separator row and a title row in
 * the form table, and two title spans in that row's cell. Each Initialize method checks its
 * backing field for null and only then creates the element, so repeated calls reuse the first
 * instance and do not register anything twice. Container initializers create a child collection,
 * call the child's initializer, then add the child's field, so the child reads an already assigned
 * parent field as its ParentElement. The two links are also stored in ViewData and passed to
 * GetServiceActionConfiguration.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using System.Web.Mvc;
using System.Web;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Common.Requests;
using Fenlalio.CommonLibrary.Common.Enums;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Requests;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
        #region AnnualPurchasingPlanManagement.lnkCollapseFields

        /// <summary>
        /// Creates the link labelled "(Back to simple search)". It does nothing if
        /// _lnkCollapseFields already exists, so its triggers, ViewData entry and service
        /// configuration are set only once per controller instance.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            #region AnnualPurchasingPlanManagement.lnkCollapseFields

            // A non-null field means the link was built earlier, and the whole block is skipped,
            // including the ViewData assignment below.
            if (this._lnkCollapseFields == null)
            {
                StringValueWrapper __helpText;

                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible text all show the same string.
                __helpText = new StringValueWrapper("(Back to simple search)");

                // The dotted string passed to the constructor differs from Id, and Id is also the
                // key used for ViewData further down.
                this._lnkCollapseFields = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = __helpText,
                    Title = __helpText,
                    Text = __helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))
                };

                // When Text is a format wrapper, each of its values becomes one pair in a list
                // serialized to data-sentencevalues. For example, values "A" and an unset one give
                // [("", "A"), ("", "")].
                if (this._lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<Object> mappingValues;

                    mappingValues = new List<Object>();

                    foreach (IValueWrapper<String> formatableValueWrapper in (this._lnkCollapseFields.Text as StringFormatValueWrapper).Values)
                    {
                        // Every pair has an empty key, and an unset value becomes an empty string,
                        // so the list keeps one entry per format value in the same order.
                        mappingValues.Add(new PairElements<String, String>(String.Empty, formatableValueWrapper.HasValue ? formatableValueWrapper.Value : String.Empty));
                    }

                    // The serialized list is written to the element's Attributes dictionary, and a
                    // repeated assignment would overwrite rather than append.
                    this._lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(mappingValues);
                }

                // Two toggleVisibility calls are added in order, each with one selector literal.
                // The second trigger passes #trAdvancedSearchParams, so a click runs the method on
                // both parameter rows.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    })
                });            
                // lnkAdvancedSearch adds the identical pair of triggers, so the two links behave
                // the same on click and differ only in text, id and CSS class.
                this._lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    })
                });
 
                // Both links pass the same single action name, "toggleadvancedsearch", together
                // with the element being configured.
                this.GetServiceActionConfiguration(new List<String>{"toggleadvancedsearch"}, _lnkCollapseFields);

                // The ViewData key matches the Id given above, and this runs only on the call that
                // creates the link.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }

            #endregion AnnualPurchasingPlanManagement.lnkCollapseFields
        }

        #endregion

        #region AnnualPurchasingPlanManagement.lnkAdvancedSearch

        /// <summary>
        /// Creates the "(Advanced search)" link, mirroring InitializeCollapseFieldsElement but
        /// adding the AdvancedSearchText CSS class. It also does nothing once _lnkAdvancedSearch is
        /// set.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            #region AnnualPurchasingPlanManagement.lnkAdvancedSearch

            if (this._lnkAdvancedSearch == null)
            {
                StringValueWrapper __helpText;

                // The same wrapper feeds HelpText, Title and Text, so changing this string changes
                // all three.
                __helpText = new StringValueWrapper("(Advanced search)");

                this._lnkAdvancedSearch = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = __helpText,
                    Title = __helpText,
                    Text = __helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false))
                };

                // Same handling as the collapse link: each format value becomes an empty-key pair,
                // with unset values turned into empty strings.
                if (this._lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    List<Object> mappingValues;

                    mappingValues = new List<Object>();

                    foreach (IValueWrapper<String> formatableValueWrapper in (this._lnkAdvancedSearch.Text as StringFormatValueWrapper).Values)
                    {
                        mappingValues.Add(new PairElements<String, String>(String.Empty, formatableValueWrapper.HasValue ? formatableValueWrapper.Value : String.Empty));
                    }

                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(mappingValues);
                }

                // The click triggers match the collapse link's exactly: toggleVisibility on the
                // quick-search row, then on the advanced-search row.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    })
                });            
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                    {
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    })
                });
 
                // Uses the same action name list as the collapse link, so both links get the same
                // service action configuration call.
                this.GetServiceActionConfiguration(new List<String>{"toggleadvancedsearch"}, _lnkAdvancedSearch);

                // Stored under the same string as the Id, only when the link is first created.
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }

            #endregion AnnualPurchasingPlanManagement.lnkAdvancedSearch
        }

        #endregion

        #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.FormSeparator1

        /// <summary>
        /// Builds the separator row of the form table. ParentElement is read from the form table
        /// field at this moment, so if that field is still null the row keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.FormSeparator1

            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The row is assigned to its field before the cell initializer runs, because that
                // initializer reads this field as the cell's ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // The Cells collection must exist before the Add below, and it is created only
                // together with a new row.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
                // If the cell field was already set by an earlier direct call, this returns
                // without rebuilding it. The existing cell, with whatever parent it captured then,
                // is what gets added.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }

            #endregion AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.FormSeparator1
        }

        #endregion

        #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.FormSeparator1.Cell1

        /// <summary>
        /// Creates the single FormSeparator cell with no children. If called before the row
        /// initializer, the row field is null and the cell keeps a null parent, because the null
        /// check prevents recreating it later.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.FormSeparator1.Cell1

            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                };
            }

            #endregion AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.FormSeparator1.Cell1
        }

        #endregion

        #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow

        /// <summary>
        /// Builds the title row the same way as the separator row, with the form table field as its
        /// parent. The row has exactly one cell, created by the TitleRow Cell1 initializer.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
        {
            #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow

            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // Assigned before the cell initializer runs so the cell can take this row as its
                // ParentElement.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                };

                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // Adds the cell field after its initializer has run, which guarantees it is
                // non-null here on a first build.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }

            #endregion AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow
        }

        #endregion

        #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1

        /// <summary>
        /// Creates the GridTitle cell and fills ChildElements with five spans. Their order in the
        /// collection follows the Add calls: advanced-search title, quick-search title,
        /// filtering-over, grid title, grid title end.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
            #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1

            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                };

                // The child collection is created only when the cell is new, so re-entering this
                // method cannot add the spans twice.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each span initializer runs just before its field is added, and each reads this
                // cell's field as its ParentElement, which is already assigned above.
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
                this.InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }

            #endregion AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1
        }

        #endregion

        #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1.AdvancedSearchTitle

        /// <summary>
        /// Creates the span showing "SEARCH RESULTS (". It uses the same once-only null check,
        /// shared text wrapper and format-value handling as the links, but has no click triggers
        /// and no ViewData entry.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
            #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1.AdvancedSearchTitle

            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                StringValueWrapper __helpText;

                // One wrapper instance serves as help text, title and visible text.
                __helpText = new StringValueWrapper("SEARCH RESULTS (");

                // IsVisible is a lambda, so Model.SearchExecuted is read each time visibility is
                // evaluated, not once at construction. The span therefore follows the model's
                // state at that later point.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.SearchExecuted.Value == true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = __helpText,
                    Title = __helpText,
                    Text = __helpText
                };

                // Text is a plain string wrapper set just above, so this block only applies when
                // that wrapper is a format wrapper. In that case it fills data-sentencevalues as
                // for the links.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> mappingValues;

                    mappingValues = new List<Object>();

                    foreach (IValueWrapper<String> formatableValueWrapper in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper).Values)
                    {
                        mappingValues.Add(new PairElements<String, String>(String.Empty, formatableValueWrapper.HasValue ? formatableValueWrapper.Value : String.Empty));
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(mappingValues);
                }
            }

            #endregion AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1.AdvancedSearchTitle
        }

        #endregion

        #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1.QuickSearchTitle

        /// <summary>
        /// Creates the span showing "SEARCH RESULTS FOR". Its visibility lambda is identical to the
        /// advanced-search title's, so both spans appear or hide together on SearchExecuted.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
            #region AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1.QuickSearchTitle

            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                StringValueWrapper __helpText;

                // This string is shared by HelpText, Title and Text in the initializer below.
                __helpText = new StringValueWrapper("SEARCH RESULTS FOR");

                // ParentElement is the title cell's field, which
                // InitializeMainTableRowMiddleCell1FormTitleRowCell1Element assigns before calling
                // this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.SearchExecuted.Value == true)),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = __helpText,
                    Title = __helpText,
                    Text = __helpText
                };

                // Same serialization of format values into data-sentencevalues, with one empty-key
                // pair per value.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> mappingValues;

                    mappingValues = new List<Object>();

                    foreach (IValueWrapper<String> formatableValueWrapper in (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper).Values)
                    {
                        mappingValues.Add(new PairElements<String, String>(String.Empty, formatableValueWrapper.HasValue ? formatableValueWrapper.Value : String.Empty));
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(mappingValues);
                }
            }

            #endregion AnnualPurchasingPlanManagement.Main.Table.Row.Middle.Cell1.Form.TitleRow.Cell1.QuickSearchTitle
        }
        #endregion
    }
}
