/*
 * Builds two links for the comparative-evaluation result grid: a "Detail" link for each row that
 * opens the edit controller's View action, and one link that switches the paging style by posting
 * the current search state back through AJAX. Both use the same steps. First the link is created
 * with one text wrapper shared by its help text, title and text. If that text is a format wrapper,
 * its arguments are serialized into a data-sentencevalues attribute. Then navigation or a click
 * trigger is attached, and GetServiceActionConfiguration is called last with the action key. The
 * row link is rebuilt on every call, while the paging link is cached in a field and built only
 * once.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {


            #region InitializeViewElements Methods

        /// <summary>
        /// Called once per grid row. The row index is appended to the id so each row's link gets a
        /// distinct id; for example, row 3 gives an id ending in "_lnkViewColLink_3". The item and
        /// its Value must be non-null, because UniqueIdentifier and PPI are read from them.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // A single wrapper feeds HelpText, Title and Text, so all three always show the same
            // string.
            var detailText = new StringValueWrapper("Detail");
            var LnkViewColLink = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_" + rowIdxResultList,
                ParentElement = viewColColumn,
                HelpText = detailText,
                Title = detailText, 
                Text = detailText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{return false;})
            };
            // Only text of the format-wrapper type gets the sentence-values attribute; any other
            // text wrapper skips this block.
            if (LnkViewColLink.Text is StringFormatValueWrapper)
            {
                List<object> arrayArgs = new List<object>();
                StringFormatValueWrapper formattedValue = LnkViewColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> arg in formattedValue.Values)
                {
                    // An argument without a value is written as an empty string rather than null.
                    // For example, two arguments where only the first has the value "x" give
                    // [{sqc:"",value:"x"},{sqc:"",value:""}]. The sqc field is always empty here.
                    arrayArgs.Add(new 
                    { 
                        sqc = string.Empty, 
                        value = arg.HasValue ? arg.Value : string.Empty 
                    });
                }
                // The list is serialized through the helper meant for HTML attribute values, not
                // written as raw JSON.
                LnkViewColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(arrayArgs);
            }
            // The URL carries the current page's name and URL as prevCtxLbl and prevCtxUrl,
            // together with the row document's UniqueIdentifier and PPI.
            LnkViewColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ComparativeEvaluationEdit", "View", new MVCViewArgumentCollection(
                new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl },
                new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier}, new MVCViewArgument { Name = "pPI", Value = item.Value.PPI}), false));

            // Runs after Href and the attributes are set, passing the
            // "ComparativeEvaluationEdit.View" key together with the finished link.
            this.GetServiceActionConfiguration(new[] { "ComparativeEvaluationEdit.View" }, LnkViewColLink);
            return LnkViewColLink;
        }

        /// <summary>
        /// Because of the null check on the cached field, only the first call builds the link, and
        /// later calls do nothing. The model values embedded in the click arguments are therefore
        /// taken at that first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                var changePagingStyleText = new StringValueWrapper("Change paging style");
                // ParentElement is null when the grid field is still null or is not an
                // MVCViewElement, so the grid should be initialized before this method runs.
                var LnkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>{return true;}),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList as MVCViewElement,
                    HelpText = changePagingStyleText,
                    Title = changePagingStyleText, 
                    Text = changePagingStyleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>{return false;})
                };
                // The field is assigned before the attribute and trigger setup, and the rest of
                // the block reaches the same object through either the field or the local
                // variable.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = LnkChangePagingStyle;
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> arrayArgs = new List<object>();
                    StringFormatValueWrapper formattedValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> arg in formattedValue.Values)
                    {
                        arrayArgs.Add(new 
                        { 
                            sqc = string.Empty, 
                            value = arg.HasValue ? arg.Value : string.Empty 
                        });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(arrayArgs);
                }
                // The trigger posts by AJAX to ChangePagingStyle and blocks the form meanwhile.
                // Perspective, init action, page number, indexes, paging style, order parameter
                // and searchExecuted are converted to strings now, from the model. The search
                // text, identifier, name and date-range arguments are form-element lambdas, which
                // read their fields only when invoked, so those fields may be assigned later. The
                // displayAdvancedParams argument is a literal jQuery visibility expression with
                // encoding and comma handling turned off. SearchCriteria.Value must be non-null,
                // because OrderParam is read from it.
                LnkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ComparativeEvaluationManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, 
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                        new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }},new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(string.Format("$('#trAdvancedSearchParams').is(':visible')")){AvoidCommas = true}, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUniqueIdentifier }}, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName }}, new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateFrom }}, new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbCreateDateTo }}
                    )
                });
                // Configuration is applied last, once the click trigger is attached, using the
                // "ComparativeEvaluationManagement.ChangePagingStyle" key.
                this.GetServiceActionConfiguration(new[] { "ComparativeEvaluationManagement.ChangePagingStyle" }, LnkChangePagingStyle);
            }
        }
        #endregion
    }
}
