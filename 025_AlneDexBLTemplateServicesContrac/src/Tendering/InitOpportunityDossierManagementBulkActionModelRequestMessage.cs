/*
 * Declares the public bulk-action request type as a subclass of the base request and adds no
 * members. Its three constructors mirror the base ones and forward their arguments unchanged, so
 * an instance is still built from an IRequestCaller or a RequestMessageInfo.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract(IsWrapped = false, WrapperName = "BLTemplate_InitOpportunityDossierManagementBulkActionModelRequestMessage", WrapperNamespace = CommContractsConstants.REGISTRATION_NAMING_NAMESPACE)] 
	public class InitOpportunityDossierManagementBulkActionModelRequestMessage : Generated.InitOpportunityDossierManagementBulkActionModelRequestMessageGenerated
	{
		/// <summary>
		/// Stays protected, as in the base, so outside code cannot create the request without
		/// caller or request info.
		/// </summary>
		protected InitOpportunityDossierManagementBulkActionModelRequestMessage() : base()
		{
		}
		
		public InitOpportunityDossierManagementBulkActionModelRequestMessage (IRequestCaller reqCaller) : base(reqCaller)
		{
		}
		
		public InitOpportunityDossierManagementBulkActionModelRequestMessage (RequestMessageInfo reqInfo) : base(reqInfo)
		{
		}
	}
}
