/*
 * Lazily builds one branch of the view tree for the bulk user action page: a table row inside the
 * main table's form, holding one cell that holds a link and the result list grid. Each Initialize
 * method creates its element only when the backing field is null. It sets the element's parent to
 * the element its caller is building, then calls the method for the next level down and adds that
 * child to its collection. Because children read their parent's field, each parent is assigned
 * before its child initializer runs.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;



using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Results;

using AlneDex.Mvc;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;



namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null check makes repeated calls harmless: once built, the row is neither
            // recreated nor given a second copy of its cell.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };
                // The collection must exist before the cell is added below, and the row field must
                // already be set so the cell can take it as its parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        /// <summary>
        /// Builds the row's single cell and fills it with its two children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children are added link first, then result list, so that is their order in the
                // cell's collection.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null))
            {
                // One wrapper is shared by help text, title and text, so all three carry the same
                // string.
                StringValueWrapper _sharedValueWrapper_1 = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = ((IValueWrapper<System.Nullable<System.Boolean>>)(new DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate
                    {
                        // The visibility delegate returns false on every evaluation, so the link's
                        // IsVisible value is false.
                        return false;
                    }))),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = _sharedValueWrapper_1,
                    Title = _sharedValueWrapper_1,
                    Text = _sharedValueWrapper_1,
                    OpenInNewWindow = ((IValueWrapper<System.Boolean>)(new DelegateValueWrapper<System.Boolean>(delegate
                    {
                        // OpenInNewWindow likewise evaluates to false.
                        return false;
                    })))
                };
                // Sentence values are written only when Text is a StringFormatValueWrapper.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper _sentenceValueStringWrapper = ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text) as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> sentenceValue in _sentenceValueStringWrapper.Values)
                    {
                        // Each format value becomes an object with an empty DataKey; an unset
                        // value becomes an empty string. For example, values "a" and an unset one
                        // give DataValue "a" and "".
                        _sentenceValues.Add(new {
                                DataKey = "",
                                DataValue = ((sentenceValue.HasValue) ? sentenceValue.Value : "")});
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute
                    // of the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                #region Triggers
                // A click calls the ChangePagingStyle action of the UserManagementBulkAction
                // controller in this area, by Ajax with HTTP GET and with BlockForm set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "UserManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                #endregion
                // After the trigger is attached, the link and its action key are passed to the
                // base class's GetServiceActionConfiguration.
                base.GetServiceActionConfiguration(new string[] {
                        "UserManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
    }
}
