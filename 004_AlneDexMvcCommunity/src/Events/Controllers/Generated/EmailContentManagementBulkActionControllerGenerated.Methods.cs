/*
 * Lazily builds one branch of the page's view element tree: a grid row holding a single cell,
 * which in turn holds a hidden "Change paging style" link and the result list. Each Initialize
 * method creates its element only when the backing field is still null, links it to its parent
 * element, then calls the child initializers and adds their fields to its collection. Calling the
 * row initializer therefore builds the whole branch, and repeated calls do nothing.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Transactions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
    {

        #region Methods

        /// <summary>
        /// ParentElement is read from the form table field at creation time, so that field should
        /// be initialized first or the row keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The collection must exist before the cell is added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned at this point, so the cell created here gets
                // this row as its ParentElement.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The collection must exist before the link and result list are added below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Children are added in call order, so the link comes before the result list in
                // the cell.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // Each initializer runs before its Add so the field being added is populated.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

            }
        }

        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper is shared by the help text, title and link text.
                var text = new StringValueWrapper("Change paging style");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return false; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
		            HelpText = text,
		            Title = text,
		            Text = text,
		            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                
                // Only formatted text carries sentence values to the client. Each value becomes an
                // object with an empty id, and a missing value becomes an empty string, so values
                // "a" and none serialize as [{id:"",value:"a"},{id:"",value:""}] in the
                // data-sentencevalues attribute.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceList = new List<object>();
                    var sentenceFormattedValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in sentenceFormattedValue.Values)
                    {
                        sentenceList.Add(new { id = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
                // A click posts by AJAX to the ChangePagingStyle action of
                // EmailContentManagementBulkAction in the Events area, and the form is blocked
                // while the request runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName ="Events", ControllerName = "EmailContentManagementBulkAction",  ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true,  Method = HttpVerbs.Post, });
                // Runs after the trigger is attached, and passes the link together with the key
                // "EmailContentManagementBulkAction.ChangePagingStyle".
                GetServiceActionConfiguration(new []{ "EmailContentManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

            }
        }


        #endregion

    }
}
