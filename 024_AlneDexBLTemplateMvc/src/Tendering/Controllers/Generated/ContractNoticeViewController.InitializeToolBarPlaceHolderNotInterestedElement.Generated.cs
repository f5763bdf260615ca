/*
 * Builds four toolbar buttons for the contract notice view: not interested, confirm interest, show
 * interest and go to opportunity. Each method creates its button once, caches it in its own field
 * and reuses it on later calls. Each button takes as its parent whatever _tbToolBarPlaceHolder
 * holds when the method runs. Visibility is a delegate over Model flags, so it is worked out from
 * the model each time it is read, not when the button is built. Three buttons post by Ajax to
 * popup actions on this controller; the fourth redirects to the opportunity work area with the
 * dossier identifier.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Initialize ToolBarPlaceHolder.NotInterested Element
		/// <summary>
		/// Shows the not interested button only when the user has no submitted replies, has access
		/// to the notice, has a dossier and has actions available. The interest state must also be
		/// either ConfirmInterest with CanUnConfirmInterest set, or UnConfirmInterest.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderNotInterestedElement()
		{
            //Initialize only once
            if (_tbToolBarPlaceHolderBtnNotInterested == null)
            {
                // One wrapper instance serves as both the button text and the help text.
                StringValueWrapper helpText = new StringValueWrapper("I'm not interested!");

				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnNotInterested")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnNotInterested",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Worked example: with state ConfirmInterest and CanUnConfirmInterest
						// false, the inner group is false and the button is hidden. With state
						// UnConfirmInterest and the other four flags set, it is shown whatever
						// CanUnConfirmInterest holds.
						return
							Model.HasSubmittedReplies.Value == false &&
							Model.HasAccessToContractNotice.Value == true &&
							Model.HasOpportunityDossier.Value == true &&
							Model.UserActionsAvailable.Value == true &&
								(
									(
										Model.CanUnConfirmInterest.Value == true &&
										Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.ConfirmInterest
									) ||
									Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.UnConfirmInterest
								);
					}),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = helpText,
					Text = helpText
				};

				_tbToolBarPlaceHolderBtnNotInterested = element;
                // The type is tested on the runtime value of Text, so this block runs only if that
                // value is a StringFormatValueWrapper.
                if (_tbToolBarPlaceHolderBtnNotInterested.Text is StringFormatValueWrapper)
                {
                    // Gathers the format values in order, so the client can fill them into the
                    // sentence in the same order.
                    var formatValues = new List<object>();
                    var text1 = _tbToolBarPlaceHolderBtnNotInterested.Text as StringFormatValueWrapper;
                    foreach (var item in text1.Values)
                    {
                        // Each value is stored under an empty key, and a value with nothing in it
                        // is written as an empty string, so the list always has one entry per
                        // format value.
                        formatValues.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    // The list is serialized for an HTML attribute and stored as
                    // data-sentencevalues on the rendered button.
                    _tbToolBarPlaceHolderBtnNotInterested.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

				// A click posts by Ajax to OpenShowRequestNotInterestedPopUp on ContractNoticeView
				// in this area, with BlockForm set.
				_tbToolBarPlaceHolderBtnNotInterested.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeView",
					ActionName = "OpenShowRequestNotInterestedPopUp",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					
				}
				);
				// The key uses the Controller.Action form and names the same action as the click
				// trigger, and the button is passed along with it.
				GetServiceActionConfiguration(new List<string> { "ContractNoticeView.OpenShowRequestNotInterestedPopUp" }, _tbToolBarPlaceHolderBtnNotInterested);
			}
		}
		#endregion

        #region Initialize ToolBarPlaceHolder.ConfirmInterest Element
		/// <summary>
		/// Shows the confirm interest button only in the UnConfirmInterest state, so it can appear
		/// next to the not interested button.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderConfirmInterestElement()
		{
            //Initialize only once
            if (_tbToolBarPlaceHolderBtnConfirmInterest == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Confirm Interest");

				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnConfirmInterest")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnConfirmInterest",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Worked example: with access, a dossier, actions available, state
						// UnConfirmInterest and AllowConfirmInterest true, this button is shown.
						// The not interested button is then shown too, as long as no replies were
						// submitted.
						return
							Model.HasAccessToContractNotice.Value == true &&
							Model.HasOpportunityDossier.Value == true &&
							Model.UserActionsAvailable.Value == true &&
							Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.UnConfirmInterest && 
							Model.AllowConfirmInterest.Value.Value == true;
					}),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = helpText,
					Text = helpText
				};

				_tbToolBarPlaceHolderBtnConfirmInterest = element;
                if (_tbToolBarPlaceHolderBtnConfirmInterest.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();
                    var text1 = _tbToolBarPlaceHolderBtnConfirmInterest.Text as StringFormatValueWrapper;
                    foreach (var item in text1.Values)
                    {
                        formatValues.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tbToolBarPlaceHolderBtnConfirmInterest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

				_tbToolBarPlaceHolderBtnConfirmInterest.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeView",
					ActionName = "OpenShowRequestInterestPopUp",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					
				}
				);
				// Confirm interest and show interest both open the same popup action, so that
				// action is configured twice with different buttons.
				GetServiceActionConfiguration(new List<string> { "ContractNoticeView.OpenShowRequestInterestPopUp" }, _tbToolBarPlaceHolderBtnConfirmInterest);
			}
		}
		#endregion

        #region Initialize ToolBarPlaceHolder.ShowInterest Element
		/// <summary>
		/// Shows the show interest button when the user has access and actions available, and
		/// either has no dossier yet or has one in the NoInterest state.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderShowInterestElement()
		{
            //Initialize only once
            if (_tbToolBarPlaceHolderBtnShowInterest == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("I'm interested!");

				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnShowInterest")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnShowInterest",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Worked example: with no dossier and AllowShowInterest true, both groups
						// are true and the button shows. With no dossier and AllowShowInterest
						// false, the first group fails and it is hidden. With a dossier in
						// NoInterest, it shows whatever AllowShowInterest holds.
						return
							Model.HasAccessToContractNotice.Value == true &&
							Model.UserActionsAvailable.Value == true &&
							(
								Model.AllowShowInterest.Value == true ||
								Model.HasOpportunityDossier.Value == true
							) &&
							(
								Model.HasOpportunityDossier.Value == false ||
								Model.OpportunityDossierInterestState.Value == RelatedPPIStateDataContract.NoInterest
							);
					}),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = helpText,
					Text = helpText
				};

				_tbToolBarPlaceHolderBtnShowInterest = element;
                if (_tbToolBarPlaceHolderBtnShowInterest.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();
                    var text1 = _tbToolBarPlaceHolderBtnShowInterest.Text as StringFormatValueWrapper;
                    foreach (var item in text1.Values)
                    {
                        formatValues.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tbToolBarPlaceHolderBtnShowInterest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

				_tbToolBarPlaceHolderBtnShowInterest.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeView",
					ActionName = "OpenShowRequestInterestPopUp",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					
				}
				);
				GetServiceActionConfiguration(new List<string> { "ContractNoticeView.OpenShowRequestInterestPopUp" }, _tbToolBarPlaceHolderBtnShowInterest);
			}
		}
		#endregion

        #region Initialize ToolBarPlaceHolder.GoToOpportunity Element
		/// <summary>
		/// Unlike the other three buttons, this one takes no access or action flags into account.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderGoToOpportunityElement()
		{
            //Initialize only once
            if (_tbToolBarPlaceHolderBtnGoToOpportunity == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Go to Opportunity Dossier Work Area");

				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ContractNoticeView.btnGoToOpportunity")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnGoToOpportunity",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// Visible whenever the model holds a dossier identifier.
						return 
							Model.OpportunityDossierUniqueIdentifier.HasValue;
					}),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = helpText,
					Text = helpText
				};

				_tbToolBarPlaceHolderBtnGoToOpportunity = element;
                if (_tbToolBarPlaceHolderBtnGoToOpportunity.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();
                    var text1 = _tbToolBarPlaceHolderBtnGoToOpportunity.Text as StringFormatValueWrapper;
                    foreach (var item in text1.Values)
                    {
                        formatValues.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    _tbToolBarPlaceHolderBtnGoToOpportunity.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

				// The click redirects to OpportunityWorkarea Index instead of posting.
				// Model.OpportunityDossierUniqueIdentifier is read as this line runs, which
				// happens only on the first call, and is passed as docUniqueIdentifier.
				_tbToolBarPlaceHolderBtnGoToOpportunity.OnClick.Add(new MVCViewElementRedirectToActionTrigger{Controller = this,AreaName = AREA_NAME, ControllerName = "OpportunityWorkarea",  ActionName = "Index",  Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument() { Name = "docUniqueIdentifier", Value = Model.OpportunityDossierUniqueIdentifier } })}
				);
				// The key names the redirect target, not an action of this controller.
				GetServiceActionConfiguration(new List<string> { "OpportunityWorkarea.Index" }, _tbToolBarPlaceHolderBtnGoToOpportunity);
			}
		}
		#endregion
	}
}
