// Stand-in for the product's own code: the message CUDBaseAnnouncementTypeItemResponseMessage of the Community support data service, which no part ships (the members that
// part 004's SupportData models and their models adapter name).
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [MessageContract]
    public class CUDBaseAnnouncementTypeItemResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BaseAnnouncementTypeItemCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<BaseAnnouncementTypeItemUpdateDataContract> UpdatedEntities { get; set; }
    }
}
