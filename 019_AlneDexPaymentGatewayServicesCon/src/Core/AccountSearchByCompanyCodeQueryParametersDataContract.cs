/*
 * Wire contract named AccountSearchByCompanyCodeQueryParameters in the Core namespace. Its filter
 * fields come from the base class, where CompanyCode and UserCode are required, and an instance
 * travels as the QueryParameters body of the company-code search request.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{   
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Accountdata;
    using Fenlalio.CommonLibrary.Data;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountSearchByCompanyCodeQueryParameters", Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountSearchByCompanyCodeQueryParametersDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountSearchByCompanyCodeQueryParametersDataContractGenerated
    {
    }
}
