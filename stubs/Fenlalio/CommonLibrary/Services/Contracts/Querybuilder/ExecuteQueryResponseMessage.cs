// Stand-in for the maker's framework: the rows a query builder query found (its members are in its generated base).
namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

    [MessageContract]
    public class ExecuteQueryResponseMessage : ExecuteQueryResponseMessageGenerated
    {
    }
}
