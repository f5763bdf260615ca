/*
 * Abstract collection node that binds CompanyIndustrialClassificationModelValueNode as the item
 * type and CompanyIndustrialClassificationModel as the wrapped model for
 * MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyIndustrialClassificationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyIndustrialClassificationModelValueNode, CompanyIndustrialClassificationModel>
	{
	}
}
