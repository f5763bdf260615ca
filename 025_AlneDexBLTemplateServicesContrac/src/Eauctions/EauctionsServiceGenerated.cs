/*
 * Wraps the e-auction service operations in a client that brackets each remote call with the
 * Channel hooks from ServiceClientBase. Each method runs BeforeRequest and passes the request
 * object unchanged to Channel.Service, then returns that call's response. On an exception it calls
 * OnError and rethrows the same exception. AfterRequest runs in the finally block whether the call
 * succeeded or failed. All three hooks receive the same request and the same key,
 * "BusinessLine.Eauctions." followed by the method name. EauctionsServiceClientGenerated is
 * abstract, so EauctionsServiceClient is the type to instantiate; both classes only pass their
 * constructor arguments on to the base.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
	/// <summary>
	/// Derives from ServiceClientBase&lt;IEauctionsService&gt; and also implements
	/// IEauctionsService, so a client instance can be used wherever the service interface is
	/// expected. Every method is virtual, so a subclass can replace one operation and keep the
	/// rest.
	/// </summary>
	public abstract class EauctionsServiceClientGenerated : Fenlalio.CommonLibrary.SOA.ServiceClientBase<IEauctionsService>, IEauctionsService
	{
		/// <summary>
		/// Picks no endpoint itself; the parameterless ServiceClientBase constructor decides.
		/// </summary>
		public EauctionsServiceClientGenerated() :
				base()
		{
		}

		/// <summary>
		/// Passes the endpoint configuration name to the base without checking it.
		/// </summary>
		public EauctionsServiceClientGenerated(string endpointConfigurationName) :
				base(endpointConfigurationName)
		{
		}

		/// <summary>
		/// Only the address is supplied here; any binding is left to the base class.
		/// </summary>
		public EauctionsServiceClientGenerated(System.ServiceModel.EndpointAddress address) :
				base(address)
		{
		}

		/// <summary>
		/// Combines an endpoint name with an explicit address, and forwards both unchanged.
		/// </summary>
		public EauctionsServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address) :
				base(endpointName, address)
		{
		}

		/// <summary>
		/// The only overload that accepts a Binding object; the address and binding go to the base
		/// unchanged.
		/// </summary>
		public EauctionsServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
				base(address, binding)
		{
		}

		/// <summary>
		/// Pattern for every operation below: the request is forwarded without mapping, and
		/// whatever Channel.Service returns, null included, is returned as is. If the service
		/// throws, the order is BeforeRequest, OnError, AfterRequest, and then the exception leaves
		/// the method.
		/// </summary>
		public virtual CreateCounterProposalsFromEAuctionResponseMessage CreateCounterProposalsFromEAuction(CreateCounterProposalsFromEAuctionRequestMessage request)
		{
			// The try block also covers BeforeRequest, so an exception thrown by that hook is
			// reported through OnError too and is still followed by AfterRequest.
			try
			{
				// The key is a string literal repeated in all three hooks of this method, and
				// renaming the method does not update it; keep the three copies identical when
				// editing.
				Channel.BeforeRequest("BusinessLine.Eauctions.CreateCounterProposalsFromEAuction", request);		
				// Returning from inside the try block still runs the finally block, so
				// AfterRequest fires after the response is obtained but before the caller receives
				// it.
				return Channel.Service.CreateCounterProposalsFromEAuction(request);				
			}
			catch (Exception exc)
			{
				// Receives the original exception before it propagates. If OnError itself throws,
				// that new exception replaces the original, and AfterRequest still runs.
				Channel.OnError("BusinessLine.Eauctions.CreateCounterProposalsFromEAuction", request, exc);
				// A bare throw rethrows the caught exception with its stack trace intact, so
				// callers see the service failure itself rather than a wrapped one.
				throw;
			}
			finally
			{
				// Runs on both the success path and the failure path, and comes after OnError when
				// there was an error.
				Channel.AfterRequest("BusinessLine.Eauctions.CreateCounterProposalsFromEAuction", request);
			}
		}
		/// <summary>
		/// Same bracketing as CreateCounterProposalsFromEAuction, under the key
		/// "BusinessLine.Eauctions.CreateEAuctionRequest".
		/// </summary>
		public virtual CreateEAuctionRequestResponseMessage CreateEAuctionRequest(CreateEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.CreateEAuctionRequest", request);		
				return Channel.Service.CreateEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.CreateEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.CreateEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same hook sequence; the key carries the full method name, which separates this
		/// BuyerWorkArea lookup from the WorkspaceDetail lookup further down.
		/// </summary>
		public virtual GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaResponseMessage GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkArea(GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkArea", request);		
				return Channel.Service.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkArea(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkArea", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkArea", request);
			}
		}
		/// <summary>
		/// Returns EauctionQuestionnaireCombinationResponseMessage, which declares no members of
		/// its own, so every field the caller reads comes from its base class.
		/// </summary>
		public virtual EauctionQuestionnaireCombinationResponseMessage EauctionQuestionnaireCombination(EauctionQuestionnaireCombinationRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.EauctionQuestionnaireCombination", request);		
				return Channel.Service.EauctionQuestionnaireCombination(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.EauctionQuestionnaireCombination", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.EauctionQuestionnaireCombination", request);
			}
		}
		/// <summary>
		/// Sends the request whose body holds OpportunityDossierUniqueIdentifier,
		/// ContractNoticeUniqueIdentifier and NumberOfResultsToShow exactly as the caller set them;
		/// unset values go out as null or 0.
		/// </summary>
		public virtual GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaResponseMessage GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkArea(GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkArea", request);		
				return Channel.Service.GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkArea(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkArea", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkArea", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.CancelEAuctionRequest"; an exception reaches
		/// the caller only after both OnError and AfterRequest have run.
		/// </summary>
		public virtual CancelEAuctionRequestResponseMessage CancelEAuctionRequest(CancelEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.CancelEAuctionRequest", request);		
				return Channel.Service.CancelEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.CancelEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.CancelEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper; the key keeps the plural "EAuctions" from the method name.
		/// </summary>
		public virtual CreateAwardFromEAuctionsRequestResponseMessage CreateAwardFromEAuctionsRequest(CreateAwardFromEAuctionsRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.CreateAwardFromEAuctionsRequest", request);		
				return Channel.Service.CreateAwardFromEAuctionsRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.CreateAwardFromEAuctionsRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.CreateAwardFromEAuctionsRequest", request);
			}
		}
		/// <summary>
		/// Same BeforeRequest, OnError and AfterRequest bracketing; the response is passed back as
		/// received.
		/// </summary>
		public virtual UpdateMinimumBidTypeResponseMessage UpdateMinimumBidType(UpdateMinimumBidTypeRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.UpdateMinimumBidType", request);		
				return Channel.Service.UpdateMinimumBidType(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.UpdateMinimumBidType", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.UpdateMinimumBidType", request);
			}
		}
		/// <summary>
		/// Same wrapper, under the key "BusinessLine.Eauctions.RestartEAuctionRequest".
		/// </summary>
		public virtual RestartEAuctionRequestResponseMessage RestartEAuctionRequest(RestartEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.RestartEAuctionRequest", request);		
				return Channel.Service.RestartEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.RestartEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.RestartEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper; the key follows the method name character for character.
		/// </summary>
		public virtual UpdateEAuctionInvitationStateResponseMessage UpdateEAuctionInvitationState(UpdateEAuctionInvitationStateRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.UpdateEAuctionInvitationState", request);		
				return Channel.Service.UpdateEAuctionInvitationState(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.UpdateEAuctionInvitationState", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.UpdateEAuctionInvitationState", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.PublishEAuctionRequest".
		/// SaveAndPublishEAuctionRequest below is a separate single call, not SaveEAuctionRequest
		/// followed by this method.
		/// </summary>
		public virtual PublishEAuctionRequestResponseMessage PublishEAuctionRequest(PublishEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.PublishEAuctionRequest", request);		
				return Channel.Service.PublishEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.PublishEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.PublishEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.SaveEAuctionRequest".
		/// </summary>
		public virtual SaveEAuctionRequestResponseMessage SaveEAuctionRequest(SaveEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.SaveEAuctionRequest", request);		
				return Channel.Service.SaveEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.SaveEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.SaveEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper; a null response from the service is returned as null without any check.
		/// </summary>
		public virtual GetEAuctionRequestDataByEAuctionRequestIdResponseMessage GetEAuctionRequestDataByEAuctionRequestId(GetEAuctionRequestDataByEAuctionRequestIdRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.GetEAuctionRequestDataByEAuctionRequestId", request);		
				return Channel.Service.GetEAuctionRequestDataByEAuctionRequestId(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.GetEAuctionRequestDataByEAuctionRequestId", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.GetEAuctionRequestDataByEAuctionRequestId", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.ToggleEAuctionRequestPartyInvitation".
		/// </summary>
		public virtual ToggleEAuctionRequestPartyInvitationResponseMessage ToggleEAuctionRequestPartyInvitation(ToggleEAuctionRequestPartyInvitationRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.ToggleEAuctionRequestPartyInvitation", request);		
				return Channel.Service.ToggleEAuctionRequestPartyInvitation(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.ToggleEAuctionRequestPartyInvitation", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.ToggleEAuctionRequestPartyInvitation", request);
			}
		}
		/// <summary>
		/// Same wrapper. The method name and the key spell "Eauction" in lower case, as in
		/// "BusinessLine.Eauctions.UpdateEauctionRequest", so a case-sensitive search for
		/// "UpdateEAuctionRequest" will not match it.
		/// </summary>
		public virtual UpdateEauctionRequestResponseMessage UpdateEauctionRequest(UpdateEauctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.UpdateEauctionRequest", request);		
				return Channel.Service.UpdateEauctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.UpdateEauctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.UpdateEauctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.PublishEAuctionInvitation".
		/// </summary>
		public virtual PublishEAuctionInvitationResponseMessage PublishEAuctionInvitation(PublishEAuctionInvitationRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.PublishEAuctionInvitation", request);		
				return Channel.Service.PublishEAuctionInvitation(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.PublishEAuctionInvitation", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.PublishEAuctionInvitation", request);
			}
		}
		/// <summary>
		/// Same wrapper; its key differs from the OpportunityWorkArea variant only in the suffix
		/// after "ByRequestUniqueIdentifierFor".
		/// </summary>
		public virtual GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail(GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail", request);		
				return Channel.Service.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetail", request);
			}
		}
		/// <summary>
		/// Sends FinishEAuctionRequestRequestMessage, whose base class declares
		/// EAuctionRequestExternalID as its one body member. Returns
		/// FinishEAuctionRequestResponseMessage with its ErrorMessage as the service filled it;
		/// OnError runs only on an exception, not on the contents of ErrorMessage.
		/// </summary>
		public virtual FinishEAuctionRequestResponseMessage FinishEAuctionRequest(FinishEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.FinishEAuctionRequest", request);		
				return Channel.Service.FinishEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.FinishEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.FinishEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.EauctionConcluded".
		/// </summary>
		public virtual EauctionConcludedResponseMessage EauctionConcluded(EauctionConcludedRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.EauctionConcluded", request);		
				return Channel.Service.EauctionConcluded(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.EauctionConcluded", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.EauctionConcluded", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.UpdateBiddersMinimumBid"; this is a separate
		/// operation from UpdateMinimumBidType above.
		/// </summary>
		public virtual UpdateBiddersMinimumBidResponseMessage UpdateBiddersMinimumBid(UpdateBiddersMinimumBidRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.UpdateBiddersMinimumBid", request);		
				return Channel.Service.UpdateBiddersMinimumBid(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.UpdateBiddersMinimumBid", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.UpdateBiddersMinimumBid", request);
			}
		}
		/// <summary>
		/// Same wrapper; the key keeps the lower-case "Eauction" spelling of the method name.
		/// </summary>
		public virtual InitCancelEauctionRequestBeforePublishModelResponseMessage InitCancelEauctionRequestBeforePublishModel(InitCancelEauctionRequestBeforePublishModelRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.InitCancelEauctionRequestBeforePublishModel", request);		
				return Channel.Service.InitCancelEauctionRequestBeforePublishModel(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.InitCancelEauctionRequestBeforePublishModel", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.InitCancelEauctionRequestBeforePublishModel", request);
			}
		}
		/// <summary>
		/// Same wrapper; it shares the naming of the BuyerWorkArea request lookup above but is sent
		/// as its own operation.
		/// </summary>
		public virtual GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailResponseMessage GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail(GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail", request);		
				return Channel.Service.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetail", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.PauseEAuctionRequest".
		/// </summary>
		public virtual PauseEAuctionRequestResponseMessage PauseEAuctionRequest(PauseEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.PauseEAuctionRequest", request);		
				return Channel.Service.PauseEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.PauseEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.PauseEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.InitEAuctionRequestEditModel".
		/// </summary>
		public virtual InitEAuctionRequestEditModelResponseMessage InitEAuctionRequestEditModel(InitEAuctionRequestEditModelRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.InitEAuctionRequestEditModel", request);		
				return Channel.Service.InitEAuctionRequestEditModel(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.InitEAuctionRequestEditModel", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.InitEAuctionRequestEditModel", request);
			}
		}
		/// <summary>
		/// Same wrapper; the plural in the name carries into the key
		/// "BusinessLine.Eauctions.RemoveEAuctionRequests".
		/// </summary>
		public virtual RemoveEAuctionRequestsResponseMessage RemoveEAuctionRequests(RemoveEAuctionRequestsRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.RemoveEAuctionRequests", request);		
				return Channel.Service.RemoveEAuctionRequests(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.RemoveEAuctionRequests", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.RemoveEAuctionRequests", request);
			}
		}
		/// <summary>
		/// One remote call with its own key, so BeforeRequest and AfterRequest fire once, not once
		/// each for the save and the publish.
		/// </summary>
		public virtual SaveAndPublishEAuctionRequestResponseMessage SaveAndPublishEAuctionRequest(SaveAndPublishEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.SaveAndPublishEAuctionRequest", request);		
				return Channel.Service.SaveAndPublishEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.SaveAndPublishEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.SaveAndPublishEAuctionRequest", request);
			}
		}
		/// <summary>
		/// Same wrapper, under "BusinessLine.Eauctions.CopyEAuctionRequest".
		/// </summary>
		public virtual CopyEAuctionRequestResponseMessage CopyEAuctionRequest(CopyEAuctionRequestRequestMessage request)
		{
			try
			{
				Channel.BeforeRequest("BusinessLine.Eauctions.CopyEAuctionRequest", request);		
				return Channel.Service.CopyEAuctionRequest(request);				
			}
			catch (Exception exc)
			{
				Channel.OnError("BusinessLine.Eauctions.CopyEAuctionRequest", request, exc);
				throw;
			}
			finally
			{
				Channel.AfterRequest("BusinessLine.Eauctions.CopyEAuctionRequest", request);
			}
		}
	}
	
	/// <summary>
	/// Concrete client to instantiate, since its base is abstract; it overrides no operation, so
	/// every call follows the base wrappers exactly.
	/// </summary>
	public class EauctionsServiceClient : EauctionsServiceClientGenerated
	{
		/// <summary>
		/// Each constructor here passes its arguments unchanged to the matching
		/// EauctionsServiceClientGenerated overload.
		/// </summary>
		public EauctionsServiceClient() :
				base()
		{
		}

		public EauctionsServiceClient(string endpointConfigurationName) :
				base(endpointConfigurationName)
		{
		}

		public EauctionsServiceClient(System.ServiceModel.EndpointAddress address) :
				base(address)
		{
		}

		public EauctionsServiceClient(string endpointName, System.ServiceModel.EndpointAddress address) :
				base(endpointName, address)
		{
		}

		/// <summary>
		/// The overload that takes an address and a Binding, again passed straight through.
		/// </summary>
		public EauctionsServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding) :
				base(address, binding)
		{
		}
	}
}
