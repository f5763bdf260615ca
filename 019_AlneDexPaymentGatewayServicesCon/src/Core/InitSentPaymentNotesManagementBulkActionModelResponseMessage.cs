using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
/// <summary>
/// initSentPaymentNotesManagementBulkActionModel Response Message
/// </summary>
[MessageContract]
public class InitSentPaymentNotesManagementBulkActionModelResponseMessage : InitSentPaymentNotesManagementBulkActionModelResponseMessageGenerated
    {
    }
}
