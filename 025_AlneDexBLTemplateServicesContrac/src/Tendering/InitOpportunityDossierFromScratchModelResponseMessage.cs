/*
 * Declares the public response type for this operation as a subclass of the base response message
 * and adds no members of its own. It repeats the MessageContract attribute with IsWrapped false
 * under its own wrapper name, so its body parts are the forty-three members it inherits from the
 * base.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.References;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Businessunits;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract(IsWrapped = false, WrapperName = "BLTemplate_InitOpportunityDossierFromScratchModelResponseMessage", WrapperNamespace = CommContractsConstants.REGISTRATION_NAMING_NAMESPACE)] 
	public class InitOpportunityDossierFromScratchModelResponseMessage : Generated.InitOpportunityDossierFromScratchModelResponseMessageGenerated
	{
		/// <summary>
		/// Adds nothing to construction; all inherited members start null.
		/// </summary>
		public InitOpportunityDossierFromScratchModelResponseMessage () 
		{
		}
	}
}
