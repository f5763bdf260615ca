// Stand-in for the product's own code: the response message of the Community Advertising service's CUDSmartyTip, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDSmartyTipResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<SmartyTipCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SmartyTipUpdateDataContract> UpdatedEntities { get; set; }
    }
}
