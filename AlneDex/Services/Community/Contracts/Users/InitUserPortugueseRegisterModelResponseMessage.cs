// Stand-in for the product's own code: the response message of the Community users service's InitUserPortugueseRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Users.Generated;

    /// <summary>The model of the Portuguese user registration (its members in its generated base).</summary>
    [MessageContract]
    public class InitUserPortugueseRegisterModelResponseMessage : InitUserPortugueseRegisterModelResponseMessageGenerated
    {
    }
}
