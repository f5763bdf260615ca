/*
 * Builds two clickable link elements for the companies management page: a detail link for each row
 * of the result grid, which redirects to a company profile view, and a single "Change paging
 * style" link, which posts the current search state back to this controller by ajax. Both methods
 * take the same steps in the same order: create the link with one shared text wrapper, add a
 * sentence-values attribute when the text is a format wrapper, attach one click trigger, then call
 * GetServiceActionConfiguration with the target action key. The row method returns a new link on
 * every call, while the paging method stores its link in a field and builds it only once.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.ReferenceData.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Services;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        #region Initialize Element Methods

        /// <summary>
        /// Methods to initialize the element detailLink (follows the pattern lnkDetailLink_{rowIdxResultList}).
        /// </summary>
        /// <param name="rowIdxResultList">Represents the index of the element in the ForEachIndexed statement</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailLinkElement(MVCViewElement detailColColumn, CompanySearchAllCompaniesQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same caption.
            StringValueWrapper linkText5 = new StringValueWrapper("Detail");

            // The Id gets the row index as a suffix so that each grid row's link is distinct; for
            // row 3 it ends in "_lnkDetailLink_3". The name passed to the constructor is the same
            // for every row.
            MVCViewLink detailLink =             
                new MVCViewLink("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailLink@")
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailLink_{0}", rowIdxResultList),
                    ParentElement = detailColColumn,
                    HelpText = linkText5,
                    Title = linkText5,
                    Text = linkText5,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

            // Only a format-style text carries a list of substitution values to hand to the page;
            // for any other text type no attribute is added.
            if(detailLink.Text is StringFormatValueWrapper)
            {
                // Each entry becomes an anonymous object with an empty id and the value's text.
                var jsonObject = new List<object>();

                var sentenceObject = detailLink.Text as StringFormatValueWrapper;

                foreach (var item2 in sentenceObject.Values)
                {
                    // A value that has no content is written as an empty string, so the list keeps
                    // one entry per value and none of them is null.
                    jsonObject.Add(new { id = string.Empty, item = item2.HasValue ? item2.Value : string.Empty });
                }

                // The list is serialized into a form suited to an HTML attribute and stored under
                // data-sentencevalues.
                detailLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObject);
            }
            
            // The trigger targets the ViewProfile action in another area. It passes the row's
            // company code, plus the current URL and page name as prevCtx values.
            detailLink.OnClick.Add(
                new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
					AreaName = "CompanyProfiles",
					ControllerName = "DynamicMyCompanyProfile",
					ActionName = "ViewProfile",
                    ReleaseName = "Directory",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "companyCode", Value = item.Value.CompanyCode },
						new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl },
						new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }
                    )
                }
            );

            // The action key "DynamicMyCompanyProfile.ViewProfile" is passed along with the link
            // built above.
            GetServiceActionConfiguration(new List<string> { "DynamicMyCompanyProfile.ViewProfile" }, detailLink);

            // The link is not stored anywhere, so the caller holds the only reference to the row's
            // element.
            return detailLink;
        }                        

        /// <summary>
        /// Initializes the element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // A null field is the only case that builds the link, so later calls do nothing and
            // keep the first link and its arguments.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // As in the row method, a single wrapper supplies the help text, title and visible
                // text.
                StringValueWrapper linkText23 = new StringValueWrapper("Change paging style");

                // The Id has no row suffix because there is one such link per page. Its parent is
                // whatever the result-grid field holds when this block runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.CompaniesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = linkText23,
                    Title = linkText23,
                    Text = linkText23,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };

                // Same sentence-values step as in the row method, applied to the cached link.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var jsonObject = new List<object>();

                    var sentenceObject = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (var item in sentenceObject.Values)
                    {
                        jsonObject.Add(new { id = string.Empty, item = item.HasValue ? item.Value : string.Empty });
                    }

                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonObject);
                }

                // A POST ajax call to ChangePagingStyle with BlockForm set. Model values such as
                // page number, indexes, paging style and order are turned into strings now, when
                // the link is first built. Form-field arguments read their element fields through
                // lambdas, so those fields are looked up only when the argument is evaluated.
                // displayAdvancedParams is a literal script expression that checks whether
                // #trAdvancedSearchParams is visible.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                    new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CompaniesManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
							new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
							new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                            new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                            new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                            new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                            new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                            new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                            new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
							new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom } },
							new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo } },
							new MVCViewArgument { Name = "country", Value = new MVCViewFormElementArgumentValue { Element = () => _selCountry } },
							new MVCViewArgument { Name = "vAT", Value = new MVCViewFormElementArgumentValue { Element = () => _txtVAT } },
							new MVCViewArgument { Name = "creationType", Value = new MVCViewFormElementArgumentValue { Element = () => _selCreationType } }
                        )
                    }
                );

                // The key "CompaniesManagement.ChangePagingStyle" is passed with the link. This
                // runs only on the call that builds the link.
                GetServiceActionConfiguration(new List<string> { "CompaniesManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }                        
        
        #endregion
    }
}
