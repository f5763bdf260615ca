// Stand-in for the product's own code: the enumeration SupportDataSearchOrderParamDataContract of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.SupportData")]
    public enum SupportDataSearchOrderParamDataContract
    {
        // The orders the support data management sorts its results by: the upload date (every folder's default) and each column
        // up and down.
        [EnumMember]
        DateUpload,

        [EnumMember]
        UniqueIdentifierAsc,

        [EnumMember]
        UniqueIdentifierDesc,

        [EnumMember]
        DescriptionAsc,

        [EnumMember]
        DescriptionDesc,

        [EnumMember]
        TypeAsc,

        [EnumMember]
        TypeDesc,

        [EnumMember]
        AccessTypeAsc,

        [EnumMember]
        AccessTypeDesc,
    }
}
