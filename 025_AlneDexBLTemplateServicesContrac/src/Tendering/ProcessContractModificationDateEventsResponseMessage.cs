/*
 * Declares ProcessContractModificationDateEventsResponseMessage as a subclass of the generated
 * response. It inherits the Success and ErrorMessage body members and adds only a public
 * parameterless constructor that passes to the base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ProcessContractModificationDateEventsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ProcessContractModificationDateEventsResponseMessageGenerated 
	{			
		#region ctor
		public ProcessContractModificationDateEventsResponseMessage() : base()
		{
		}
		
		#endregion
		#region Public Methods

		#endregion		
	}
}
