// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassDataContract.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>The documents type class on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentsTypeClassDataContract : EntityDataContract
    {

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public CustomListDataContract<long> PPCatalogsIds { get; set; }
    }
}
