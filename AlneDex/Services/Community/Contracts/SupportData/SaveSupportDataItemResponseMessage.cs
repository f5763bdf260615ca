// Stand-in for the product's own code: the message SaveSupportDataItemResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class SaveSupportDataItemResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ISupportDataItemDataContract SavedDataItem { get; set; }

        [MessageBodyMember]
        public bool Success { get; set; }
    }
}
