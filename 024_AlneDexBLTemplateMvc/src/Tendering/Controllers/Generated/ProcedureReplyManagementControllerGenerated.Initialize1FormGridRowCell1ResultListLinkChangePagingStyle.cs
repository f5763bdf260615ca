/*
 * Builds, on first use only, the "Change paging style" link that sits in the result-list grid of
 * the procedure reply management screen, and wires its click to an Ajax POST of the
 * ChangePagingStyle action. The link's backing field doubles as the guard, so later calls reuse
 * the same link. The click arguments mix two kinds of value. Some are copied from the model when
 * the link is built. Others are delegates that point at the search form's fields. The finished
 * link is then passed to the service action configuration lookup under its action key.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    /// <summary>
    /// Controlador gerado baseado no [BusinessLine.Tendering.ProcedureReplyManagement].
    /// Responsável por toda a lógica de negócio das funcionalidades:
    /// <ul>
    /// <li>Listar Procedimentos de Gestão de Resposta Disponíveis</li>
    /// </ul>
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes construction happen once. It also means later changes to the
            // model are not reflected in the text-valued click arguments, because those strings
            // were fixed the first time the link was built.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // A single wrapper instance is shared by the help text, title and visible text, so
                // all three display the same string.
                StringValueWrapper helpText = new StringValueWrapper("Change paging style");
                // The parent is read from the grid field at this moment. If the grid has not been
                // initialized yet, the link gets a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => 
                    {
                        // The visibility delegate returns true unconditionally, and the new-window
                        // delegate below returns false unconditionally.
                        return true;
                    }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        return false;
                    })
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It then exposes
                // the format's placeholder values to the client as a JSON attribute.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> attributeValues = new List<object>();
                    StringFormatValueWrapper sentenceValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in sentenceValue.Values)
                    {
                        // Each placeholder becomes an object with an empty value and a title taken
                        // from the item, or an empty title when the item has no value. For
                        // example, two placeholders where only the first has a value yield two
                        // entries, and the second has an empty title.
                        attributeValues.Add(new { value = string.Empty, title = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized with the library's HTML-attribute helper, so it can
                    // be stored in the data-sentencevalues attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValues);
                }
                // The click posts through Ajax and blocks the form while the request runs.
                // Perspective, init action, page number, start and end index, paging style, order
                // parameter and search-executed flag are converted to strings right now. This
                // dereferences Model, SearchCriteria and SearchCriteria.Value, so none of them may
                // be null here. The search fields are passed as delegates returning the element
                // fields, so the fields are looked up only when the delegate runs.
                // displayAdvancedParams is a literal jQuery expression. It is sent unencoded and
                // without commas, so the browser evaluates whether the advanced search row is
                // visible at click time.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplyManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection( 
						new MVCViewArgument [] 
						{
                            new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) },
                            new MVCViewArgument() { Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier },
                            new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced } },
                            new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) },
                            new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) },
                            new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) },
                            new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
                            new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true}, AvoidEncode = true },
                            new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
                            new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
                            new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtUniqueIdentifier } },
                            new MVCViewArgument() { Name = "replyReference", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtReplyReference } },
                            new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName } },
                            new MVCViewArgument() { Name = "requestUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtRequestUniqueIdentifier } },
                            new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateFrom } },
                            new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbCreateDateTo } },
                            new MVCViewArgument() { Name = "requestName", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtRequestName } },
                            new MVCViewArgument() { Name = "opportunityType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtOpportunityType } },
                            new MVCViewArgument() { Name = "replySubmissionDeadlineFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbReplySubmissionDeadlineFrom } },
                            new MVCViewArgument() { Name = "replySubmissionDeadlineTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbReplySubmissionDeadlineTo } },
                            new MVCViewArgument() { Name = "replyType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selReplyType } },
                            new MVCViewArgument() { Name = "buyerCompany", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtBuyerCompany } },
                            new MVCViewArgument() { Name = "submissionDateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbSubmissionDateFrom } },
                            new MVCViewArgument() { Name = "submissionDateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => this._dtmbSubmissionDateTo } },
                            new MVCViewArgument() { Name = "baseState", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selBaseState } }
                        }
					)
                });
                // The link is passed together with the single key
                // "ProcedureReplyManagement.ChangePagingStyle". This happens after its click
                // trigger has been attached, so the call receives a fully configured link.
                this.GetServiceActionConfiguration(new string[] 
                {
					"ProcedureReplyManagement.ChangePagingStyle",
                }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
