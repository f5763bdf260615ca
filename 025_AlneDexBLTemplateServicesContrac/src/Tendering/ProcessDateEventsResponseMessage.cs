/*
 * Declares ProcessDateEventsResponseMessage as a subclass of the generated date-events response.
 * It inherits Success and ErrorMessage and adds only a public parameterless constructor that
 * defers to the base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class ProcessDateEventsResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ProcessDateEventsResponseMessageGenerated 
	{			
		#region ctor
		public ProcessDateEventsResponseMessage() : base()
		{
		}
		
		#endregion
		#region Public Methods

		#endregion		
	}
}
