// Stand-in for the product's own code: the response message TermsOfUseGetByIdResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use of the id asked for.</summary>
    [MessageContract]
    public class TermsOfUseGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TermsOfUseDataContract QueryResult { get; set; }
    }
}
