/*
 * Runs the execute actions of the negotiation request edit page: save, publish, edit, finish, and
 * storing posted questionnaire JSON. Save and publish first validate and record the executed
 * action. They then send the current step, the request and, only for e-auction requests, the
 * auction to the tendering service, copy the saved state it returns back into the model, and
 * either hand off to the returned DorviFen or refresh the page. Edit and finish call a service and
 * redirect to the step it returns. Each action returns an EmptyResult, so outcomes reach the user
 * through model state and messages, and service errors arrive as ErrorMessage text rather than
 * exceptions.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using AlneDex.BLTemplate.Mvc.Helpers;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Controller for NegotiationRequestEditController document     
	/// </summary>
	public partial class NegotiationRequestEditController : NegotiationRequestEditControllerGenerated
	{
		#region Public

				#endregion

        #region Execute Actions

        /// <summary>
        /// Saves negotiation request
        /// </summary>
        /// <param name="frmData">Model to save</param>
        /// <returns>Action result</returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // A failed validation returns at once, before the action is recorded or the service is
            // contacted, so nothing is sent or saved.
            if (!Validate())
            {
                return new EmptyResult();
            }

            OnDocumentExecutedAction(ActionTypeName.SaveNegotiationRequest);
            // The client is disposed when the using block ends, so the response is fully read and
            // applied inside it.
            using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The auction goes into the request only when the request's type is EAuction; for
                // any other type Auction is null and the service receives no auction data.
                var request = new SaveNegotiationRequestRequestMessage(this.CurrentUserContext)
                {
                    CurrentStep = base.Model.CurrentStep.Value.Transform(),
                    NegotiationRequest = this.Model.CurrentNegotiationRequest.Value.Transform(),
                    Auction = Model.CurrentNegotiationRequest.Value.Type.Value == NegotiationRequestTypeDataContract.EAuction
                                ? base.Model.Auction.Value.Transform()
                                : null
                };

                var response = service.SaveNegotiationRequest(request);

                // A null or empty ErrorMessage counts as success; any other text is shown as an
                // error and the model keeps the values the user entered.
                if (string.IsNullOrEmpty(response.ErrorMessage))
                {
                    // The request in the model is replaced by the version the service saved, so
                    // values set during the save are what the page works with from here on.
                    Model.CurrentNegotiationRequest.Value = Model.CurrentNegotiationRequest.Value.Transform(response.SavedNegotiationRequest);


                    // The auction model is overwritten only when the service returns a saved
                    // auction; otherwise the existing auction value stays as it was.
                    if (response.SavedAuction != null)
                        base.Model.Auction.Value = base.Model.Auction.Value.Transform(response.SavedAuction);

                    // When the service asks for a redirect, its DorviFen is converted to a step
                    // model and handled instead of refreshing; otherwise the page elements are
                    // refreshed with the saved data.
                    if (response.NeedsRedirectToDorviFen)
                    {
                        HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen), false, null);
                    }
                    else
                    {
                        RefresPageElements();
                    }

                    // The success message is added after either branch, so it is shown whether the
                    // user is redirected or stays on the page.
                    base.AddMessageToPanel(MessageType.Info,
                        BusinessLineSentences.TenderingMessages.NegotiationRequestEditSaveSuccess.Value);
                }
                else
                {
                    Messages.Add(new MVCViewMessage
                    {
                        Text = response.ErrorMessage,
                        MessageType = MessageType.Error
                    });
                }
            }

            return new EmptyResult();
        }

		/// <summary>
		/// Saves view model
		/// </summary>
		/// <returns>Empty result</returns>
		protected override ActionResult SaveViewModelInternal()
		{
			// Passes the posted business item JSON and price list line JSON on to the
			// questionnaire controller in that order.
			SaveValuesFromViewModel(this.SaveViewModelViewModelsDataJSONStringBusinessItemValues, SaveViewModelViewModelsDataJSONPricelistLineValues);

			return new EmptyResult();
		}
		
		/// <summary>
		/// Gets the view model type
		/// </summary>
		/// <param name="viewModelName">Name of the view model</param>
		/// <returns>Type of the view model given the name </returns>
		protected override Type GetViewModelType(string viewModelName)
		{
			
			// Null and empty names are both rejected with ArgumentNullException before the lookup.
			if (string.IsNullOrEmpty(viewModelName))
			{
				throw new ArgumentNullException("viewModelName");
			}

			Type toReturn = null;

			// Names are matched exactly and case-sensitively, so "businessitemvalues" falls to the
			// default case; because that case throws, toReturn is never returned as null.
			switch (viewModelName)
			{
				case "BusinessItemValues":
					toReturn = typeof(BusinessItemValuesViewModel);
					break;

				case "PriceListLineValues":
					toReturn = typeof(PriceListLineValuesViewModel);
					break;

				// VIEW MODELS ADD POINT - DO NOT DELETE OR MODIFY THIS LINE!!!!!!!!!!

				default:
					// Any name other than the two listed throws, including names that differ only
					// in case.
					throw new ArgumentException(string.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
			}

			return toReturn;
		}
		
		/// <summary>
		/// Save values from view model
		/// </summary>
		/// <param name="businessItemValues">The JSON string representing business item values</param>
		/// <param name="businessItemLineValues">The JSON string representing business item line values</param>
		private void SaveValuesFromViewModel(string businessItemValues, string businessItemLineValues)
		{
			// Both JSON strings are stored on the questionnaire controller's model before
			// SaveDataSheetViewModel is called; calling the save first would run it before the
			// posted values are set.
			var temp = GetQuestionnaireController();

			temp.Model.JSONBusinessItemValues.Value = businessItemValues;
			temp.Model.JSONPriceListLineValues.Value = businessItemLineValues;
			temp.SaveDataSheetViewModel();
			
		}

        /// <summary>
        /// Publishes negotiation request
        /// </summary>
        /// <returns>Action result</returns>
        protected override ActionResult PublishInternal()
        {
            // As in save, nothing is recorded or sent when validation fails.
            if (!Validate())
            {
                return new EmptyResult();
            }

            OnDocumentExecutedAction(ActionTypeName.PublishNegotiationRequest);

            // The client is disposed when the using block ends, so the whole response is handled
            // inside it.
            using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // Built like the save request, with the auction included only for EAuction
                // requests, but it goes to the combined save-and-publish operation.
                var request = new SaveAndPublishNegotiationRequestRequestMessage(UserContext.CurrentUserContext)
                {
                    CurrentStep = base.Model.CurrentStep.Value.Transform(),
                    NegotiationRequest = this.Model.CurrentNegotiationRequest.Value.Transform(),
                    Auction = Model.CurrentNegotiationRequest.Value.Type.Value == NegotiationRequestTypeDataContract.EAuction
                                ? base.Model.Auction.Value.Transform()
                                : null
                };

                var response = service.SaveAndPublishNegotiationRequest(request);

                if (string.IsNullOrEmpty(response.ErrorMessage))
                {
                    // Here the success message is added before the model is updated and before the
                    // redirect or refresh, still only when no error came back.
                    base.AddMessageToPanel(MessageType.Info, BusinessLineSentences.TenderingMessages.NegotiationRequestEditPublishSuccess.Value);

                    // The saved request is read from SavedRequest here, while the save response
                    // names it SavedNegotiationRequest.
                    Model.CurrentNegotiationRequest.Value = Model.CurrentNegotiationRequest.Value.Transform(response.SavedRequest);

                    // As in save, the auction model changes only when a saved auction is returned.
                    if (response.SavedAuction != null)
                        base.Model.Auction.Value = base.Model.Auction.Value.Transform(response.SavedAuction);

                    if (response.NeedsRedirectToDorviFen)
                    {
                        HandleDorviFen(ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen), false, null);
                    }
                    else
                    {
                        RefresPageElements();
                    }
                }
                else
                {
                    Messages.Add(new MVCViewMessage
                    {
                        Text = response.ErrorMessage,
                        MessageType = MessageType.Error
                    });
                }
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Edits negotiation request
        /// </summary>
        /// <returns>Action result</returns>
        protected override ActionResult EditInternal()
        {
            // Edit records the action without validating first, so the change is committed with
            // whatever the model currently holds.
            OnDocumentExecutedAction(ActionTypeName.EditNegotiationRequest);

            using (var service = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                // ChangeEffectiveDate is the current UTC time at the moment the request is built,
                // so the change takes effect as of this call.
                var request = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext)
                {
                    CurrentStep = base.Model.CurrentStep.Value.Transform(),
                    Document = Model.CurrentNegotiationRequest.Value.Transform(),
                    ChangeEffectiveDate = DateTime.UtcNow
                };

                var response = service.CommitDocumentInstanceChange(request);

                // Any error text is shown and no redirect happens, leaving the user on the current
                // page.
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    Messages.Add(new MVCViewMessage
                    {
                        Text = response.ErrorMessage,
                        MessageType = MessageType.Error
                    });
                }
                else
                {
                    // On success the returned DorviFen is converted to a step model and the user
                    // is redirected to it with this request's unique identifier.
                    var dorviFen = ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen);
					
					//For redirection to DorviFen of Edit Instance 
					//Avoiding creation of multiple instances.
					base.RedirectToStep(dorviFen, Model.CurrentNegotiationRequest.Value.UniqueIdentifier.Value, null);

                }
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Finishes negotiation request
        /// </summary>
        /// <returns>Action result</returns>
        protected override ActionResult FinishInternal()
        {
            // Finish neither validates nor records an executed action; it sends only the request's
            // unique identifier and the current step.
            using (var service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new FinishNegotiationRequestRequestMessage(CurrentUserContext)
                {
                    NegotiationRequestUniqueIdentifier = Model.CurrentNegotiationRequest.Value.UniqueIdentifier.Value,
                    CurrentStep = base.Model.CurrentStep.Value.Transform()
                };

                var response = service.FinishNegotiationRequest(request);

                // There are three outcomes: a service error, a finish that is allowed and
                // redirects, or a refusal that only warns.
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    Messages.Add(new MVCViewMessage
                    {
                        Text = response.ErrorMessage,
                        MessageType = MessageType.Error
                    });
                }
                else if (response.CanFinish)
                {
                    // The DorviFen returned by the service becomes the step to redirect to, keyed
                    // by the request's unique identifier.
                    StepMetaDataModel dorviFen = ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, response.DorviFen);
                    Messages.Add(new MVCViewMessage
                        {
                            Text =
                                BusinessLineSentences.TenderingMessages.NegotiationRequestEditSuccessfulyFinished.Value,
                            MessageType = MessageType.Info
                        });
                    base.RedirectToStep(dorviFen, Model.CurrentNegotiationRequest.Value.UniqueIdentifier.Value, null);
                }
                else
                {
                    // When there is no error but CanFinish is false, a warning about the replies
                    // analysis is shown and the user stays on the page.
                    Messages.Add(new MVCViewMessage
                    {
                        Text = BusinessLineSentences.TenderingMessages.NegotiationRequestEditCantFinishRepliesAnalysis.Value,
                        MessageType = MessageType.Warn
                    });
                }
            }
            // Every path ends here, so the result is always empty and the messages added above are
            // the only feedback.
            return new EmptyResult();
        }


        #endregion
    }
}
