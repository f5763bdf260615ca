// Stand-in for the product's own code: the response message InitTermsOfUseDisplayModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use the TermsOfUseDisplay screen shows, the targets and its versions' page.</summary>
    [MessageContract]
    public class InitTermsOfUseDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TermsOfUseDataContract TermsOfUse { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TargetTypesDataContract> TermsOfUseTargetTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BlockTargetTypesDataContract> TermsBlockTargetTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedVersions { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public bool? ShowVersions { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseGetVersionsByIdQueryResultSetDataContract> TermsVersions { get; set; }
    }
}
