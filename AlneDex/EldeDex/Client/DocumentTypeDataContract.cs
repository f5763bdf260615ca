// Stand-in for the product's EldeDex keys client: the kind of document whose keys are asked for.
namespace AlneDex.EldeDex.Client
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum DocumentTypeDataContract
    {
        [EnumMember]
        ProcedureRequest
    }
}
