// Stand-in for the maker's framework: the answer of deleting a saved folder (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DeleteFolderResponseMessage : ResponseMessageDataContract
    {
    }
}
