/*
 * Declares the concrete buyer dossier contracts widget request. It inherits
 * RequestUniqueIdentifier, PPIUniqueIdentifier and the nullable long StartIdx and EndIdx from the
 * generated base.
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
	public partial class GetBuyerDossierContractsWigetRequestMessage : GetBuyerDossierContractsWigetRequestMessageGenerated
	{
			#region Constructors

		protected GetBuyerDossierContractsWigetRequestMessage() : base()
		{
		}
			
		/// <summary>
		/// Forwards the caller only. StartIdx and EndIdx stay null rather than 0 until set, and
		/// because they are nullable, an unset bound stays distinct from a bound of 0.
		/// </summary>
		public GetBuyerDossierContractsWigetRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller):base(reqCaller)
		{
		}

		public GetBuyerDossierContractsWigetRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo):base(reqInfo)
		{
		}

		#endregion
	}
}
