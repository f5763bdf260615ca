// Stand-in for the product's own code: the response message of the Community Advertising service's InitAdTypeEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdTypeEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdTypeDataContract CurrentType { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdTypeFormatTypeDataContract> TypeFormatTypes { get; set; }
    }
}
