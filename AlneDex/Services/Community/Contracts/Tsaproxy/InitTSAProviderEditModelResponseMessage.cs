// Stand-in for the product's own code: the response message of the Community Tsaproxy service's InitTSAProviderEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Has the same members as the display model's response plus IsDefaultProvider.
    /// </summary>
    [MessageContract]
    public class InitTSAProviderEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TSAProviderDataContract> TimeStamps { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TimeStampModesDataContract> TimeStampModes { get; set; }

        [MessageBodyMember]
        public TSAProviderDataContract CurrentTSAProvider { get; set; }

        /// <summary>
        /// IsInternal and IsExternal are separate nullable flags. Nothing here forces exactly one
        /// of them to be true.
        /// </summary>
        [MessageBodyMember]
        public bool? IsInternal { get; set; }

        [MessageBodyMember]
        public bool? IsExternal { get; set; }

        [MessageBodyMember]
        public bool? HasTimestampRequestPolicy { get; set; }

        /// <summary>
        /// Null means not reported, which is distinct from false.
        /// </summary>
        [MessageBodyMember]
        public bool? IsDefaultProvider { get; set; }
    }
}
