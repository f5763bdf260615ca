// Stand-in for the product's own code: the message InitSupportDataItemEditModelResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class InitSupportDataItemEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string ActivationStates { get; set; }

        [MessageBodyMember]
        public string CurrentDataItemInEdition { get; set; }

        [MessageBodyMember]
        public string CurrentDataItemInEditionId { get; set; }

        [MessageBodyMember]
        public string PaymentTermUnits { get; set; }

        [MessageBodyMember]
        public string SelectedLanguage { get; set; }

        [MessageBodyMember]
        public string SelectedParentType { get; set; }

        [MessageBodyMember]
        public string SupportDataType { get; set; }

        [MessageBodyMember]
        public string TypeContractParents { get; set; }
    }
}
