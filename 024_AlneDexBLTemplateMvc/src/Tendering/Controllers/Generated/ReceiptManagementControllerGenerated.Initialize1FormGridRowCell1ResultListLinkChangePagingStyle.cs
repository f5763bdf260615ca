/*
 * Builds, once per controller instance, the "Change paging style" link in the result-list grid of
 * the receipt management page and attaches a click trigger that calls the ReceiptManagement
 * ChangePagingStyle action over AJAX with a GET request. Paging position, perspective, init
 * action, search flag, order parameter and current paging style are copied from the Model as fixed
 * strings when the link is built. The search fields are passed as form elements resolved through
 * delegates. The grid element field and the Model must already be set before the initializer runs,
 * because their current values are read directly.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
    {
        /// <summary>
        /// Virtual so a derived controller can replace how the link is built. Calling it again
        /// after the first time does nothing, because the null check keeps the instance created on
        /// the first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The lazy guard means the Model values captured below reflect the Model at the first
            // call only; later Model changes do not reach the link's arguments.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by help text, title and text, so all three always
                // show the same string.
                var varText = new StringValueWrapper("Change paging style");
    
                // The parent is taken from the grid field's value at this moment, not through a
                // delegate, so the grid must be initialized first or the parent stays null.
                // Visibility always yields true and the link never opens a new window, because
                // both delegates return constants.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ReceiptManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate { return true; }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = varText,
                    Title = varText,
                    Text = varText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false;})
                };
                // This branch runs only when the text wrapper is a format wrapper. It exposes the
                // format's placeholder values to the client as a data attribute.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Each entry is an anonymous object with an empty Key and the placeholder's
                    // value, so the serialized list keeps the order of the format's values.
                    var sentences = new List<object>();
                    // The "as" cast cannot yield null here, because the type test above already
                    // passed.
                    var formatSentence = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // A value without HasValue becomes an empty string rather than being skipped.
                    // For example, values [v1, missing] give
                    // [{Key:"",Value:v1},{Key:"",Value:""}], so the positions stay aligned with
                    // the placeholders.
                    foreach (var sentenceValue in formatSentence.Values)
                    {
                        // Key is always empty, so the client can match entries only by their
                        // position in the list.
                        sentences.Add(new
                        {
                            Key = string.Empty,
                            Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    // The serializer that prepares JSON for an HTML attribute is used here, so the
                    // list can sit inside the attribute markup. Assigning by key replaces any
                    // earlier value of the attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // The trigger blocks the form while the AJAX GET runs. Model-based arguments are
                // plain strings fixed now, while search inputs use form-element values. The
                // delegates look up the element fields only when invoked, so those fields may be
                // assigned after this method. The displayAdvancedParams argument is a literal
                // jQuery expression that tests whether the advanced-search row is visible, so the
                // value sent reflects the page state at click time. Its AvoidCommas and
                // AvoidEncode flags are set on the value and on the argument.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReceiptManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                        new MVCViewArgument()
                        {
                            // ToString on these Model members is evaluated right away. A null
                            // Model, or a null value reached on the SearchCriteria path further
                            // down, would throw during initialization rather than at click time.
                            Name = "perspective",
                            Value = new StringValueWrapper (Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper (Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _txtAllWords2SearchAdvanced; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper (Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper (Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper (Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper (Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper (Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper (Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "uniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _txtUniqueIdentifier; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentType",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _selDocumentType; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentReference",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _txtDocumentReference; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "documentDescription",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _txtDocumentDescription; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "eventType",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _selEventType; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "dateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _dtmbDateFrom; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "dateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _dtmbDateTo; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pPI",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _txtPPI; },
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "receiptSide",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = delegate { return _hdnReceiptSide; },
                            }
                        }
                        })
                });        
    
                // Passes the "ReceiptManagement.ChangePagingStyle" key and the finished link,
                // including its trigger, to the controller's service action configuration. This
                // runs last, so it sees the fully built element.
                GetServiceActionConfiguration(new string[] {"ReceiptManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
