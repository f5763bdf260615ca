// Stand-in for the product's own code: the response message HelpManagerSearchResponseMessage of the Community help service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Help
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The help entries found.</summary>
    [MessageContract]
    public class HelpManagerSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<HelpManagerSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
