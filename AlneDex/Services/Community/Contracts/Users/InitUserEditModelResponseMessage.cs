// Stand-in for the product's own code: the response message of the Community users service's InitUserEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Users.Generated;

    /// <summary>The model of the user edit (its members in its generated base).</summary>
    [MessageContract]
    public class InitUserEditModelResponseMessage : InitUserEditModelResponseMessageGenerated
    {
    }
}
