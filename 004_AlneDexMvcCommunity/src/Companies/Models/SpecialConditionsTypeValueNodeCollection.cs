/*
 * Collection type for SpecialConditionsTypeValueNode items with nullable
 * SpecialConditionsTypeDataContract as the primitive value type. All behaviour comes from the
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class SpecialConditionsTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SpecialConditionsTypeValueNode, SpecialConditionsTypeDataContract?>
    {
        public SpecialConditionsTypeValueNodeCollection()
        { }
    }
}
