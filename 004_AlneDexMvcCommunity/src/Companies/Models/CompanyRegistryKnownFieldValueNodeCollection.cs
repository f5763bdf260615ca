/*
 * A serializable collection of registry known-field value nodes, each holding a nullable
 * CompanyRegistryKnownFieldDataContract.
 */
using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryKnownFieldValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyRegistryKnownFieldValueNode, CompanyRegistryKnownFieldDataContract?>
    {
    }
}
