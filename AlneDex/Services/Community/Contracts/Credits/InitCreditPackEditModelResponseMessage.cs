// Stand-in for the product's own code: the response message InitCreditPackEditModelResponseMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitCreditPackEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CreditPackDataContract CreditPackToEdit { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditPackTypeDataContract> CreditPackTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditPackExpirationPeriodDataContract> CreditPackExpirationPeriods { get; set; }
    }
}
