/*
 * Collection of CompanyRegistryFieldDataTypeValueNode items holding nullable
 * CompanyRegistryFieldDataTypeDataContract values; it adds nothing to
 * PrimitiveValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public class CompanyRegistryFieldDataTypeValueNodeCollection
        : PrimitiveValueNodeCollectionBase<CompanyRegistryFieldDataTypeValueNode, CompanyRegistryFieldDataTypeDataContract?>
    {
    }
}
