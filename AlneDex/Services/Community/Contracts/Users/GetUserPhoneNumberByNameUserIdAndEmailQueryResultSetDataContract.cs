// Stand-in for the product's own code: the data contract GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract of the Community users service, which no part ships (a user's phone number and language, found by name, user id and e-mail: the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }
    }
}
