using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalModel recurring commponent collection.
    /// </summary>
    [Serializable]
    public class PortalModelCollection : PortalModelCollectionGenerated
    {
        /// <summary>
        /// Instantiates a new PortalModelCollection.
        /// </summary>
        /// <returns>The PortalModelCollection instance.</returns>
        public PortalModelCollection() : base()
        { }
    }
}
