/*
 * Handles negotiation request edit actions: canceling the request being edited, canceling one
 * named in the query string, and adding or removing auction rounds. Both cancel paths send the
 * request identifier and a transformed current step to the tendering service and report any
 * returned error as an error message. Only the in-editor cancel adds a success message and
 * redirects. The round actions edit the model's round node list, keep NumberOfRounds equal to the
 * child count, and write the rounds row back as HTML.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public partial class NegotiationRequestEditController : Generated.NegotiationRequestEditControllerGenerated
  {
          protected override ActionResult CancelInternal()
          {
              // The service client is disposed when the block exits, after the message is added
              // and the redirect is issued.
              using (TenderingServiceClient serviceClient = new TenderingServiceClient())
              {
                  CancelNegotiationRequestResponseMessage result = serviceClient.CancelNegotiationRequest(new CancelNegotiationRequestRequestMessage(CurrentUserContext)
                  {
                      NegotiationRequestUniqueIdentifier = Model.CurrentNegotiationRequest.Value.UniqueIdentifier.Value,
                      CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value)
                  });

                  // A non-empty ErrorMessage counts as failure, and the user stays on the current
                  // step with the error shown.
                  if (!String.IsNullOrEmpty(result.ErrorMessage))
                  {
                      Messages.Add(new MVCViewMessage { Text = result.ErrorMessage, MessageType = MessageType.Error });
                  }
                  else
                  {
                      // The destination step is built from the service result, not from the
                      // model's current step, so the redirect goes wherever the service points
                      // after cancellation.
                      var destinationStep = ProcedureProfileModelsAdapter.Transform(null, result.DorviFen);
                      Messages.Add(new MVCViewMessage { Text = Helpers.BusinessLineSentences.TenderingMessages.NegotiationRequestEditSuccessfulyCanceled.Value, MessageType = MessageType.Info });
                      RedirectToStep(destinationStep, Model.CurrentNegotiationRequest.Value.UniqueIdentifier.Value, null);
                  }
              }

              // Both branches return EmptyResult, so the response body comes only from the
              // redirect or the queued messages.
              return new EmptyResult();
          }

          protected override ActionResult Cancel_ExternalInternal()
          {
              InitNegotiationRequestEditModelResponseMessage negotiationRequest = null;
              // The identifier comes from the query string rather than the bound model, so this
              // action works without an open edit model.
              String docUniqueIdentifier = Request.QueryString["CancelExternal_NegotiationUniqueIdentifier"];
              // With a missing or empty identifier, nothing is loaded or canceled and an empty
              // result is returned.
              if (!String.IsNullOrEmpty(docUniqueIdentifier))
              {
                  using (var service = new TenderingServiceClient())
                  {
                      negotiationRequest = service.InitNegotiationRequestEditModel(new InitNegotiationRequestEditModelRequestMessage(CurrentUserContext)
                      {
                          DocUniqueIdentifier = docUniqueIdentifier
                      });
                  }

                  if (negotiationRequest != null)
                  {
                      // The service's CurrentStep is copied into a new step model, then
                      // transformed back into the form the cancel request expects.
                      var currentStep = new StepMetaDataModel();
                      currentStep = ProcedureProfileModelsAdapter.Transform(currentStep, negotiationRequest.CurrentStep);
                      CancelNegotiationRequestResponseMessage cancelResult;
                      using (TenderingServiceClient serviceClient = new TenderingServiceClient())                  
                          cancelResult = serviceClient.CancelNegotiationRequest(new CancelNegotiationRequestRequestMessage(CurrentUserContext)
                          {
                              NegotiationRequestUniqueIdentifier = docUniqueIdentifier,
                              CurrentStep= ProcedureProfileModelsAdapter.Transform(currentStep)
                          });
                      // Only failures are reported; a successful external cancel adds no message
                      // and does not redirect.
                      if (!String.IsNullOrEmpty(cancelResult.ErrorMessage))
                      {
                          Messages.Add(new MVCViewMessage { Text = cancelResult.ErrorMessage, MessageType = MessageType.Error });
                      }
                  }
              }

              return new EmptyResult();
          }

          protected override ActionResult RemoveRoundsInternal()
          {
              // With no selection, the warning branch runs and the model is left unchanged.
              if(Model.RoundsSelection != null && Model.RoundsSelection.Value.Count() > 0)
              {
                  // The selected ids are copied into a list first, so the selection is not read
                  // again while rounds are removed.
                  List<long> roundIds = Model.RoundsSelection.Value.ToList().ConvertAll(r => r.Value.Value);
                  foreach (long id in roundIds)
                  {
                      // A round matches when its Id equals a selected id, and only the first match
                      // is removed.
                      RoundModelValueNode toBeDeleted = Model.Auction.Value.Round.Value.FirstOrDefault<RoundModelValueNode>(item => item.Value.Id.Value.Value == id);
                      Model.Auction.Value.Round.Value.RemoveChildNode(toBeDeleted);
                  }

                  // NumberOfRounds is reset from the remaining child count, e.g. removing one of
                  // three rounds sets it to 2.
                  Model.Auction.Value.NumberOfRounds.Value = Model.Auction.Value.Round.Value.ChildNodesCount;

                  int count = 1;
                  // Renumbering follows Id order: rounds with Ids 5, 7 and 9, with 7 removed, get
                  // RoundNumber 1 and 2.
                  IEnumerable<RoundModelValueNode> orderedByRoundNumberRounds = Model.Auction.Value.Round.Value.ChildNodes.OrderBy(item => item.Value.Id.Value.Value).ToList();
                  foreach (RoundModelValueNode round in orderedByRoundNumberRounds)
                  {
                      round.Value.RoundNumber.Value = count;
                      count++;
                  }

                  // The selection is cleared so the re-rendered row shows no rounds still checked.
                  Model.RoundsSelection.Value = new NodeBase<Int64ValueNode>();
                  InitializeRoundsRowElement();
                  WriteRow(CreateHtmlTextWriter(), _trRoundsRow);
              }
              else
              {
                  AddMessageToPanel(MessageType.Warning, Helpers.BusinessLineSentences.TenderingMessages.NoRoundsSelectedToDelete.Value);
              }
              return new EmptyResult();
          }

          protected override ActionResult AddRoundToAuctionInternal(FormCollection frmData)
          {
              InitializeRoundsRowElement();
              // An auction with no rounds yet gets an empty node list, so the child count below
              // starts at 0.
              if (!Model.Auction.Value.Round.HasValue)
              {
                  Model.Auction.Value.Round.Value = new NodeBase<RoundModelValueNode>();
              }
              RoundModel toBeCreated = new RoundModel();
              // With no existing rounds the new round is number 1.
              toBeCreated.RoundNumber.Value = Model.Auction.Value.Round.Value.ChildNodesCount+1;    // Round number of the last round + 1
              Model.Auction.Value.Round.Value.AddChildNode(new RoundModelValueNode(toBeCreated));
              // NumberOfRounds is kept equal to the child count after adding, matching the rule
              // used when removing rounds.
              Model.Auction.Value.NumberOfRounds.Value = Model.Auction.Value.Round.Value.ChildNodesCount;
              WriteRow(CreateHtmlTextWriter(), _trRoundsRow);

              return new EmptyResult();
          }

  }
}
