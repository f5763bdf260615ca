/*
 * Builds, once per controller instance, a table cell of the award management bulk action page that
 * holds a hidden paging-style link and the result list grid. Each Initialize method creates its
 * element only while its backing field is null, so repeated calls leave the existing element
 * untouched. The cell is created before its children, so the link can take the cell as its
 * ParentElement. The link's click posts an AJAX call to the ChangePagingStyle action.
 */
#pragma warning disable
using System;
using System.Web.Mvc;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.Enum;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The null check keeps the cell and its children from being rebuilt, and stops the two
            // children from being added to the collection a second time on a later call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };
                // A fresh collection is assigned here, then filled in a fixed order: the link goes
                // first and the grid second.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Add that follows relies on the matching initializer having already set its
                // field.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }

        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // Uses the same create-once guard as the cell, so calling this directly and then
            // through the cell initializer builds only one link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => (false)),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = new StringValueWrapper("Change paging style"),
                    Title = new StringValueWrapper("Change paging style"),
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => (false))
                };
                // This branch runs only when Text holds a format wrapper. It turns each format
                // value into an entry with an empty Name and that value, or an empty string when
                // the value is missing. For example, one value "A" and one without a value give
                // the entries {Name:"", Value:"A"} and {Name:"", Value:""}, which are serialized
                // into the data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<Object> formatValues = new List<Object>();
                    StringFormatValueWrapper value = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> formatValue in value.Values)
                    {
                        formatValues.Add(new
                        {
                            Name = String.Empty,
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }
                // Clicking the link posts through AJAX to ChangePagingStyle in this controller's
                // area, with BlockForm set to true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AwardManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
                // Passes the action key for the same ChangePagingStyle action together with the
                // link, so that action's service configuration is applied to this element.
                GetServiceActionConfiguration(new String[] { "AwardManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
#pragma warning restore
