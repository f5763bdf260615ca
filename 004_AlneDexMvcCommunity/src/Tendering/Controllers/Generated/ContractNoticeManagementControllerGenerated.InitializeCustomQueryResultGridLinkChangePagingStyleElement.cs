/*
 * Lazily builds the "Change paging style" link for the custom query result grid and wires its
 * click to a server action. The link is created once and stored in a controller field, with the
 * grid field as its parent, so the grid must already exist when this runs. Its click trigger posts
 * the model's current paging and search state, plus the live values of the search form inputs, to
 * the ChangePagingStyle action. The service-action configuration for that action key is then
 * applied to the link.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the link is built; the body
        /// reads this.Model, so the model must be loaded before it is called.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The null guard makes repeated calls harmless: later calls keep the first link and do
            // not add a second click trigger or reapply the configuration.
            if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
            // One wrapper instance is shared by HelpText, Title and Text, so all three always show
            // the same string.
            var changePagingStyleText = new StringValueWrapper("Change paging style");
            // The first string is the element's resource-style key and Id is the client-side id;
            // the link is attached to the grid through ParentElement.
            this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.ContractNoticeManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle"){
                Controller = this, 				Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", 				IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// Visibility is a delegate read when it is needed, but it has no condition and
					// so always returns true.
					return true;
				}
			), 				ParentElement = this._grdCustomQueryResultGrid, 				HelpText = changePagingStyleText, 				Title = changePagingStyleText, 				Text = changePagingStyleText, 				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					// Also a delegate; it always returns false, so the link never asks for a new
					// window.
					return false;
				}
			)};
            // Runs only when Text is a StringFormatValueWrapper; for any other text wrapper no
            // sentence-values attribute is written.
            if(this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                var tempWords = new List<object>();
                // The cast cannot give null here because the type check above has just succeeded.
                var stringToFormat = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                // Builds one entry per format value, in the same order, so the attribute keeps the
                // wrapper's sequence.
                foreach(var word in stringToFormat.Values)
                {
                    // Values with no value become empty strings rather than being skipped. For
                    // example, values [v1, missing] give [{FormatString:"", Value:v1},
                    // {FormatString:"", Value:""}].
                    tempWords.Add(new { FormatString = string.Empty, Value = word.HasValue ? word.Value : string.Empty });
                }
                // The list is serialized through the HTML-attribute helper because it is embedded
                // in the link's markup as data-sentencevalues.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempWords);
            }
                // On click, the link posts over AJAX to ContractNoticeManagement/ChangePagingStyle
                // in this controller's area, with BlockForm set.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
				    AreaName = AREA_NAME,
				    ControllerName = "ContractNoticeManagement",
				    ActionName = "ChangePagingStyle",
				    UseAjax = true,
				    BlockForm = true,
				    Method = System.Web.Mvc.HttpVerbs.Post,
				    Arguments = new MVCViewArgumentCollection( new[]
				    {
				    new MVCViewArgument()
				    {
					    // Model-based arguments, such as perspective, paging indexes, current
					    // paging style, order and search flags, are turned into strings now, when
					    // the link is built. Form-element arguments instead use lambdas that name
					    // the input, so each one points at a field that may be assigned after this
					    // method. displayAdvancedParams is a literal client expression that
					    // reports whether the advanced-parameters row is visible, sent with
					    // encoding disabled. Reading SearchCriteria.Value.OrderParam requires
					    // SearchCriteria to hold a value.
					    Name = "perspective", 					    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "initAction", 					    Value = new StringValueWrapper(this.Model.InitAction.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "externalId", 					    Value = this.Model.ExternalId
				    },
				    new MVCViewArgument()
				    {
					    Name = "logicalId", 					    Value = this.Model.LogicalId
				    },
				    new MVCViewArgument()
				    {
					    Name = "fromMarketplace", 					    Value = this.Model.FromMarketplace
				    },
				    new MVCViewArgument()
				    {
					    Name = "authorityVat", 					    Value = this.Model.AuthorityVatNumbers
				    },
				    new MVCViewArgument()
				    {
					    Name = "allWords2Search", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._txtAllWords2SearchAdvanced
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "pageNumber", 					    Value = new StringValueWrapper(this.Model.PageNumber.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "startIndex", 					    Value = new StringValueWrapper(this.Model.StartIndex.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "endIndex", 					    Value = new StringValueWrapper(this.Model.EndIndex.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "currentPagingStyle", 					    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "displayAdvancedParams", 					    Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}
					    
					    , AvoidEncode = true
				    },
				    new MVCViewArgument()
				    {
					    Name = "orderParam", 					    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "searchExecuted", 					    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
				    },
				    new MVCViewArgument()
				    {
					    Name = "reference", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._txtReference
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "description", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._txtDescription
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "mainCategory", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._hdnMainCategoryHidden
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "mainCategoryText", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._txtMainCategoryText
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "categorizationSystemCode", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._hdnCategorizationSystemCode
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "region", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._txtRegion
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "regulation", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._txtRegulation
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "requestStatus", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._selRequestStatus
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "publishDateFrom", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._dtmbPublishDateFrom
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "publishDateTo", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._dtmbPublishDateTo
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "tendersDeadlineFrom", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._dtmbTendersDeadlineFrom
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "tendersDeadlineTo", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._dtmbTendersDeadlineTo
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "openDateFrom", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._dtmbOpenDateFrom
					    }
				    },
				    new MVCViewArgument()
				    {
					    Name = "openDateTo", 					    Value = new MVCViewFormElementArgumentValue()
					    { 					        Element = () => this._dtmbOpenDateTo
					    }
				    }
			    })
                    });
                    // Runs once, after the click trigger has been added. It passes the
                    // "ContractNoticeManagement.ChangePagingStyle" action key together with the
                    // finished link.
                    this.GetServiceActionConfiguration(new string[]{ "ContractNoticeManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
    }
}
