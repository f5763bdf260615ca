/*
 * Collection of InvoiceApprovalStateValueNode items over nullable InvoiceApprovalStateDataContract
 * values. All behaviour is inherited from PrimitiveValueNodeCollectionBase, and the constructor is
 * empty.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection model for : <see cref="InvoiceApprovalStateValueNode"/>.
    /// </summary>
    [Serializable]
    public class InvoiceApprovalStateValueNodeCollection : PrimitiveValueNodeCollectionBase<InvoiceApprovalStateValueNode, InvoiceApprovalStateDataContract?>
    {
        public InvoiceApprovalStateValueNodeCollection()
        {
        }
    }
}
