using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Class SendSampleEmailModelValueNodeCollectionValueNode
    /// 
    /// add your customizations here
    ///</summary>
    [Serializable()]
    public class SendSampleEmailModelValueNodeCollectionValueNode:SendSampleEmailModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor SendSampleEmailModelValueNodeCollectionValueNode
        /// </summary>
        public SendSampleEmailModelValueNodeCollectionValueNode() {}
    }
}
