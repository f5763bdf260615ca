/*
 * Declares the abstract value node base that holds one CompanyTypeModel, with one constructor for
 * an empty node and one that wraps a given model.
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
    public abstract class CompanyTypeModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyTypeModel>
	{
		public CompanyTypeModelValueNodeGenerated()
		    : base()
		{
		}

		public CompanyTypeModelValueNodeGenerated(CompanyTypeModel value)
		    : base(value)
		{
		}	
	}

	#endregion
}
