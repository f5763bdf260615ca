using System;

using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Class SendSampleEmailModelValueNode
    /// 
    /// add your customizations here
    ///</summary>
    [Serializable()]
    public class SendSampleEmailModelValueNode:SendSampleEmailModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor SendSampleEmailModelValueNode
        /// </summary>
        public SendSampleEmailModelValueNode() {}

        /// <summary>
        /// Constructor SendSampleEmailModelValueNode
        /// </summary>
        public SendSampleEmailModelValueNode(SendSampleEmailModel value):base(value) {}
    }
}
