/*
 * Serializable collection whose items are WarrantyTypeValueNode and whose primitive value type is
 * the nullable WarrantyTypeDataContract. Apart from the parameterless constructor, everything
 * comes from PrimitiveValueNodeCollectionBase.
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
    public class WarrantyTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<WarrantyTypeValueNode, WarrantyTypeDataContract?>
    {
        public WarrantyTypeValueNodeCollection() : base()
        {
        }
    }
}
