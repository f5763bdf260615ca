/*
 * Collection of order-parameter value nodes whose element values are the nullable order-parameter
 * enum; all behaviour is inherited from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[System.Serializable]
	public class CompanyVATSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyVATSearchQueryOrderParamValueNode, CompanyVATSearchQueryOrderParamDataContract?>
	{
		public CompanyVATSearchQueryOrderParamValueNodeCollection() : base()
		{
		}
	}
}
