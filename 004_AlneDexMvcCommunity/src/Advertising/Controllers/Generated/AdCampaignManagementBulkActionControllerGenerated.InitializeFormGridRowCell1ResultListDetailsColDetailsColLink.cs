/*
 * Builds the two per-row links shown in the ad campaign result grid: a "Detail" link to the
 * AdCampaignDisplay Index action and a "Manage" link to the AdInstanceManagement Index action for
 * the same campaign. Both methods follow the same steps: create an MVCViewLink under the given
 * column element with a row-indexed Id, use one text wrapper for help text, title and label, and
 * add sentence values when that text is a format wrapper. Each then builds its URL from the row
 * item's Id plus the current page's name and URL taken from Model, and passes the finished link
 * with its target action key to GetServiceActionConfiguration before returning it. Both methods
 * are virtual, so a derived controller can override either one.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {        
        
        /// <summary>
        /// Builds the Detail link for one result row; detailsColColumn becomes the parent element,
        /// item supplies the campaign Id and rowIdxResultList makes the Id unique, so row 3 gets an
        /// Id ending in "_lnkDetailsColLink_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailsColColumn, AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The same wrapper is assigned to HelpText, Title and Text, so all three show
            // "Detail".
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonHelpLinkAToView = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink@") {
                        Controller = this,
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink_{0}", rowIdxResultList),
                        ParentElement = detailsColColumn,
                        HelpText = commonHelpLinkAToView,
                        Title = commonHelpLinkAToView,
                        Text = commonHelpLinkAToView,
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                                // The link's new-window flag comes from a delegate, and here that
                                // delegate always returns false.
                                return false;
                            })};
            // This branch runs only when Text is a StringFormatValueWrapper; otherwise no
            // data-sentencevalues attribute is written.
            if (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> textValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceTextValue = (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueWrapper in sentenceTextValue.Values) {
                    // Each format value becomes an entry with an empty cs and its text in t, so
                    // values "A" and one with no value give [{cs:"",t:"A"},{cs:"",t:""}].
                    textValues.Add(new {
                                cs = string.Empty,
                                t = (sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty)});
                }
                // The entry list is serialized by JsonHelper into the link's data-sentencevalues
                // attribute.
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
            }
            {Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection queryArgList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "id",
                                    Value = item.Value.Id}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl});
            // The URL targets Index on AdCampaignDisplay in this controller's area, carrying id,
            // prevCtxLbl and prevCtxUrl, so the target page receives the campaign Id and the name
            // and address of the current page.
            tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(actionName: "Index", controllerName: "AdCampaignDisplay", areaName: AREA_NAME, arguments: queryArgList));
            // This call comes after Href is set, and its key "AdCampaignDisplay.Index" names the
            // same controller and action the URL points to; keep the two in step if the target
            // changes.
            this.GetServiceActionConfiguration(new string[] {
                        "AdCampaignDisplay.Index"}, tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink);
            // The caller receives the configured link and is responsible for placing it in the
            // row.
            return tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink;
            }
        }
        
        /// <summary>
        /// Builds the Manage link for one result row, with the same parent, Id and text handling as
        /// the Detail link; only the label, the target and the argument names differ.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManageColManageColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement manageColColumn, AlneDex.Mvc.Community.Advertising.Models.AdCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // As in the Detail link, this one value fills HelpText, Title and Text, here as
            // "Manage".
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonHelpLinkAToView = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Manage");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink@") {
                        Controller = this,
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink_{0}", rowIdxResultList),
                        ParentElement = manageColColumn,
                        HelpText = commonHelpLinkAToView,
                        Title = commonHelpLinkAToView,
                        Text = commonHelpLinkAToView,
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                                return false;
                            })};
            // Only a StringFormatValueWrapper in Text leads to the data-sentencevalues attribute;
            // a value with no content adds an empty t.
            if (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> textValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceTextValue = (tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValueWrapper in sentenceTextValue.Values) {
                    textValues.Add(new {
                                cs = string.Empty,
                                t = (sentenceValueWrapper.HasValue ? sentenceValueWrapper.Value : string.Empty)});
                }
                tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textValues);
            }
            {Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection queryArgList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "prevCtxLbl",
                                    Value = this.Model.CurrentPageName}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "prevCtxUrl",
                                    Value = this.Model.CurrentUrl}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    Name = "campaignId",
                                    Value = item.Value.Id});
            // The URL targets Index on AdInstanceManagement and passes the campaign Id as
            // campaignId, not id, after the prevCtxLbl and prevCtxUrl pair.
            tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(actionName: "Index", controllerName: "AdInstanceManagement", areaName: AREA_NAME, arguments: queryArgList));
            // The action key "AdInstanceManagement.Index" matches the target built just above and
            // must change with it.
            this.GetServiceActionConfiguration(new string[] {
                        "AdInstanceManagement.Index"}, tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink);
            // Returns the link with Href set and GetServiceActionConfiguration already applied.
            return tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManageCol_lnkManageColLink;
            }
        }
    }
}
