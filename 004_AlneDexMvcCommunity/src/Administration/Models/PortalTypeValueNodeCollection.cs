using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Administration;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalTypeValueNode primitive type recurring value node/component collection.
    /// </summary>
    [Serializable]
    public class PortalTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<PortalTypeValueNode, PortalTypeDataContract?>
    {
        /// <summary>
        /// Instantiates a new PortalTypeValueNodeCollection.
        /// </summary>
        /// <returns>The PortalTypeValueNodeCollection instance.</returns>
        public PortalTypeValueNodeCollection() : base()
        { }
    }
}
