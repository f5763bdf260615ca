// The part's own code that no file holds: the admin IPs management grid's row cells (IP, name, registration date) and its change
// paging style link, which its generated grid (piece 8) builds by these names; written as the bulk action's piece 8 builds its own,
// with the management's ids, sentence codes and ChangePagingStyle action.
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class AdminIpsManagementControllerGenerated
    {
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIPColMatchingResultIPElement(MVCViewElement iPColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            return ResultListSpan(iPColColumn, item.HasValue ? item.Value.IP : null, "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIPCol_spnMatchingResultIP_" + rowIdxResultList);
        }

        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            return ResultListSpan(nameColColumn, item.HasValue ? item.Value.Name : null, "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_" + rowIdxResultList);
        }

        // A read-only cell showing the row's value; its node is named after the cell.
        private MVCViewSpan ResultListSpan(MVCViewElement column, StringValueNode value, string id)
        {
            var element = new MVCViewSpan { Controller = this, Id = id, ValueNode = () => value, ParentElement = column };
            element.Text = (IValueWrapper<string>)(value != null && value.HasValue ? value : null);
            if (value != null && value.IsEnabled)
            {
                value.NodeId = new MVCViewElementNodeIdentifier(value) { Name = id };
            }
            return element;
        }

        public virtual MVCViewDateTimeBox InitializeVersionDateElement(MVCViewElement versionDateColColumn, AdminIpsSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var helpText = new StringValueWrapper("");
            var element = new MVCViewDateTimeBox("Community.Users.AdminIpsManagement.dtmbVersionDate@")
            {
                Controller = this,
                Id = "dtmbVersionDate_" + rowIdxResultList,
                Name = "dtmbVersionDate_" + rowIdxResultList,
                ValueNode = () => item.Value.VersionDate,
                IsEnabled = false,
                ParentElement = versionDateColColumn,
                HelpText = helpText,
                Title = helpText,
                Value = item.Value.VersionDate,
                Pattern = MVCViewDateBox.DatePattern.DateTime,
            };
            element.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element, "item_VersionDate"));
            if (item.HasValue && item.Value.VersionDate != null && item.Value.VersionDate.IsEnabled)
            {
                item.Value.VersionDate.NodeId = new MVCViewElementNodeIdentifier(item.Value.VersionDate) { Name = "dtmbVersionDate_txt_" + rowIdxResultList };
            }
            return element;
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                var toolTip = new StringValueWrapper("Change paging style");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.AdminIpsManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = toolTip, Title = toolTip, Text = toolTip, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdminIpsManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } }, new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument { Name = "displayAdvancedParams", AvoidEncode = true, Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true } }, new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument { Name = "iP", Value = new MVCViewFormElementArgumentValue { Element = () => _txtIP } } })
                });
                GetServiceActionConfiguration(new[] { "AdminIpsManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
