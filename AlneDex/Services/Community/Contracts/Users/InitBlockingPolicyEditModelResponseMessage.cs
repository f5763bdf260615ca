// Stand-in for the product's own code: the response message of the Community users service's InitBlockingPolicyEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;

    /// <summary>The model of the blocking policy edit: the policy, its companies and the blocking periods.</summary>
    [MessageContract]
    public class InitBlockingPolicyEditModelResponseMessage : ResponseMessageDataContract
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
