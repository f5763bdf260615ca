/*
 * Declares the concrete available-teams request. The company code, catalog name and version, buyer
 * side, PPI and new-dossier flag are all inherited from the generated base.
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
	public partial class GetAvailableTeamsRequestMessage : GetAvailableTeamsRequestMessageGenerated
	{
			#region Constructors

		protected GetAvailableTeamsRequestMessage() : base()
		{
		}
			
		/// <summary>
		/// Forwards the caller unchanged. The inherited body members keep their defaults of null,
		/// zero and false until they are set.
		/// </summary>
		public GetAvailableTeamsRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetAvailableTeamsRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion
	}
}
