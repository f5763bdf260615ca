/*
 * Response message for the company-code search. The QueryResult row list is declared in
 * AccountSearchByCompanyCodeResponseMessageGenerated, and nothing is added here.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountSearchByCompanyCodeResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountSearchByCompanyCodeResponseMessageGenerated
    {
    }
}
