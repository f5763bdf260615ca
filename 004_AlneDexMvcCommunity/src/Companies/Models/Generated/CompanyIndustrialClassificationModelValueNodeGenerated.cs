/*
 * Abstract value-node base for one CompanyIndustrialClassificationModel; the parameterless
 * constructor does nothing extra, and the other forwards the model to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyIndustrialClassificationModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyIndustrialClassificationModel>
	{
		public CompanyIndustrialClassificationModelValueNodeGenerated()
		{
		}
		
		public CompanyIndustrialClassificationModelValueNodeGenerated(CompanyIndustrialClassificationModel value)
			: base(value)
		{
		}
	}
}
