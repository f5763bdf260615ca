using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Model Class SendSampleEmailModelCollection
    /// 
    /// add your customizations here
    ///</summary>
    [Serializable()]
    public class SendSampleEmailModelCollection:SendSampleEmailModelCollectionGenerated
    {
        /// <summary>
        /// Constructor SendSampleEmailModelCollection
        /// </summary>
        public SendSampleEmailModelCollection() {}
    }
}
