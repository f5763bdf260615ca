/*
 * Lazily builds the "Change paging style" link that belongs to the custom query result grid of the
 * ProcedureReplyManagement controller, and wires its click to a POST to the ChangePagingStyle
 * action. The builder stores the link in a controller field and creates it only once, so the
 * single click trigger is attached only once. The click arguments come from two sources. Paging,
 * ordering and perspective values are read from the model when the link is built. Search filters
 * are read from the search form elements through delegates. A last step hands the link to
 * GetServiceActionConfiguration under the ChangePagingStyle action key.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Service;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcBase.Sessions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Microsoft.CSharp.RuntimeBinder;

using HtmlTextWriter = System.Web.UI.HtmlTextWriter;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using TenderingModels = AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class contains the MVC Controller associated with the "ProcedureReplyManagement" Action.
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
    {

        #region Event Triggers



        /// <summary>
        /// Creates the paging-style link if it does not exist yet and leaves an existing one
        /// untouched. Being virtual, a derived controller can override it to build the link
        /// differently. The method returns nothing, so the result is only visible through
        /// _grdCustomQueryResultGridLnkLinkChangePagingStyle.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null check makes the method idempotent. On a second call the whole block is
            // skipped, so no second OnClick trigger is added and GetServiceActionConfiguration is
            // not called again for the same link.
            if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible caption all carry the same "Change paging style" string.
                StringValueWrapper helpText =
                    new StringValueWrapper("Change paging style");

                // The ParentElement reference is copied from _grdCustomQueryResultGrid at this
                // moment. If the grid field is still null here, the link's parent stays null even
                // if the grid is assigned later. IsVisible and OpenInNewWindow are delegates that
                // always return true and false respectively.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle
                    = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                    {
                        Controller = this,
                        Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => (true)),

                        ParentElement = this._grdCustomQueryResultGrid,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false)),

                    };

                // This branch runs only when the link's Text is a StringFormatValueWrapper, i.e. a
                // caption built from format values. In that case the values are exposed to the
                // page through a data attribute. For any other wrapper type no attribute is
                // written.
                if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // Collects one anonymous object per format value. Each object has an empty
                    // "variable" name and the value's text.
                    List<object> sentenceValues = new List<object>();
                    // The "as" cast cannot yield null here, because the "is" test above has
                    // already confirmed the type.
                    StringFormatValueWrapper temp =
                        this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    // A value that reports HasValue false is written as an empty string rather
                    // than skipped, so the list keeps the same count and order as temp.Values. For
                    // example, values "5" and an unset one produce two entries, with values "5"
                    // and "".
                    foreach (IValueWrapper<string> sentenceValue in temp.Values)
                        sentenceValues.Add(
                            new
                            {
                                variable = string.Empty,
                                value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                            });

                    // The indexer assignment replaces any data-sentencevalues attribute that was
                    // already on the link. JsonHelper serializes the list into a form intended for
                    // use inside an HTML attribute.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }


                // Adds the click trigger that calls ProcedureReplyManagement/ChangePagingStyle in
                // AREA_NAME by POST, with UseAjax and BlockForm set to true. The arguments come in
                // three kinds. StringValueWrapper values are converted with ToString now, at build
                // time. MVCViewFormElementArgumentValue entries hold lambdas that read the form
                // element fields only when evaluated, so those elements may be created after this
                // method runs. The displayAdvancedParams entry is a literal jQuery expression,
                // with AvoidCommas and AvoidEncode set, that checks whether
                // #trAdvancedSearchParams is visible.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick
                    .Add(new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureReplyManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new []
                        {
                        
                            new MVCViewArgument
                            {
                                // The model-based arguments are snapshots: if PageNumber is 3 when
                                // the link is built, "pageNumber" stays "3" even after the model
                                // changes, because the link is never rebuilt. Building them
                                // dereferences this.Model and this.Model.SearchCriteria.Value, so
                                // both must be available when this method runs.
                                // docUniqueIdentifier is the only model value passed as-is rather
                                // than through ToString.
                                Name = "perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "docUniqueIdentifier",
                                Value = this.Model.DocUniqueIdentifier
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtAllWords2SearchAdvanced)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "startIndex",
                                Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "endIndex",
                                Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "orderParam",
                                Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "uniqueIdentifier",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtUniqueIdentifier)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "replyReference",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtReplyReference)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "name",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtName)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "requestUniqueIdentifier",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtRequestUniqueIdentifier)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "createDateFrom",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_dtmbCreateDateFrom)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "createDateTo",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_dtmbCreateDateTo)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "requestName",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtRequestName)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "opportunityType",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtOpportunityType)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "replySubmissionDeadlineFrom",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_dtmbReplySubmissionDeadlineFrom)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "replySubmissionDeadlineTo",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_dtmbReplySubmissionDeadlineTo)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "replyType",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_selReplyType)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "buyerCompany",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_txtBuyerCompany)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "submissionDateFrom",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_dtmbSubmissionDateFrom)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "submissionDateTo",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_dtmbSubmissionDateTo)
                                }
                            },
                        
                            new MVCViewArgument
                            {
                                Name = "baseState",
                                Value = new MVCViewFormElementArgumentValue
                                {
                                    Element = () => (_selBaseState)
                                }
                            },
                        
                        }),
                    });
                // Runs once per link, right after the trigger is attached. The call receives an
                // array holding the single action key "ProcedureReplyManagement.ChangePagingStyle"
                // together with the finished link.
                this.GetServiceActionConfiguration(new string[] { "ProcedureReplyManagement.ChangePagingStyle" },
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }

        #endregion
    }
}
