// Stand-in for the product's own contracts (no part ships them): the answer to the save of a reply envelope's document (nothing to read back).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReplyEnvelopeItemDocResponseMessage : ResponseMessageDataContract
    {
    }
}
