/*
 * Concrete collection value node holding ScopeManagementModelValueNode items for
 * ScopeManagementModel values; it adds nothing to its generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Model representing collection of ScopeManagementModel objects.
    /// </summary>    
    [Serializable()]
    public class ScopeManagementModelValueNodeCollectionValueNode : ScopeManagementModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Only calls the parameterless base constructor.
        /// </summary>
        public ScopeManagementModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
