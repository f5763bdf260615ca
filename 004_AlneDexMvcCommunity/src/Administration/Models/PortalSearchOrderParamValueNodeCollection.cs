using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Administration;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchOrderParamValueNode primitive type recurring value node/component collection.
    /// </summary>
    [Serializable]
    public class PortalSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<PortalSearchOrderParamValueNode, PortalSearchOrderParamDataContract?>
    {
        /// <summary>
        /// Instantiates a new PortalSearchOrderParamValueNodeCollection.
        /// </summary>
        /// <returns>The PortalSearchOrderParamValueNodeCollection instance.</returns>
        public PortalSearchOrderParamValueNodeCollection() : base()
        { }
    }
}
