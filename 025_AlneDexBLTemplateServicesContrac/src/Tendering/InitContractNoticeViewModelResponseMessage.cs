/*
 * Gives the generated contract notice view response its public name and adds no members, so its
 * message body is exactly the 118 ordered parts inherited from the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Community.Contracts.SupportMessenger;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Criterion;
    using AlneDex.Services.Marketplace.Contracts.TsaProcess;

    [MessageContract]
    public class InitContractNoticeViewModelResponseMessage : InitContractNoticeViewModelResponseMessageGenerated
    {
    }
}
