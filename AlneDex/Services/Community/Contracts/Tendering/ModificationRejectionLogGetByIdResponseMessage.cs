// Stand-in for the product's own code: the response message ModificationRejectionLogGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The modification rejection log of the id asked.</summary>
    [MessageContract]
    public class ModificationRejectionLogGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ModificationRejectionLogDataContract QueryResult { get; set; }
    }
}
