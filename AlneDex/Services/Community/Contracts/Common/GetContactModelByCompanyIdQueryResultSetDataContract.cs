// Stand-in for the product's own code: the data contract GetContactModelByCompanyIdQueryResultSetDataContract of the Community Common service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Carries a contact's name, phone, fax, email and address fields and inherits
    /// EntityDataContract, so the base's data members travel with these; the explicit namespace
    /// pins the XML namespace, so moving the class to another CLR namespace keeps the wire format.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class GetContactModelByCompanyIdQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is nullable, so a contact without a stored key is sent with no value rather than 0.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string LegalName { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string FaxNumber { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        /// <summary>
        /// SelectedLocationCode shares its name with the member on LocationDataContract, so code
        /// copying between the two can match them by name.
        /// </summary>
        [DataMember]
        public string SelectedLocationCode { get; set; }

        [DataMember]
        public string Province { get; set; }
    }
}
