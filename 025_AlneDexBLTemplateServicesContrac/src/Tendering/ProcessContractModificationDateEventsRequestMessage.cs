/*
 * Declares ProcessContractModificationDateEventsRequestMessage as a subclass of the generated
 * request, which holds all of its body members. It repeats the base's three constructors and keeps
 * the parameterless one protected, so outside callers must pass a request caller or request info.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ProcessContractModificationDateEventsRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ProcessContractModificationDateEventsRequestMessageGenerated 
	{			
		#region ctor
		protected ProcessContractModificationDateEventsRequestMessage() : base()
		{
		}

		public ProcessContractModificationDateEventsRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public ProcessContractModificationDateEventsRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		#endregion
		#region Public Methods

		#endregion		
	}
}
