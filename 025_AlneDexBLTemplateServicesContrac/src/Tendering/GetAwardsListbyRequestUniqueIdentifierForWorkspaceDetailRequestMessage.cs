/*
 * Declares the concrete awards-list request for a workspace detail. It inherits
 * RequestUniqueIdentifier, PPI and NumberOfResultsToShow from its generated base and adds only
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
	public partial class GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage : GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated
	{
			#region Constructors

		/// <summary>
		/// Protected, matching the base, so outside code must use one of the public overloads
		/// below.
		/// </summary>
		protected GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage() : base()
		{
		}
			
		public GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		/// <summary>
		/// NumberOfResultsToShow stays 0 after construction unless the caller assigns it.
		/// </summary>
		public GetAwardsListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion
	}
}
