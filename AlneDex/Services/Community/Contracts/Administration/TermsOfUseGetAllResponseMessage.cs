// Stand-in for the product's own code: the response message TermsOfUseGetAllResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Every terms of use stored.</summary>
    [MessageContract]
    public class TermsOfUseGetAllResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TermsOfUseDataContract> QueryResult { get; set; }
    }
}
