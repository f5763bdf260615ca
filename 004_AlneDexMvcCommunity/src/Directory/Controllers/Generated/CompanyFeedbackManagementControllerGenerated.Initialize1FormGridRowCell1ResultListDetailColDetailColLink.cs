/*
 * Builds the "Detail" link for one row of the company feedback result grid. The link's id ends in
 * the row index, so each row's link is distinct. Its text, title and help text share one value,
 * and its target URL carries the row item's Id and the current page's name and URL. The finished
 * link is passed to GetServiceActionConfiguration under the key "CompanyFeedbackReview.View"
 * before it is returned.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
  using System.Collections.Generic;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.Common.Exceptions;
  using Fenlalio.CommonLibrary.Helpers;
  using Fenlalio.CommonLibrary.Messages;
  using Fenlalio.CommonLibrary.MvcBase.Controllers;
  using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
  using Fenlalio.CommonLibrary.Services.Contracts;
  using Models;
  
#region Generated
  public
#endregion
  abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
  {
    public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyFeedbackSearchQueryResultSetModelValueNode item, int rowIdxResultList)
    {
      StringValueWrapper linkHelpExpr = "Detail";
      // For rowIdxResultList 3 the Id ends in "lnkDetailColLink_3", which keeps ids unique across
      // grid rows.
      var link = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") { 
        Controller = this,
        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), 
        ParentElement = detailColColumn,
        HelpText = linkHelpExpr,
        Title =  linkHelpExpr,
        Text =  linkHelpExpr,
        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
      };
      // Support sentence values...
      if (link.Text is StringFormatValueWrapper)
      {
        // Runs only when the link text is a format wrapper. Each format value becomes an entry
        // with an empty label.
        var sentenceTextList = new List<object>();
        var sFormater = link.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> value in sFormater.Values)
        {
          // A value without HasValue is sent as an empty string rather than skipped, so the
          // entries stay in the same positions as the format values.
          sentenceTextList.Add(new { label = string.Empty, text = value.HasValue ? value.Value : string.Empty });
        }
        link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceTextList);
      }
      // The current page name and URL go along with the row Id, so the target action receives the
      // page the link came from.
      var linkActionArguments = new MVCViewArgumentCollection(new[] { 
        new MVCViewArgument(){Name = "id", Value = item.Value.Id}, 
        new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}, 
        new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl}, 
      });
      // The URL is built once here and fixed in a StringValueWrapper, not worked out again later.
      link.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyFeedbackReview", "View", linkActionArguments));
      GetServiceActionConfiguration(new []{"CompanyFeedbackReview.View"},  link);
      return link;
    }
  }
}
