// Stand-in for the product's own code: the message SaveSupportDataResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class SaveSupportDataResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ISupportDataDataContract SavedData { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ISupportDataItemDataContract> SavedItems { get; set; }

        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
