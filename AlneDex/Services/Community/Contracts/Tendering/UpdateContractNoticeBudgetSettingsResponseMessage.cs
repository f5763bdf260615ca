// Stand-in for the product's own code: the response message UpdateContractNoticeBudgetSettingsResponseMessage of the community tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer of the update (its callers read nothing of it).</summary>
    [MessageContract]
    public class UpdateContractNoticeBudgetSettingsResponseMessage : ResponseMessageDataContract
    {

    }
}
