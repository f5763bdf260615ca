namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Response message data contract for the CompanySearchWithoutGuarantingResponseMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class CompanySearchWithoutGuarantingResponseMessage : Generated.CompanySearchWithoutGuarantingResponseMessageGenerated
    {
    }
}
