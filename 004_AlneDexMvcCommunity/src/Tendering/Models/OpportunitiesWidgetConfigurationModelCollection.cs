using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// OpportunitiesWidgetConfigurationModelCollection
    /// </summary>
    [Serializable]
    public class OpportunitiesWidgetConfigurationModelCollection : OpportunitiesWidgetConfigurationModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OpportunitiesWidgetConfigurationModelCollection()
            : base()
        {}
   }
}
