/*
 * Declares PublishProcedureRequestResponseMessage as a subclass of the generated reply. It
 * inherits the six body members and adds only a public parameterless constructor that defers to
 * the base.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class PublishProcedureRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.PublishProcedureRequestResponseMessageGenerated 
	{			
		#region ctor
		public PublishProcedureRequestResponseMessage() : base()
		{
		}
		
		#endregion
		#region Public Methods

		#endregion		
	}
}
