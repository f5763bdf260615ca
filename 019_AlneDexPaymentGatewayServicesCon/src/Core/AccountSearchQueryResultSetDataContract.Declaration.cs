namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
    
    
    /// <summary>
    /// Data Contract class for Query Result Set of QueryAccount.
    /// Account
    /// </summary>
    [DataContract(Namespace="http://www.paygate.example/paymentgateway/Core", Name="AccountSearchQueryResultSet")]
    [Serializable]
    public class AccountSearchQueryResultSetDataContract : AccountSearchQueryResultSetDataContractGenerated
    {
    }
}
