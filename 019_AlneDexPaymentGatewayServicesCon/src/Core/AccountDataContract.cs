/*
 * Wire contract named Account in the Core namespace, with no members of its own.
 * AccountDataContractGenerated supplies the same eleven data members that
 * AccountCreateDataContractGenerated declares, so only the contract name tells the two apart on
 * the wire.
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Account", Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.AccountDataContractGenerated
    {
    }
}
