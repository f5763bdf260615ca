#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA.DataContracts;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	


	/// <summary>
	/// HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByUsualSuppliersMatchResponseMessage") HINT ("AlneDex.BLTemplate.FilterInvitedPartiesByUsualSuppliersMatchResponseMessage")
	/// </summary>
	[MessageContract()]
    public class FilterInvitedPartiesByUsualSuppliersMatchResponseMessage : FilterInvitedPartiesByUsualSuppliersMatchResponseMessageGenerated
    {
}
}
