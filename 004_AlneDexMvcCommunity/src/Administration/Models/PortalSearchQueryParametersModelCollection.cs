using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModel recurring commponent collection.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryParametersModelCollection : PortalSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Instantiates a new PortalSearchQueryParametersModelCollection.
        /// </summary>
        /// <returns>The PortalSearchQueryParametersModelCollection instance.</returns>
        public PortalSearchQueryParametersModelCollection() : base()
        { }
    }
}
