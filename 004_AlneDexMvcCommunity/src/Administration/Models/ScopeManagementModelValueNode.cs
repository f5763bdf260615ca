/*
 * Concrete value node that wraps a ScopeManagementModel; both of its constructors forward to the
 * generated base without adding state.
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
    /// Additional methods for ScopeManagementModelValueNode class
    /// </summary>
    [Serializable()]
    public class ScopeManagementModelValueNode : ScopeManagementModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node without a wrapped model.
        /// </summary>
        public ScopeManagementModelValueNode()
        {
        }

        /// <summary>
        /// Passes the given model to the base constructor, which receives it unchanged.
        /// </summary>
        public ScopeManagementModelValueNode(ScopeManagementModel value)
            : base(value)
        {
        }
    }
}
