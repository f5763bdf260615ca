/*
 * Exposes the sent-notes bulk-action initialisation request under its public name, inheriting all
 * body members from the generated base. Its three constructors forward to the matching base
 * constructors, so a new instance again needs a caller or request info.
 */
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
/// <summary>
/// initSentPaymentNotesManagementBulkActionModel Request Message
/// </summary>
[MessageContract]
public class InitSentPaymentNotesManagementBulkActionModelRequestMessage : InitSentPaymentNotesManagementBulkActionModelRequestMessageGenerated
    {
protected InitSentPaymentNotesManagementBulkActionModelRequestMessage() : base() { }
public InitSentPaymentNotesManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
public InitSentPaymentNotesManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
