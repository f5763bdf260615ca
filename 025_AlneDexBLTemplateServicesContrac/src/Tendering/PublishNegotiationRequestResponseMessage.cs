/*
 * Declares PublishNegotiationRequestResponseMessage as a subclass of the generated reply. It
 * inherits Success, DorviFen, NeedsRedirectToDorviFen and ErrorMessage and adds only a public
 * parameterless constructor.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class PublishNegotiationRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.PublishNegotiationRequestResponseMessageGenerated 
	{			
		#region ctor
		public PublishNegotiationRequestResponseMessage() : base()
		{
		}
		
		#endregion
		#region Public Methods

		#endregion		
	}
}
