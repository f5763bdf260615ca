/*
 * A collection of field-type value nodes; the nullable item type lets an entry hold no value.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupDetailFieldTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<CompanyGroupDetailFieldTypeValueNode, CompanyGroupDetailFieldTypeDataContract?>
    {
    }
}
