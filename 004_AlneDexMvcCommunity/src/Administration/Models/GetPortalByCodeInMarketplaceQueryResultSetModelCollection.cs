/*
 * Concrete collection of GetPortalByCodeInMarketplaceQueryResultSetModel rows that can be
 * instantiated, since its generated base is abstract.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetPortalByCodeInMarketplaceQueryResultSetModelCollection : GetPortalByCodeInMarketplaceQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Calls the protected generated constructor, which reaches NodeBase.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryResultSetModelCollection()
            : base() { }
    }
}
