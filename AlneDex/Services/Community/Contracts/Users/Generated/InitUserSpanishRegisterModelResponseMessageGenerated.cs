// Stand-in for the product's own code: the generated base of the response message of the Community users service's InitUserSpanishRegisterModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users.Generated
{
    using System.ServiceModel;

    /// <summary>The model of the Spanish user registration: the members of the Portuguese one's, and the id of the company chosen.</summary>
    [MessageContract]
    public class InitUserSpanishRegisterModelResponseMessageGenerated : InitUserPortugueseRegisterModelResponseMessageGenerated
    {
        [MessageBodyMember]
        public long? CompanyId { get; set; }
    }
}
