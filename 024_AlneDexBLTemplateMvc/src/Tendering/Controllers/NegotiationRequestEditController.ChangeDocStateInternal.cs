/*
 * Moves the current negotiation request to a new document state when a state-change postback
 * arrives. The target state name comes from PostBackArguments and is matched against the current
 * step's options. The matching option's base state is turned into a
 * NegotiationRequestStateDataContract value for validation. Posted values are stored first and
 * then validated. Only when validation passes are the state set, the change notified, the request
 * saved and a success message shown. AddValidationErrorMessage marks the current request invalid
 * and attaches an error message to it.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Search;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Services.Marketplace.Contracts.Procurement;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Представлява конкретизация на контролер  <see cref="Generated.NegotiationRequestEditControllerGenerated"/> с ключови за процеса
    /// методи.
    /// </summary>
    public partial class NegotiationRequestEditController : Generated.NegotiationRequestEditControllerGenerated
    {


        /// <summary>
        /// Публичен метод за промяна на състоянието на документ. 
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns></returns>
        protected override ActionResult ChangeDocStateInternal(FormCollection frmData)
        {
            NegotiationRequestStateDataContract dialogState;
            var docStateToChangeTo = PostBackArguments;
            // First throws InvalidOperationException when no option's NextDocStateName equals the
            // posted state name.
            var option = CurrentStep.Options.Value.First(o => o.NextDocStateName.Value == docStateToChangeTo).Value;
            // Enum.Parse is case-sensitive here and throws ArgumentException when NextDocBaseState
            // is not a member name of the enum.
            dialogState = (NegotiationRequestStateDataContract)Enum.Parse(typeof(NegotiationRequestStateDataContract), option.NextDocBaseState.Value);
            // Stores the posted JSON values before validation so that Validate checks the
            // submitted data.
            SaveValuesFromViewModel(ChangeDocStateViewModelsDataJSONStringBusinessItemValues, ChangeDocStateViewModelsDataJSONPricelistLineValues);
            // On failure it returns before the state is assigned, so nothing is saved.
            if (!Validate(dialogState))
            {
                return new EmptyResult();
            }

            // Assigns the option's document state name, not the base state used for validation.
            base.Model.CurrentNegotiationRequest.State.Value = docStateToChangeTo;
            OnDocumentChangedState(docStateToChangeTo);
            // Saving comes after the state change and its notification, so the saved request
            // carries the new state.
            SaveInternal(frmData);
            AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.ProcedureRequest", "Request", 1));
            return new EmptyResult();
        }

        /// <summary>
        /// Добавя грешка към валидационния панел
        /// </summary>
        /// <param name="message"></param>
        private void AddValidationErrorMessage(string message)
        {
            // Points the validation summary at the current request so that its messages are shown
            // there.
            ValidationSummary.ValueNode = () => base.Model.CurrentNegotiationRequest;
            base.Model.CurrentNegotiationRequest.IsValid = false;
            base.Model.CurrentNegotiationRequest.AddValidationMessage(new MVCViewMessage
            {
                MessageType = MessageType.Error,
                Text = message
            });
        }
    }
}
