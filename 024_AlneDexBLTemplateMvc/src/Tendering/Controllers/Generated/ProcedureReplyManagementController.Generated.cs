/*
 * Builds, once per controller instance, the search button of the procedure reply management
 * screen, labels it "Go", and attaches a click trigger that makes an Ajax GET call to the
 * AdvancedSearchAjax action of the ProcedureReplyManagement controller. The trigger's arguments
 * mix three kinds of value: model state turned into strings when the button is built, filter
 * values read through lambdas from the form element fields, and one jQuery expression, evaluated
 * in the browser and sent unencoded, that reports whether the advanced search row is visible. The
 * finished button is stored in its field, published through ViewData, and passed with its action
 * key to the service action configuration. Model must be populated before the call, while the
 * filter element fields may still be null at that point because each is read only when its lambda
 * runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;


    using System.Web.Mvc;
    using System.Web.UI.WebControls;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Config;
    using Fenlalio.CommonLibrary.MvcBase.Controls;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attachments;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charting;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.EntitiesBase;

    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;



    using System.ComponentModel.DataAnnotations;

    
    public abstract partial class ProcedureReplyManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {
        /// <summary>
        /// Does nothing after the first successful call, because everything is guarded by the null
        /// check on the field; later changes to Model are therefore not reflected in the captured
        /// arguments unless the field is reset to null first.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The guard only tests the field, so a button assigned elsewhere before this runs is
            // kept as it is, without this trigger or the ViewData entry.
            if (_btnSearchButton == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Go" sentence.
                StringValueWrapper sentence = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence
                };

                // Runs only when the Text wrapper is a StringFormatValueWrapper, in which case its
                // format values are handed to the page as JSON on the button; for a plain wrapper
                // no data attribute is written.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous entry per format value, in the order the wrapper
                    // yields them.
                    var item = new List<object>();
                    var textFormat = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var literal in textFormat.Values)
                    {
                        // Every entry gets an empty name, and a value whose HasValue is false
                        // becomes an empty string, so the list always has exactly one entry per
                        // format value; for example, two values where the second is unset give two
                        // entries, the second with an empty value.
                        item.Add(new
                        {
                            name = string.Empty,
                            value = literal.HasValue ? literal.Value : string.Empty
                        });
                    }

                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(item);
                }

                // The trigger targets the same area as this controller through AREA_NAME, sets
                // UseAjax and BlockForm, and uses GET; the arguments below are appended in the
                // order written.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplyManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // This argument and the other Model-based ones call ToString at build
                            // time, so they carry the perspective, init action, paging, order and
                            // search-executed state as it was on the first call, and they read
                            // Model and SearchCriteria.Value immediately.
                            Name = "perspective",
                            Value = (IMVCViewArgumentValue)new
                                StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = (IMVCViewArgumentValue)new StringValueWrapper(Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = (IMVCViewArgumentValue)Model.DocUniqueIdentifier
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // The lambda reads the field each time the argument is resolved
                                // rather than now, which lets the text box be created after this
                                // button; AddEncodeUri is set on this and on every other
                                // form-element argument.
                                Element = () => _txtAllWords2SearchAdvanced,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = (IMVCViewArgumentValue)new
                                StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = (IMVCViewArgumentValue)new
                                StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = (IMVCViewArgumentValue)new
                                StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = (IMVCViewArgumentValue)new
                                StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = (IMVCViewArgumentValue)new
                            MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
                            AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = (IMVCViewArgumentValue)new
                                StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = (IMVCViewArgumentValue)new
                                StringValueWrapper((Model.SearchExecuted).ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "uniqueIdentifier",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // From here on each search filter is bound to its own form element
                                // through the same deferred lambda pattern, so renaming an
                                // argument here means the matching action parameter name must
                                // change with it.
                                Element = () => _txtUniqueIdentifier,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "replyReference",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // The reply reference filter is read from its own text box,
                                // separate from the general all-words search box.
                                Element = () => _txtReplyReference,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "name",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtName,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "requestUniqueIdentifier",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // The requesting document's identifier is filtered independently
                                // of the reply's own unique identifier above.
                                Element = () => _txtRequestUniqueIdentifier,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateFrom",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // Each date range is sent as two separate arguments, a From and a
                                // To value, each read from its own date element; either one can be
                                // sent without the other.
                                Element = () => _dtmbCreateDateFrom,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "createDateTo",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // Pairs with createDateFrom above; the two elements are read
                                // independently.
                                Element = () => _dtmbCreateDateTo,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "requestName",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRequestName,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "opportunityType",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // The opportunity type is bound to a text box here, unlike reply
                                // type and base state, which come from select elements.
                                Element = () => _txtOpportunityType,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "replySubmissionDeadlineFrom",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // The reply submission deadline range follows the same From/To
                                // pattern as the create date range.
                                Element = () => _dtmbReplySubmissionDeadlineFrom,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "replySubmissionDeadlineTo",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbReplySubmissionDeadlineTo,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "replyType",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // The reply type is taken from a select element through the same
                                // lambda mechanism used for the text boxes.
                                Element = () => _selReplyType,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "buyerCompany",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtBuyerCompany,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "submissionDateFrom",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // The submission date range is a third From/To pair, distinct from
                                // the reply submission deadline range.
                                Element = () => _dtmbSubmissionDateFrom,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "submissionDateTo",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbSubmissionDateTo,
                                AddEncodeUri = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "baseState",
                            Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                            {
                                // Last argument of the collection; the trailing comma after it is
                                // allowed by the collection initializer syntax.
                                Element = () => _selBaseState,
                                AddEncodeUri = true
                            }
                        },
                    }
                });

                // The ViewData key matches the button's Id, so the view can look the element up
                // under "btnSearchButton".
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The configuration key joins the controller name and action name used by the
                // trigger above, so both must stay in step if the action is renamed.
                GetServiceActionConfiguration(new[] { "ProcedureReplyManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
    }
}
