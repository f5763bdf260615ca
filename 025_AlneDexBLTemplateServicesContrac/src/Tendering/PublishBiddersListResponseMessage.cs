/*
 * Declares PublishBiddersListResponseMessage as a subclass of the generated reply. It inherits
 * Success, ErrorMessage, PublishDate and PublishByUserCode and adds only a public parameterless
 * constructor.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.App;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class PublishBiddersListResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.PublishBiddersListResponseMessageGenerated 
	{			
		#region ctor
		public PublishBiddersListResponseMessage() : base()
		{
		}
		
		#endregion
		#region Public Methods

		#endregion		
	}
}
