/*
 * Serializable abstract type pairing the company-and-groups value-node type with its model type
 * through MVCModelValueNodeCollectionBase; it declares no members of its own.
 */
using System;
using AlneDex.CommonBusiness.BusinessObjects.MetaModel;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyAndCompanyGroupsByCodeQueryResultSetModelValueNode, GetCompanyAndCompanyGroupsByCodeQueryResultSetModel>
	{
	}
}
