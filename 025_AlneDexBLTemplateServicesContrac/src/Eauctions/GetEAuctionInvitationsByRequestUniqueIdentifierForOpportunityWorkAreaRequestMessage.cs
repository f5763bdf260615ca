/*
 * Declares the concrete request for the opportunity-work-area invitation lookup. It adds no
 * members to its base class and re-exposes the base's three constructors with the same visibility.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    [MessageContract]
	public class GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessage : GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessageGenerated
	{
		/// <summary>
		/// Kept protected like the base constructor, so public code must pass an IRequestCaller or
		/// a RequestMessageInfo.
		/// </summary>
		protected GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessage()
		{
		}

		public GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
				base(reqCaller)
		{
		}

        public GetEAuctionInvitationsByRequestUniqueIdentifierForOpportunityWorkAreaRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
				base(reqInfo)
        {
        }
	}
}
