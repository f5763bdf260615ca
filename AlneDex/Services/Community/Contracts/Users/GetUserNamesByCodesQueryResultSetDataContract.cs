// Stand-in for the product's own code: a row of the community services' GetUserNamesByCodes: a user's code and display name.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserNamesByCodesQueryResultSetDataContract
    {
        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string DisplayName { get; set; }
    }
}
