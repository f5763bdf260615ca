/*
 * Wire contract named AccountCreate in the Core namespace. All of its data members come from
 * AccountCreateDataContractGenerated, and the Name here only sets the type name that the
 * serializer writes and expects.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    using Fenlalio.CommonLibrary.Data;
    using AlneDex.PaymentGateway.Services.Contracts.Receiverdata;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.PaymentGateway.Services.Contracts.Partydata;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountCreate", Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountCreateDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountCreateDataContractGenerated
    {
    }
}
