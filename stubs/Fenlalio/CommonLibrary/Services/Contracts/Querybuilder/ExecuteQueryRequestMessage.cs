// Stand-in for the maker's framework: the request that runs a query builder query (its members are in its generated base).
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

    [MessageContract]
    public class ExecuteQueryRequestMessage : ExecuteQueryRequestMessageGenerated
    {
        protected ExecuteQueryRequestMessage()
        {
        }

        public ExecuteQueryRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
    }
}
