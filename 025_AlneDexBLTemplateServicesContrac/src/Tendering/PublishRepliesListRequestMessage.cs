/*
 * Declares PublishRepliesListRequestMessage as a subclass of the generated request, inheriting the
 * list id, RequestUniqueIdentifier, IsPublic, DocumentReprintFileIds and PhaseId. It repeats the
 * base constructors and keeps the parameterless one protected.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class PublishRepliesListRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.PublishRepliesListRequestMessageGenerated 
	{			
		#region ctor
		protected PublishRepliesListRequestMessage() : base()
		{
		}

		public PublishRepliesListRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public PublishRepliesListRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		#endregion
		#region Public Methods

		#endregion		
	}
}
