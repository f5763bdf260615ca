/*
 * A serializable collection of order-parameter value nodes, each holding a nullable
 * CompanySearchAllCompaniesOrderParamDataContract value.
 */
using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchAllCompaniesOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanySearchAllCompaniesOrderParamValueNode, CompanySearchAllCompaniesOrderParamDataContract?>
    {
    }
}
