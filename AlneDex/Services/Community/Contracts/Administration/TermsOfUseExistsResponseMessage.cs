// Stand-in for the product's own code: the response message TermsOfUseExistsResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the identifier is held already.</summary>
    [MessageContract]
    public class TermsOfUseExistsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TermsOfUseExistsQueryResultSetDataContract QueryResult { get; set; }
    }
}
