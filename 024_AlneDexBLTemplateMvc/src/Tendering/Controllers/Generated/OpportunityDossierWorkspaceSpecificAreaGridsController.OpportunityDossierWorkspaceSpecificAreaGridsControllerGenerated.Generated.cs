/*
 * Builds part of a view element tree on first use: a replies container div holding a grid header,
 * a replies grid and a credit message div, and a separate link that redirects to an offer
 * selection page. Each Initialize method creates its element only while its backing field is null,
 * so later calls reuse the same instance. A parent initializer assigns its own field first, then
 * calls each child initializer and adds that child's field to its ChildElements. Because
 * ParentElement copies the parent field when the child is built, the parent initializer has to run
 * before the child's.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;


#endregion Using Directives

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceSpecificAreaGridsModel>
	{
		#region Initialization Methods

		public virtual void InitializeNoResultsPurchaseCreditsLinkElement()
		{
			// The null check keeps repeated calls from rebuilding the link or adding its click
			// trigger and service configuration again.
			if (null == _lnkNoResultsPurchaseCreditsLink)
			{
				// Initialize the static value wrapper that holds the helpkey value of the _lnkNoResultsPurchaseCreditsLink element.
				var helpKeyTextValue = new StringValueWrapper(@"Buy Credits");

			// ParentElement takes whatever _tdPurchaseCreditsMessageCell holds at this moment, so
			// that cell should be initialized before this method runs.
			_lnkNoResultsPurchaseCreditsLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.lnkNoResultsPurchaseCreditsLink")
			{
				Controller = this,
				Id = "lnkNoResultsPurchaseCreditsLink",
				CssClass = "FenlalioBlueButton FontSize12",
				ParentElement = _tdPurchaseCreditsMessageCell,
				HelpText = helpKeyTextValue,
				Title = helpKeyTextValue,

				Text = helpKeyTextValue,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>false),


			};

			// Only a StringFormatValueWrapper text gets its format values written to a
			// data-sentencevalues attribute, serialized for use inside an HTML attribute.
			if (_lnkNoResultsPurchaseCreditsLink.Text is StringFormatValueWrapper)
			{
				var list = new List<object>();
				var formatText = _lnkNoResultsPurchaseCreditsLink.Text as StringFormatValueWrapper;
				foreach (var item in formatText.Values)
				{
					// A value with no content is written as an empty string, and every tag is
					// empty; for values ["5", none] the list becomes [{"", "5"}, {"", ""}].
					list.Add(new { parameterTag = string.Empty, parameterValue = item.HasValue ? item.Value : string.Empty });
				}
				_lnkNoResultsPurchaseCreditsLink.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}

			// The current URL and page name are read from the model when the trigger is built and
			// passed as prevCtxUrl and prevCtxLbl. If the model changes later, these arguments
			// keep the old values.
			_lnkNoResultsPurchaseCreditsLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = "Store", ControllerName = "OfferSelection", ActionName = "Index", ReleaseName = "ZalvaRo", Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "prevCtxUrl", Value = this.Model.CurrentUrl },new MVCViewArgument() { Name = "prevCtxLbl", Value = this.Model.CurrentPageName } }) });

			// The key "OfferSelection.Index" names the same controller and action as the redirect
			// trigger above.
			GetServiceActionConfiguration(new List<string>() { "OfferSelection.Index" }, _lnkNoResultsPurchaseCreditsLink);
			}
		}

		public virtual void InitializeRepliesDivElement()
		{
			if (null == _divRepliesDiv)
			{
				// IsVisible is a delegate, so it is evaluated against the model at render time.
				// The div shows when Replies has a value whose ChildNodesCount is not negative; a
				// count of 0 still shows it, and a missing Replies hides it.
				_divRepliesDiv = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divRepliesDiv",
					IsVisible = new DelegateValueWrapper<bool?>(() =>Model.Replies.HasValue && !(Model.Replies.Value.ChildNodesCount < 0)),
					ParentElement = _divRepliesContent,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// The children are added in the order header, grid, credit message. Each
				// Initialize call runs before its Add so the field is no longer null when it is
				// added.
				InitializeRepliesDivGridHeaderElement();
				_divRepliesDiv.ChildElements.Add(_divRepliesDivGridHeader);
				InitializeRepliesElement();
				_divRepliesDiv.ChildElements.Add(_grdReplies);
				InitializeRepliesCreditMessageDivElement();
				_divRepliesDiv.ChildElements.Add(_divRepliesCreditMessageDiv);
			}
		}

		public virtual void InitializeRepliesDivGridHeaderElement()
		{
			if (null == _divRepliesDivGridHeader)
			{
				// _divRepliesDiv is set only when this runs from InitializeRepliesDivElement.
				// Called on its own first, the header gets a null parent.
				_divRepliesDivGridHeader = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divRepliesDivGridHeader",
					CssClass = "WidgetTableHeaderContainer",
					ParentElement = _divRepliesDiv,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeRepliesDivTitleLabelElement();
				_divRepliesDivGridHeader.ChildElements.Add(_divRepliesDivTitleLabel);
			}
		}

		public virtual void InitializeRepliesDivTitleLabelElement()
		{
			if (null == _divRepliesDivTitleLabel)
			{
				_divRepliesDivTitleLabel = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divRepliesDivTitleLabel",
					ParentElement = _divRepliesDivGridHeader,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// The create button is added before the title span, so it comes first among the
				// label's children.
				InitializeCreateProcedureReplyElement();
				_divRepliesDivTitleLabel.ChildElements.Add(_btnCreateProcedureReply);
				InitializeRepliesDivTitleLabelSpanElement();
				_divRepliesDivTitleLabel.ChildElements.Add(_spnRepliesDivTitleLabelSpan);
			}
		}

		public virtual void InitializeCreateProcedureReplyElement()
		{
			if (null == _btnCreateProcedureReply)
			{
				// Initialize the static value wrapper that holds the helpkey value of the _btnCreateProcedureReply element.
				var helpKeyTextValue = new StringValueWrapper(@"Create");

			// The button is visible only when the create reply action is available and the dossier
			// state is neither Active nor UnderSubmission. For example, state Active hides it even
			// when the action is available. The check runs through a delegate, so it uses the
			// model's values at render time.
			_btnCreateProcedureReply = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.btnCreateProcedureReply")
			{
				Controller = this,
				Id = "btnCreateProcedureReply",
				CssClass = "WidgetCreateButton",
				IsVisible = new DelegateValueWrapper<bool?>(() =>Model.IsCreateReplyActionAvailable.Value.Value && !object.Equals(Model.OpportunityDossierBaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.Active) && !object.Equals(Model.OpportunityDossierBaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract.UnderSubmission)),
				ParentElement = _divRepliesDivTitleLabel,
				HelpText = helpKeyTextValue,
				Title = helpKeyTextValue,

				Text = helpKeyTextValue,

			};

			// This follows the same data-sentencevalues serialization as the purchase credits
			// link.
			if (_btnCreateProcedureReply.Text is StringFormatValueWrapper)
			{
				var list = new List<object>();
				var formatText = _btnCreateProcedureReply.Text as StringFormatValueWrapper;
				foreach (var item in formatText.Values)
				{
					list.Add(new { parameterTag = string.Empty, parameterValue = item.HasValue ? item.Value : string.Empty });
				}
				_btnCreateProcedureReply.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}

			// A click calls this controller's CreateReply action with an Ajax GET request and
			// BlockForm enabled, within the AREA_NAME area.
			_btnCreateProcedureReply.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "OpportunityDossierWorkspaceSpecificAreaGrids",
				ActionName = "CreateReply",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
			});

			// The service action key matches the CreateReply action targeted by the click trigger.
			GetServiceActionConfiguration(new List<string>() { "OpportunityDossierWorkspaceSpecificAreaGrids.CreateReply" }, _btnCreateProcedureReply);
			}
		}

		public virtual void InitializeRepliesDivTitleLabelSpanElement()
		{
			if (null == _spnRepliesDivTitleLabelSpan)
			{
				// Initialize the static value wrapper that holds the helpkey value of the _spnRepliesDivTitleLabelSpan element.
				var helpKeyTextValue = new StringValueWrapper(@"My Replies");

			// The span carries the "My Replies" title next to the create button.
			_spnRepliesDivTitleLabelSpan = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceSpecificAreaGrids.spnRepliesDivTitleLabelSpan")
			{
				Controller = this,
				Id = "spnRepliesDivTitleLabelSpan",
				ParentElement = _divRepliesDivTitleLabel,
				HelpText = helpKeyTextValue,
				Title = helpKeyTextValue,

				Text = helpKeyTextValue,

			};

			if (_spnRepliesDivTitleLabelSpan.Text is StringFormatValueWrapper)
			{
				var list = new List<object>();
				var formatText = _spnRepliesDivTitleLabelSpan.Text as StringFormatValueWrapper;
				foreach (var item in formatText.Values)
				{
					list.Add(new { parameterTag = string.Empty, parameterValue = item.HasValue ? item.Value : string.Empty });
				}
				_spnRepliesDivTitleLabelSpan.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}

			// The inline style is added through AddAttributes under the "Style" key. The top
			// padding and inline-block display lay the title out beside the button.
			_spnRepliesDivTitleLabelSpan.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper(@"padding-top: 10px; display: inline-block");
			}
		}

	#endregion Initialization Methods

	}
}
