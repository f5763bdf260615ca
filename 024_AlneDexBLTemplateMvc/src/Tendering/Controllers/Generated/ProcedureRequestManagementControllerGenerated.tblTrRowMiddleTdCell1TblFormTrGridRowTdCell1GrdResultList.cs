/*
 * Builds the link under the result-list grid that switches its paging style, and wires its click
 * to post the current search state back to the ChangePagingStyle action. The link is built only
 * once per controller instance: the method fills a null field and leaves it alone on later calls.
 * The grid field is read as the link's parent when the link is built, so the grid should be
 * assigned first. The click arguments combine model values fixed at build time, form elements
 * looked up when the trigger runs, and one browser-side expression.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using ModelsClient = AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated //[[AUTOGENERATE-NAMESPACE]]
{
    //[[NAMESPACE-CHUNK]]
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ProcedureRequestManagementModel> //[[AUTOGENERATE-PARTIAL-CLASS]]
    {




        /// <summary>
        /// Results declaration
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        /// <summary>
        /// Starts as null on purpose: the initializer below treats null as "not built yet", so
        /// repeated calls keep the first instance and its click trigger instead of stacking new
        /// ones.
        /// </summary>
        protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = null;

        #region Element configuration

        /// <summary>
        /// Needs Model to be available, because the click arguments read several model properties
        /// while the link is being built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Guard that makes initialization idempotent; a second call returns without touching
            // the existing link or adding another OnClick trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible label always show the same caption.
                var ResultParameter4480 = new StringValueWrapper("Change paging style");

                //Link
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility is supplied through a delegate, so it is evaluated whenever
                        // the framework asks rather than fixed here; as written it always yields
                        // true.
                        return true;
                    }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = ResultParameter4480,
                    Title = ResultParameter4480,
                    Text = ResultParameter4480,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Always false, so following the link stays in the current window, which
                        // the Ajax click trigger below relies on.
                        return false;
                    }),
                };

                // Only when the label is a format wrapper are its parts exported for client-side
                // use; a plain string label gets no extra attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each format part becomes an object with an empty Key and its text, in the
                    // same order as formatWrapper.Values.
                    var sentenceValues = new List<object>();
                    // The as cast cannot yield null here because the is test above already
                    // matched.
                    var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Every value is iterated as IValueWrapper<string>, so an element of another
                    // type would make the foreach cast fail.
                    foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        // A part without a value is written as an empty string rather than null,
                        // so the serialized array always has one string per placeholder; for
                        // example two parts where only the first has a value give Values "X" and
                        // "".
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The list is serialized as JSON escaped for an HTML attribute and stored
                    // under data-sentencevalues, replacing any earlier value under that key.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Clicking posts via Ajax to ProcedureRequestManagement/ChangePagingStyle in this
                // area and blocks the form while the request runs. Arguments of three kinds are
                // sent: StringValueWrapper values are model values turned into text now, at build
                // time; MVCViewFormElementArgumentValue entries hold lambdas, so the referenced
                // form fields are read only when the trigger is evaluated and may be assigned
                // after this method; the displayAdvancedParams entry is a jQuery expression run in
                // the browser.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureRequestManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        //TempVariableContainers and TempObjectContainers contents
                        new MVCViewArgument
                        {
                            // The argument names here and below are the parameter names the action
                            // receives; renaming one on either side without the other drops that
                            // value from the request.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "docUniqueIdentifier",
                            Value = Model.DocUniqueIdentifier
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtAllWords2SearchAdvanced; }
                            }
                        },
                        
                        //Standard parameters for the search view
                        new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        
                        //CommonProcurementProcedureVersionType parameters
                        new MVCViewArgument
                        {
                            Name = "reference",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtReference; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtName; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "uniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtUniqueIdentifier; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "buyerDossierUniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtBuyerDossierUniqueIdentifier; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "procedureType",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtProcedureType; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "procedureCountry",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _selProcedureCountry; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "businessOperation",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _txtBusinessOperation; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "createDateFrom",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _dtmbCreateDateFrom; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "createDateTo",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _dtmbCreateDateTo; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "dueDateForReceivingRepliesFrom",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _dtmbDueDateForReceivingRepliesFrom; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "dueDateForReceivingRepliesTo",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _dtmbDueDateForReceivingRepliesTo; }
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "baseState",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => { return _selBaseState; }
                            }
                        },
                        
                    })
                });

                // Passes the single action key ProcedureRequestManagement.ChangePagingStyle
                // together with the finished link, after its click trigger is attached, so any
                // configuration applied for that action sees the complete element.
                GetServiceActionConfiguration(new[]
                {
                    "ProcedureRequestManagement.ChangePagingStyle"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        #endregion
    }
}
