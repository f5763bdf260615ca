/*
 * Gives the concrete reply for a business item configuration, inheriting the
 * BusinessItemConfiguration body member and the extension data from the generated base.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Operations;
using AlneDex.Services.Community.Contracts.Country;
using Fenlalio.ReferenceData.Services.Contracts.Localization;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{ 
		///<summary>
		/// A strongly-typed message inheriting from its auto-generated message counterpart 
		///</summary>
		[MessageContract()]
		public partial class GetBusinessItemConfigurationResponseMessage : GetBusinessItemConfigurationResponseMessageGenerated
		{
			/// <summary>
			/// Leaves BusinessItemConfiguration at its default until the service assigns it.
			/// </summary>
			public GetBusinessItemConfigurationResponseMessage():base()
			{
			}

		}
}
