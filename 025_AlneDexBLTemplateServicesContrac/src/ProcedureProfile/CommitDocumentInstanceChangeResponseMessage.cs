/*
 * WCF message contract for the commit-document-change reply, with every body member inherited from
 * the generated base and a public parameterless constructor so it can start empty.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


	[MessageContract()]
	public class CommitDocumentInstanceChangeResponseMessage : Generated.CommitDocumentInstanceChangeResponseMessageGenerated
	{

	
		public CommitDocumentInstanceChangeResponseMessage() : base()
		{
		}

	}
}
