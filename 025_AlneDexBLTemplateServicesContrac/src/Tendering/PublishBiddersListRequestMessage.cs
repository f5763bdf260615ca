/*
 * Declares PublishBiddersListRequestMessage as a subclass of the generated request, inheriting
 * BiddersList, RequestUniqueIdentifier, IsPublic and PhaseId. It repeats the base's three
 * constructors and keeps the parameterless one protected.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class PublishBiddersListRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.PublishBiddersListRequestMessageGenerated 
	{			
		#region ctor
		protected PublishBiddersListRequestMessage() : base()
		{
		}

		public PublishBiddersListRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishBiddersListRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		#endregion
		#region Public Methods

		#endregion		
	}
}
