/*
 * Declares the public bulk-action response type as a subclass of the base response, adding no
 * members and repeating the unwrapped MessageContract under its own wrapper name. Its body parts
 * are the nineteen members inherited from the base, all null after construction.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.CommonGlobal;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.References;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract(IsWrapped = false, WrapperName = "BLTemplate_InitOpportunityDossierManagementBulkActionModelResponseMessage", WrapperNamespace = CommContractsConstants.REGISTRATION_NAMING_NAMESPACE)] 
	public class InitOpportunityDossierManagementBulkActionModelResponseMessage : Generated.InitOpportunityDossierManagementBulkActionModelResponseMessageGenerated
	{
		/// <summary>
		/// Public and parameterless, so a service can create an empty response and set the
		/// inherited members afterwards.
		/// </summary>
		public InitOpportunityDossierManagementBulkActionModelResponseMessage () 
		{
		}
	}
}
