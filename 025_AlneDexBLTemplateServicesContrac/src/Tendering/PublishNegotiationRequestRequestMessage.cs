/*
 * Declares PublishNegotiationRequestRequestMessage as a subclass of the generated request,
 * inheriting NegotiationRequestUniqueIdentifier and CurrentStep. It mirrors the base constructors,
 * so outside code builds it from a request caller or request info.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class PublishNegotiationRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.PublishNegotiationRequestRequestMessageGenerated 
	{			
		#region ctor
		protected PublishNegotiationRequestRequestMessage() : base()
		{
		}

		public PublishNegotiationRequestRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishNegotiationRequestRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		#endregion
		#region Public Methods

		#endregion		
	}
}
