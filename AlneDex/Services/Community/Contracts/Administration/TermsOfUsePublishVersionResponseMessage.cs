// Stand-in for the product's own code: the response message TermsOfUsePublishVersionResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the version was published, and the id of the version published.</summary>
    [MessageContract]
    public class TermsOfUsePublishVersionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
