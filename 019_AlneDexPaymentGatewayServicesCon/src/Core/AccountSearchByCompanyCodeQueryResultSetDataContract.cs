/*
 * Wire contract named AccountSearchByCompanyCodeQueryResultSet, with all row fields declared in
 * the base class. Each instance is one row of the company-code search, and the response message
 * carries a list of them as QueryResult.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{   
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountSearchByCompanyCodeQueryResultSet", Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountSearchByCompanyCodeQueryResultSetDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountSearchByCompanyCodeQueryResultSetDataContractGenerated
    {
    }
}
