/*
 * Builds the view elements of the opportunity work area's dossier main-information header, each
 * only once: an interest pin image, a not-interested label, a change link, a state div holding a
 * state span, and a detail-box container. Each Initialize method checks its backing field, creates
 * the element, points ParentElement at another element field, and registers it by name. Visibility
 * is set as a delegate, so it reads the Model each time it is evaluated, not when the element is
 * built. Container methods first set their own field, then initialize each child and add it to
 * ChildElements.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Messaging;
using AlneDex.Services.Marketplace.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityWorkAreaModel>
    {
		 /// <summary>
		 /// The null check makes repeated calls do nothing, so the element is created and
		 /// registered only once per controller instance.
		 /// </summary>
		 public virtual void InitializeDossierMainInformationInterestPinElement()
		 {
			if (_imgDossierMainInformationInterestPin == null)
			{
			 	//MVCViewElement: 'BusinessLine.Tendering.OpportunityWorkArea.DossierMainInformationInterestPin'
				var translationDossierMainInformationInterestPinHelpText = new StringValueWrapper("Interested");
			 	// Shown only when InterestState is Submitted and Source is not Received, so a
			 	// Reserved interest hides the pin while the not-interested label can still show.
			 	// One wrapper serves as both HelpText and Title; Alt gets its own wrapper with the
			 	// same text.
			 	_imgDossierMainInformationInterestPin = new MVCViewImage("BusinessLine.Tendering.OpportunityWorkArea.imgDossierMainInformationInterestPinAlt") { Controller = this, Id = "imgDossierMainInformationInterestPin", IsVisible = new DelegateValueWrapper<bool?>(() => { return  object.Equals(RelatedPPIStateDataContract.Submitted, Model.CurrentDossier.Value.InterestState.Value) && !object.Equals(OpportunitySourceDataContract.Received, Model.CurrentDossier.Value.Source.Value); }) , Alt = new StringValueWrapper("Interested"), ParentElement = _divDossierMainInformationShowInterestContainer, HelpText = translationDossierMainInformationInterestPinHelpText, Title = translationDossierMainInformationInterestPinHelpText };
				// The image URL comes from GenerateContentUrl with a relative content path, and it
				// is set only after the object initializer has run.
				_imgDossierMainInformationInterestPin.Source = new StringValueWrapper(GenerateContentUrl("Images\\pin-yellow.png"));
				// Registration comes last, so the element is registered only once it is fully
				// configured.
				AddViewElementInstance("DossierMainInformationInterestPin", _imgDossierMainInformationInterestPin);
			}
		}

		 /// <summary>
		 /// The label span has no text key, and its visibility is wider than the pin's: Submitted
		 /// or Reserved, as long as Source is not Received.
		 /// </summary>
		 public virtual void InitializeDossierMainInformationNotInterestedLabelElement()
		 {
			if (_spnDossierMainInformationNotInterestedLabel == null)
			{
			 	//MVCViewElement: 'BusinessLine.Tendering.OpportunityWorkArea.DossierMainInformationNotInterestedLabel'
			 	_spnDossierMainInformationNotInterestedLabel = new MVCViewSpan((string)null) { Controller = this, Id = "spnDossierMainInformationNotInterestedLabel", CssClass = "Bold MarginTop10 DisplayInlineBlock cursorDefault", IsVisible = new DelegateValueWrapper<bool?>(() => { return  (object.Equals(RelatedPPIStateDataContract.Submitted, Model.CurrentDossier.Value.InterestState.Value) || object.Equals(RelatedPPIStateDataContract.Reserved, Model.CurrentDossier.Value.InterestState.Value)) && !object.Equals(OpportunitySourceDataContract.Received, Model.CurrentDossier.Value.Source.Value); }) , ParentElement = _divDossierMainInformationShowInterestContainer };

				// This runs only when Text holds a StringFormatValueWrapper. Otherwise no
				// data-sentencevalues attribute is written.
				if (_spnDossierMainInformationNotInterestedLabel.Text is StringFormatValueWrapper)
				{
					List<object> spnDossierMainInformationNotInterestedLabelStringFormatParameters = new List<object>();
					StringFormatValueWrapper tempstrformatimpspnDossierMainInformationNotInterestedLabel = _spnDossierMainInformationNotInterestedLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _tempstrformatimpspnDossierMainInformationNotInterestedLabel in tempstrformatimpspnDossierMainInformationNotInterestedLabel.Values)
					{
						// Each format value becomes an object with an empty type and its value as
						// the placeholder. An unset value gives an empty string, so values "A" and
						// unset yield placeholders "A" and "".
						spnDossierMainInformationNotInterestedLabelStringFormatParameters.Add(new { type = string.Empty, placeholder = (_tempstrformatimpspnDossierMainInformationNotInterestedLabel.HasValue ? _tempstrformatimpspnDossierMainInformationNotInterestedLabel.Value : string.Empty) });
					}
					// The parameter list is stored as JSON in an HTML attribute on the element.
					// Order follows the Values sequence, so placeholder positions match the
					// format's arguments.
					_spnDossierMainInformationNotInterestedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDossierMainInformationNotInterestedLabelStringFormatParameters);
				}
				// The registration name drops the "spn" prefix that the element Id carries.
				// Lookups by name and by Id use different strings.
				AddViewElementInstance("DossierMainInformationNotInterestedLabel", _spnDossierMainInformationNotInterestedLabel);
			}
		}

		 public virtual void InitializeDossierMainInformationNotInterestedChangeElement()
		 {
			if (_lnkDossierMainInformationNotInterestedChange == null)
			{
			 	//MVCViewElement: 'BusinessLine.Tendering.OpportunityWorkArea.DossierMainInformationNotInterestedChange'
				var translationDossierMainInformationNotInterestedChangeHelpText = new StringValueWrapper("Change");
			 	// Shown only while interest in replying is unconfirmed (no value or false), no
			 	// replies have been submitted, both confirm and unconfirm are permitted, the
			 	// interest state is Submitted or Reserved, and the dossier was not Received. An
			 	// unset CanUnConfirmInterest counts as no withdraw right.
			 	_lnkDossierMainInformationNotInterestedChange = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.lnkDossierMainInformationNotInterestedChange") { Controller = this, Id = "lnkDossierMainInformationNotInterestedChange", CssClass = "FenlalioBlueButton HeaderUnderline", IsVisible = new DelegateValueWrapper<bool?>(() => { return  (!Model.CurrentDossier.Value.ConfirmedInterestInReplying.HasValue || Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value.Equals(false)) && Model.HasSubmittedReplies.Value.Equals(false) && Model.CanConfirmInterest.Value.Equals(true) && Model.CanUnConfirmInterest.Value == true && (object.Equals(RelatedPPIStateDataContract.Submitted, Model.CurrentDossier.Value.InterestState.Value) || object.Equals(RelatedPPIStateDataContract.Reserved, Model.CurrentDossier.Value.InterestState.Value)) && !object.Equals(OpportunitySourceDataContract.Received, Model.CurrentDossier.Value.Source.Value); }) , ParentElement = _divDossierMainInformationShowInterestContainer, HelpText = translationDossierMainInformationNotInterestedChangeHelpText, Title = translationDossierMainInformationNotInterestedChangeHelpText, Text = translationDossierMainInformationNotInterestedChangeHelpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return  false; }) };

				// This follows the same sentence-values pattern as the label. Here Text is the
				// same wrapper used for HelpText and Title.
				if (_lnkDossierMainInformationNotInterestedChange.Text is StringFormatValueWrapper)
				{
					List<object> lnkDossierMainInformationNotInterestedChangeStringFormatParameters = new List<object>();
					StringFormatValueWrapper tempstrformatimplnkDossierMainInformationNotInterestedChange = _lnkDossierMainInformationNotInterestedChange.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _tempstrformatimplnkDossierMainInformationNotInterestedChange in tempstrformatimplnkDossierMainInformationNotInterestedChange.Values)
					{
						lnkDossierMainInformationNotInterestedChangeStringFormatParameters.Add(new { type = string.Empty, placeholder = (_tempstrformatimplnkDossierMainInformationNotInterestedChange.HasValue ? _tempstrformatimplnkDossierMainInformationNotInterestedChange.Value : string.Empty) });
					}
					_lnkDossierMainInformationNotInterestedChange.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkDossierMainInformationNotInterestedChangeStringFormatParameters);
				}
				// The inline margin is added through AddAttributes keyed by a wrapper, separately
				// from the Attributes dictionary used for data-sentencevalues.
				_lnkDossierMainInformationNotInterestedChange.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("margin:2px");
				// A click sends an AJAX GET to OpenShowRequestInterestedPopUp on the
				// OpportunityWorkArea controller in AREA_NAME, with BlockForm set.
				_lnkDossierMainInformationNotInterestedChange.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "OpportunityWorkArea", ActionName = "OpenShowRequestInterestedPopUp", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				// The single "controller.action" key here must match the trigger above. Renaming
				// the action means changing both strings.
				GetServiceActionConfiguration(new List<string> () { "OpportunityWorkArea.OpenShowRequestInterestedPopUp" }, _lnkDossierMainInformationNotInterestedChange);
				// The link is registered after its click trigger and action configuration have
				// been attached.
				AddViewElementInstance("DossierMainInformationNotInterestedChange", _lnkDossierMainInformationNotInterestedChange);
			}
		}

		 /// <summary>
		 /// The state div is assigned before its child is initialized. The child span reads
		 /// _divDossierMainInformationState as its ParentElement, so reversing the order would
		 /// leave that parent null.
		 /// </summary>
		 public virtual void InitializeDossierMainInformationStateElement()
		 {
			if (_divDossierMainInformationState == null)
			{
			 	//MVCViewElement: 'BusinessLine.Tendering.OpportunityWorkArea.DossierMainInformationState'
			 	_divDossierMainInformationState = new MVCViewDiv((string)null) { Controller = this, Id = "divDossierMainInformationState", CssClass = "DossierMainInformationState", ParentElement = _divDossierMainInformationRightContainer, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// The child must be initialized before the add below; otherwise the field could
				// still be null and a null entry would go into ChildElements.
				InitializeDossierMainInformationDossierStateElement();
				// If the span was already created by an earlier direct call, that call did nothing
				// and the existing instance is added here.
				_divDossierMainInformationState.ChildElements.Add(_spnDossierMainInformationDossierState);
				AddViewElementInstance("DossierMainInformationState", _divDossierMainInformationState);
			}
		}

		 /// <summary>
		 /// When called on its own before the state div exists, the span's ParentElement is stored
		 /// as null, and the null check stops it from being rebuilt later.
		 /// </summary>
		 public virtual void InitializeDossierMainInformationDossierStateElement()
		 {
			if (_spnDossierMainInformationDossierState == null)
			{
			 	//MVCViewElement: 'BusinessLine.Tendering.OpportunityWorkArea.DossierMainInformationDossierState'
			 	_spnDossierMainInformationDossierState = new MVCViewSpan((string)null) { Controller = this, Id = "spnDossierMainInformationDossierState", Alt = Model.OpportunityDossierState, ParentElement = _divDossierMainInformationState };
				// Text gets the same wrapper as Alt only when OpportunityDossierState has a value;
				// otherwise it is null. Alt always holds the wrapper, even an empty one.
				_spnDossierMainInformationDossierState.Text = Model.OpportunityDossierState.HasValue ? Model.OpportunityDossierState : null;

				// With Text null, or a plain wrapper, the is-check fails and no sentence-values
				// attribute is added.
				if (_spnDossierMainInformationDossierState.Text is StringFormatValueWrapper)
				{
					List<object> spnDossierMainInformationDossierStateStringFormatParameters = new List<object>();
					StringFormatValueWrapper tempstrformatimpspnDossierMainInformationDossierState = _spnDossierMainInformationDossierState.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _tempstrformatimpspnDossierMainInformationDossierState in tempstrformatimpspnDossierMainInformationDossierState.Values)
					{
						spnDossierMainInformationDossierStateStringFormatParameters.Add(new { type = string.Empty, placeholder = (_tempstrformatimpspnDossierMainInformationDossierState.HasValue ? _tempstrformatimpspnDossierMainInformationDossierState.Value : string.Empty) });
					}
					_spnDossierMainInformationDossierState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnDossierMainInformationDossierStateStringFormatParameters);
				}
				AddViewElementInstance("DossierMainInformationDossierState", _spnDossierMainInformationDossierState);
			}
		}

		 /// <summary>
		 /// The container's parent is the work-area main-info div field, so that field should be
		 /// initialized before this method runs.
		 /// </summary>
		 public virtual void InitializeDossierMainInfoDetailBoxContainerElement()
		 {
			if (_divDossierMainInfoDetailBoxContainer == null)
			{
			 	//MVCViewElement: 'BusinessLine.Tendering.OpportunityWorkArea.DossierMainInfoDetailBoxContainer'
			 	_divDossierMainInfoDetailBoxContainer = new MVCViewDiv((string)null) { Controller = this, Id = "divDossierMainInfoDetailBoxContainer", CssClass = "DossierMainInfoDetailBoxContainer ellipsisSizeReference", ParentElement = _divWorkAreaMainInfoContainerDiv, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
				// The top child is initialized and added before the bottom one. The order of the
				// adds decides their order in ChildElements.
				InitializeDossierMainInfoDetailBoxContainerTopElement();
				_divDossierMainInfoDetailBoxContainer.ChildElements.Add(_divDossierMainInfoDetailBoxContainerTop);
				InitializeDossierMainInfoDetailBoxContainerBottomElement();
				_divDossierMainInfoDetailBoxContainer.ChildElements.Add(_divDossierMainInfoDetailBoxContainerBottom);
				// Each child registers itself inside its own Initialize method, so the children
				// are registered before this container.
				AddViewElementInstance("DossierMainInfoDetailBoxContainer", _divDossierMainInfoDetailBoxContainer);
			}
		}
	}


}
