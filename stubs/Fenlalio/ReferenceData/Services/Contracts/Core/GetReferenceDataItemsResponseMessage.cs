// Stand-in for the maker's framework: the entries of a kind of reference data list.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetReferenceDataItemsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ReferenceDataItemDataContract> Result { get; set; }
    }
}
