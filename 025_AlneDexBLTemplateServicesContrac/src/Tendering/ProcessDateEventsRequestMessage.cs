/*
 * Declares ProcessDateEventsRequestMessage as a subclass of
 * ProcessDateEventsRequestMessageGenerated that inherits AdditionalInfo and Periodicity and
 * repeats the base constructors. The parameterless constructor stays protected, so outside callers
 * supply a request caller or request info.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ProcessDateEventsRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ProcessDateEventsRequestMessageGenerated 
	{			
		#region ctor
		protected ProcessDateEventsRequestMessage() : base()
		{
		}

		public ProcessDateEventsRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public ProcessDateEventsRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}

		#endregion
		#region Public Methods

		#endregion		
	}
}
