// Stand-in for the product's own code: the response message TermsOfUseVersionGetByIdResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use version of the id asked for.</summary>
    [MessageContract]
    public class TermsOfUseVersionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TermsOfUseVersionDataContract QueryResult { get; set; }
    }
}
