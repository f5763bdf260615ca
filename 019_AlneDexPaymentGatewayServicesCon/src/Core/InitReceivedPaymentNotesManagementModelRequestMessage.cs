/*
 * Gives the received-notes initialisation request its public name and reuses every body member of
 * the generated base. The three constructors repeat the base ones, so the same ways of creating an
 * instance stay available at this level.
 */
using Fenlalio.CommonLibrary.Common;

using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
/// <summary>
/// initReceivedPaymentNotesManagementModel Request Message
/// </summary>
[MessageContract]
public class InitReceivedPaymentNotesManagementModelRequestMessage : InitReceivedPaymentNotesManagementModelRequestMessageGenerated
    {
protected InitReceivedPaymentNotesManagementModelRequestMessage() : base() { }
public InitReceivedPaymentNotesManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller) { }
public InitReceivedPaymentNotesManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
