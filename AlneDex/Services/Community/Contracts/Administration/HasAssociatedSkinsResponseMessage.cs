// Stand-in for the product's own code: the response message HasAssociatedSkinsResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies, markets and portals that already have a skin, each with that skin's name.</summary>
    [MessageContract]
    public class HasAssociatedSkinsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<HasAssociatedSkinsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
