// Stand-in for the product's own code: the response message InitCreditPackDisplayModelResponseMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitCreditPackDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CreditPackDataContract CreditPackToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditPackTypeDataContract> CreditPackTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditPackExpirationPeriodDataContract> CreditPackExpirationPeriods { get; set; }
    }
}
