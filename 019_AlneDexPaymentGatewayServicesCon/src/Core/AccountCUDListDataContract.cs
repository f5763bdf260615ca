/*
 * Fixes the generic CUD list of account create and update contracts to a non-generic type. That
 * gives it a plain contract name instead of one the serializer builds from the generic arguments.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/paymentgateway/Core")]
    public class AccountCUDListDataContract : CUDListDataContract<AccountCreateDataContract, AccountUpdateDataContract>
    {
    }
}
