/*
 * Abstract serializable base for the company value node, typed to CompanyModel through
 * MVCEntityModelValueNodeBase; its two constructors, empty and with a model, only call the
 * matching base constructor.
 */
#region Using

using System;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
#endregion

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class CompanyModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyModel>
	{
        public CompanyModelValueNodeGenerated()
            : base()
        { }

        public CompanyModelValueNodeGenerated(CompanyModel value)
            : base(value)
        { }
		
	}
}
