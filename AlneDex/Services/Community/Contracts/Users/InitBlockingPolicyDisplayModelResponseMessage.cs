// Stand-in for the product's own code: the response message of the Community users service's InitBlockingPolicyDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the blocking policy display: the policy, its companies and the blocking periods.</summary>
    [MessageContract]
    public class InitBlockingPolicyDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyObjectReferenceUpdateDataContract> CurrentCompanies { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> CompanyIds { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BlockingPeriodDataContract> BlockingPeriodTypes { get; set; }

        [MessageBodyMember]
        public BlockingPolicyDataContract CurrentBlockingPolicy { get; set; }
    }
}
