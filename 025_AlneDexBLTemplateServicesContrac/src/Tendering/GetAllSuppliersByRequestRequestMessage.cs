/*
 * Provides the concrete suppliers-by-request request message. It inherits every body member from
 * its generated base, such as PPI, the paging indexes and the filter flags, and adds only matching
 * constructors.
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
	public partial class GetAllSuppliersByRequestRequestMessage : GetAllSuppliersByRequestRequestMessageGenerated
	{
			#region Constructors

		/// <summary>
		/// Protected, like the base constructor, so outside code must supply a caller or request
		/// info.
		/// </summary>
		protected GetAllSuppliersByRequestRequestMessage() : base()
		{
		}
			
		public GetAllSuppliersByRequestRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetAllSuppliersByRequestRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion
	}
}
