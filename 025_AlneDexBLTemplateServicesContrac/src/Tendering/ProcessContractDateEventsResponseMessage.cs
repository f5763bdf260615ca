/*
 * Declares ProcessContractDateEventsResponseMessage as a subclass of
 * ProcessContractDateEventsResponseMessageGenerated. It declares no body members of its own and
 * adds only a public parameterless constructor that passes straight to the base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ProcessContractDateEventsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ProcessContractDateEventsResponseMessageGenerated 
	{			
		#region ctor
		public ProcessContractDateEventsResponseMessage() : base()
		{
		}
		
		#endregion
		#region Public Methods

		#endregion		
	}
}
