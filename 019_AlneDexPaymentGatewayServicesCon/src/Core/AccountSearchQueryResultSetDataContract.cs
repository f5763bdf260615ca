/*
 * Wire contract named AccountSearchQueryResultSet. Each instance is one result row with id,
 * reference, name, state and scope, all required and all declared in
 * AccountSearchQueryResultSetDataContractGenerated.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{   
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    using AlneDex.PaymentGateway.Services.Contracts.Accountdata;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountSearchQueryResultSet", Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountSearchQueryResultSetDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountSearchQueryResultSetDataContractGenerated
    {
    }
}
