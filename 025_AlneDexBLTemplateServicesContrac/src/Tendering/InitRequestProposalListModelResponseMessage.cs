/*
 * Public response type for the proposal-list model. It adds no members, so the user task id, task
 * list and pass code parts all come from its base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract()]
    public class InitRequestProposalListModelResponseMessage : InitRequestProposalListModelResponseMessageGenerated
    {
    }
}
