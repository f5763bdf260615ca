/*
 * Concrete collection node for scope-management models; all of its behaviour comes from the
 * generated base and NodeBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Model representing collection of ScopeManagementModel objects.
    /// </summary>    
    [Serializable()]
    public class ScopeManagementModelCollection : ScopeManagementModelCollectionGenerated
    {
        /// <summary>
        /// Forwards to the parameterless base constructor and does no other setup.
        /// </summary>
        public ScopeManagementModelCollection() : base()
        {
        }

    }
}
