// Stand-in for the product's own code: the response message PlannedAcquisitionsDeleteResponseMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer of the removal (its callers read nothing of it).</summary>
    [MessageContract]
    public class PlannedAcquisitionsDeleteResponseMessage : ResponseMessageDataContract
    {

    }
}
