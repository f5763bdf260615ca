/*
 * Builds view elements for the award bulk-action page's result grid. It makes a per-row "Detail"
 * link that opens the AwardEdit View action by GET with the caller's page context and the row's
 * identifiers. It makes a "Change paging style" link that posts the current search filters and
 * paging state back to this controller. It also makes a separator row holding one styled cell. The
 * paging link, separator row and cell are kept in fields and built only while those fields are
 * null, whereas the Detail link is built anew on every call. Each link is finished by a
 * GetServiceActionConfiguration call with its action key.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.ReferenceData.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
    {
        #region COMMON - VIEWCOLS METHODS

        /// <summary>
        /// Builds the Detail link for one result row. The id gets the row index as a suffix, so row
        /// 3 yields "..._lnkViewColLink_3", which keeps ids unique across rows. IsVisible is a
        /// delegate over the captured item, so the BaseState check (20 or 60) runs when the value
        /// is read rather than here.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, AwardSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ADD THE Detail LINK CONTROL TO THE PAGE...
            var MvcViewLink = new MVCViewLink("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList),
                IsVisible=new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.BaseState.Value, (AwardStateDataContract)(20))    || object.Equals(item.Value.BaseState.Value, (AwardStateDataContract)(60))  ),
                ParentElement = viewColColumn,
                HelpText = new StringValueWrapper("Detail"),
                Title = new StringValueWrapper("Detail"),
                Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            };

            // Only a format-style text takes this branch: each of its format values becomes an
            // {id, value} pair, and the list is stored as JSON in the data-sentencevalues
            // attribute.
            if (MvcViewLink.Text is StringFormatValueWrapper)
            {
                var list = new List<Object>();
                StringFormatValueWrapper text = MvcViewLink.Text as StringFormatValueWrapper;

               foreach (var item3 in text.Values)
                {
                   // A missing value becomes an empty string so the list keeps one entry per
                   // format value, e.g. values "A" and none give
                   // [{id:"",value:"A"},{id:"",value:""}].
                   list.Add(new { id = String.Empty, value = item3.HasValue ? item3.Value : String.Empty });
                }

                MvcViewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }

            //ADD LINK COLUMN TRIGGERING ACTIONS AND PASSING THE CURRENT CONTEXT
            MVCViewElementTriggerCollection onClick = MvcViewLink.OnClick;

            // Describes a GET to AwardEdit/View in this area, sent by Ajax with the form blocked.
            // Its argument collection is reused below to build the Href.
            MVCViewElementCallActionTrigger myView = new MVCViewElementCallActionTrigger();
            myView.AreaName = AREA_NAME;
            myView.ControllerName = "AwardEdit";
            myView.ActionName = "View";
            myView.UseAjax = true;
            myView.BlockForm = true;
            myView.Method = HttpVerbs.Get;
            // prevCtxLbl and prevCtxUrl pass the current page name and URL. docUniqueIdentifier
            // and pPI identify the award in this row.
            myView.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument(){Name = "prevCtxLbl", Value=Model.CurrentPageName},
                new MVCViewArgument(){Name = "prevCtxUrl", Value=Model.CurrentUrl},

                    


                new MVCViewArgument() {Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier},
new MVCViewArgument() {Name = "pPI", Value = item.Value.PPI},


            });

            // The Href is built from the same area, controller, action and arguments as the
            // trigger, so the plain link and the trigger point at the same target.
            MvcViewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(
                null,
                AREA_NAME,
                "AwardEdit",
                "View",
                myView.Arguments));


            // Runs last, once Href and arguments are in place, with the "AwardEdit.View" action
            // key.
            this.GetServiceActionConfiguration(new List<string> {
            "AwardEdit.View" }, MvcViewLink);

            // A new instance is returned on every call, so each row gets its own link.
            return MvcViewLink;
        }

        #endregion

        

        #region COMMON - LINKS METHODS

        /// <summary>
        /// Creates the paging-style link once; later calls leave the existing field as it is.
        /// ParentElement is read from the grid field at creation, so the grid has to be initialized
        /// first for the link to get its parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.AwardManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible=new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper("Change paging style"),
                    Title = new StringValueWrapper("Change paging style"),
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };

                // Same format-value handling as the Detail link: each value, or an empty string
                // when it is missing, goes into data-sentencevalues as JSON.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var list = new List<Object>();
                    StringFormatValueWrapper text = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                   foreach (var item in text.Values)
                    {
                        list.Add(new { id = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }

                //ADD LINK COLUMN TRIGGERING ACTIONS AND PASSING THE CURRENT CONTEXT
                MVCViewElementTriggerCollection onClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;

                // Posts by Ajax to this controller's ChangePagingStyle action with the form
                // blocked. Unlike the Detail link, it is added to OnClick below.
                MVCViewElementCallActionTrigger myView = new MVCViewElementCallActionTrigger();
                myView.AreaName = AREA_NAME;
                myView.ControllerName = "AwardManagementBulkAction";
                myView.ActionName = "ChangePagingStyle";
                myView.UseAjax = true;
                myView.BlockForm = true;
                myView.Method = HttpVerbs.Post;
                // Two kinds of arguments are mixed here. Perspective, init action, page number,
                // start and end index, paging style, order parameter and searchExecuted are
                // converted to strings from the model when the link is built. The text and date
                // filter arguments hold delegates that return the form elements.
                myView.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                    // SEARCH FILTERS START
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtAllWords2SearchAdvanced; } } },
                    new MVCViewArgument() { Name = "pageNumber" , Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },

                    // SEARCH FILTERS END
                    new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtUniqueIdentifier; } } },
new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtBuyerDossierUniqueIdentifier; } } },
new MVCViewArgument() { Name = "requestUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._txtRequestUniqueIdentifier; } } },
new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._dtmbCreateDateFrom; } } },
new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => { return this._dtmbCreateDateTo; } } },


                });

                // Attaches the post so clicking the link fires it.
                onClick.Add(myView);

                // Runs after the trigger is attached, with the
                // "AwardManagementBulkAction.ChangePagingStyle" action key.
                this.GetServiceActionConfiguration(new List<string> {
            "AwardManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);

            }
        }
        #endregion

        #region COMMON - STACK PANELS METHODS
        /// <summary>
        /// Creates the separator row once, as a child of the form table, then fills it with its
        /// single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };

                // The cell collection has to exist before the Add below.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // Must run after the row field is assigned, because the cell's ParentElement reads
                // that field. It must also run before the Add, which otherwise would add the
                // still-null cell field.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();

                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Creates the separator's only cell once. It carries just the FormSeparator CSS class and
        /// no content, and its parent is the separator row field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
            }
        }

        #endregion

    }
}
