/*
 * Publishes the sent-notes initialisation request under its public name, with every body member
 * coming from the generated base. Each constructor forwards to its base counterpart, which keeps
 * the same creation rules.
 */
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
/// <summary>
/// initSentPaymentNotesManagementModel Request Message
/// </summary>
[MessageContract]
public class InitSentPaymentNotesManagementModelRequestMessage : InitSentPaymentNotesManagementModelRequestMessageGenerated
    {
protected InitSentPaymentNotesManagementModelRequestMessage() : base() { }
public InitSentPaymentNotesManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
public InitSentPaymentNotesManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
