namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Collections.Generic;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

    
    /// <summary>
    /// Message Data Contract class for AddReceivingDataForCashResponseMessage.
    /// </summary>
    [MessageContract()]
    public class AddReceivingDataForCashResponseMessage : AddReceivingDataForCashResponseMessageGenerated
    {
    }
}
