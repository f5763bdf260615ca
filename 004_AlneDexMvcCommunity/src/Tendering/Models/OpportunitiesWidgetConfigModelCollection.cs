using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigModelCollection
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigModelCollection : OpportunitiesWidgetConfigModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigModelCollection()
            : base()
        {}
   }
}
