// Stand-in for the product's own code: the orders of the user management's search of the community users service, which no part ships; no file names a value
// (UsersModelsAdapter.TransformBlockingPeriodValueNode.cs transforms lists of it), so it declares none.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum UserManagementSearchOrderParamDataContract
    {
    }
}
