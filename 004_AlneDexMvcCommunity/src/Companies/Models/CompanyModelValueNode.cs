/*
 * Serializable value node holding a CompanyModel; both constructors, empty and with an initial
 * model, pass straight to the generated base.
 */
#region Using

using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class CompanyModelValueNode : CompanyModelValueNodeGenerated
	{
        public CompanyModelValueNode()
            : base()
        { }
        public CompanyModelValueNode(CompanyModel value)
            : base(value)
        { }
	}
}
