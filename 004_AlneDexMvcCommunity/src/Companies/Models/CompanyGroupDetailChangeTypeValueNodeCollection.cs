/*
 * A collection of change-type value nodes whose items hold the nullable enum, so an item can be
 * empty.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupDetailChangeTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<CompanyGroupDetailChangeTypeValueNode, CompanyGroupDetailChangeTypeDataContract?>
    {
    }
}
