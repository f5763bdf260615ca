/*
 * Collection of InvitationTypeValueNode items over nullable InvitationTypeDataContract values,
 * inheriting all behaviour from PrimitiveValueNodeCollectionBase; the constructor is empty.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection model for : <see cref="InvitationTypeValueNode"/>.
    /// </summary>
    [Serializable]
    public class InvitationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<InvitationTypeValueNode, InvitationTypeDataContract?>
    {
        public InvitationTypeValueNodeCollection()
        {
        }
    }
}
