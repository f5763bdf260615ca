/*
 * Declares the concrete business item configuration request. The single PimId body member comes
 * from the generated base, and this class repeats the three constructors because C# does not
 * inherit constructors, so the public ones stay reachable under this name.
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
	public partial class GetBusinessItemConfigurationRequestMessage : GetBusinessItemConfigurationRequestMessageGenerated
	{
			#region Constructors

		protected GetBusinessItemConfigurationRequestMessage() : base()
		{
		}
			
		/// <summary>
		/// Passes the caller straight to the base. PimId must still be set afterwards.
		/// </summary>
		public GetBusinessItemConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetBusinessItemConfigurationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion
	}
}
