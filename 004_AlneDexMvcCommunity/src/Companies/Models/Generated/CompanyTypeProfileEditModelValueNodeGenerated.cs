/*
 * Declares the abstract value node base that holds one CompanyTypeProfileEditModel, built on the
 * plain model value node base rather than the entity one, with an empty constructor and one that
 * wraps a given model.
 */
using System;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Models.Barcode;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	#region Value Node

	[Serializable]
    public abstract class CompanyTypeProfileEditModelValueNodeGenerated : MVCModelValueNodeBase<CompanyTypeProfileEditModel>
	{
		public CompanyTypeProfileEditModelValueNodeGenerated()
		    : base()
		{
		}

		public CompanyTypeProfileEditModelValueNodeGenerated(CompanyTypeProfileEditModel value)
		    : base(value)
		{
		}	
	}

	#endregion
}
