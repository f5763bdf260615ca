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
        public CustomListDataContract<BaseStateDataContract> ActivationStates { get; set; }

        [MessageBodyMember]
        public ISupportDataItemDataContract CurrentDataItemInEdition { get; set; }

        [MessageBodyMember]
        public long? CurrentDataItemInEditionId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PaymentTermUnitDataContract> PaymentTermUnits { get; set; }

        [MessageBodyMember]
        public string SelectedLanguage { get; set; }

        [MessageBodyMember]
        public long? SelectedParentType { get; set; }

        [MessageBodyMember]
        public SupportDataTypeDataContract? SupportDataType { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TypeOfContractItemDataContract> TypeContractParents { get; set; }
    }
}
