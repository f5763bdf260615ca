/*
 * Serializable collection of WarrantySubTypeValueNode items whose element value is the nullable
 * WarrantySubTypeDataContract. It only fixes the two type arguments, and all behaviour comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.DataContracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class WarrantySubTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<WarrantySubTypeValueNode, WarrantySubTypeDataContract?>
    {
        public WarrantySubTypeValueNodeCollection() : base()
        {
        }
    }
}
