/*
 * Collection of InvoiceStateValueNode items over nullable InvoiceStateDataContract values, with
 * all behaviour inherited from PrimitiveValueNodeCollectionBase.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection model for : <see cref="InvoiceStateValueNode"/>.
    /// </summary>
    [Serializable]
    public class InvoiceStateValueNodeCollection : PrimitiveValueNodeCollectionBase<InvoiceStateValueNode, InvoiceStateDataContract?>
    {
        public InvoiceStateValueNodeCollection()
        {
        }
    }
}
