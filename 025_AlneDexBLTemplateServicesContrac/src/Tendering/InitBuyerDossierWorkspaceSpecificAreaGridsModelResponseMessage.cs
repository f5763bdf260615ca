/*
 * Adds nothing to the generated response message: it inherits every body member and ExtensionData,
 * and gets the compiler's public parameterless constructor, which calls the generated base's.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessage : InitBuyerDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated
	{

	}


}
