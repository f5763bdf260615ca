/*
 * Builds the "Detail" link shown in each row of the result list grid, pointing at the display page
 * of that row's certificate. The link gets a per-row id and uses one label for its text, title and
 * help text. It is set not to open a new window. Its href carries the row's id along with the
 * current page name and URL. The link and the matching action key are then passed to
 * GetServiceActionConfiguration before the link is returned.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated {
    using Newtonsoft.Json;
    using AlneDex.Archive.Client;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Authentication;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services;
    
    
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel> {
        
        /// <summary>
        /// Called once per grid row; rowIdxResultList only suffixes the id, so row 3 yields an id
        /// ending in "_lnkDetailColLink_3", keeping ids unique across rows. item.Value is
        /// dereferenced below, so it must not be null.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, RecognizedCertificateSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper instance is shared by HelpText, Title and Text.
            StringValueWrapper linkLabel = new StringValueWrapper("Detail");
            MVCViewLink detailColLink = new MVCViewLink("Community.Certificatekb.RecognizedCertificateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                    ParentElement = detailColColumn,
                    HelpText = linkLabel,
                    Title = linkLabel,
                    Text = linkLabel,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
			// For formatted text, each format value is written to a data-sentencevalues attribute
			// as JSON with an empty converter, so the values travel with the rendered link.
			if (detailColLink.Text is StringFormatValueWrapper) { 
				List<object> values = new List<object>();
				StringFormatValueWrapper stringFormatValue = detailColLink.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> value in stringFormatValue.Values) { 
					// A value that is not present is sent as an empty string rather than null.
					values.Add(new { converter = "", value = value.HasValue ? value.Value : string.Empty});
				}
				detailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
			}
            // The row's Id goes out as "id", and the current page's name and URL as prevCtxLbl and
            // prevCtxUrl.
            MVCViewArgumentCollection detailColLinkHrefViewArgumentCollection = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "id",
                                Value = item.Value.Id},
                            new MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName},
                            new MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl}});
            // The href targets the Index action of RecognizedCertificateDisplay in this
            // controller's area.
            detailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "RecognizedCertificateDisplay", "Index", detailColLinkHrefViewArgumentCollection, false, null));
            // This key names the same controller and action as the href, so the link and its
            // target stay matched.
            this.GetServiceActionConfiguration(new string[] {
                        "RecognizedCertificateDisplay.Index"}, detailColLink);
            return detailColLink;
        }
    }
}
