namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using System.ServiceModel;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	using AlneDex.Services.Community.Contracts.SupportData;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	
	
	/// <summary>
	/// <para xml:lang="en">Response message object.</para>
	/// </summary>
	[MessageContract()]
	public partial class InitBuyerDossierEditFirstStepCustomResponseMessage : InitBuyerDossierEditFirstStepCustomResponseMessageGenerated
	{
	}
}
