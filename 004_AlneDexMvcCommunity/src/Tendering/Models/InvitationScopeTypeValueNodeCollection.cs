/*
 * Collection of InvitationScopeTypeValueNode items over nullable InvitationScopeTypeDataContract
 * values. All behaviour is inherited from PrimitiveValueNodeCollectionBase, and the constructor is
 * empty.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection model for : <see cref="InvitationScopeTypeValueNode"/>.
    /// </summary>
    [Serializable]
    public class InvitationScopeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<InvitationScopeTypeValueNode, InvitationScopeTypeDataContract?>
    {
        public InvitationScopeTypeValueNodeCollection()
        {
        }
    }
}
