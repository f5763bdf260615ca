/*
 * Gives the generated workspace-grids response a concrete type to instantiate, adding nothing but
 * a public constructor. Every grid list, total, search field and selection it returns comes from
 * the generated base, so new members belong there.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net.Mail;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.Security;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.AccessManagement;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Community.Contracts.Persons;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Transactions;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// Marks this subclass itself as a WCF message contract; all of its body members are inherited.
	/// </summary>
	[System.ServiceModel.MessageContract()]
	public class InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessageGenerated {

	#region Constructors 
		/// <summary>
		/// Sets nothing, so every inherited list, count and flag is null until the service fills
		/// it.
		/// </summary>
		public InitOpportunityDossierWorkspaceSpecificAreaGridsModelResponseMessage()
		{

		}
	#endregion

    }
}
