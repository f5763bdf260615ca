using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryResultSetModel recurring commponent collection.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryResultSetModelCollection : PortalSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Instantiates a new PortalSearchQueryResultSetModelCollection.
        /// </summary>
        /// <returns>The PortalSearchQueryResultSetModelCollection instance.</returns>
        public PortalSearchQueryResultSetModelCollection() : base()
        { }
    }
}
