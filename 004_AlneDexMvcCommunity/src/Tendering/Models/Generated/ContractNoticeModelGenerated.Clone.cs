/*
 * Supplies the parameterless Clone for contract notice models by handing off to the overload that
 * takes a flag, so both ways of cloning share one implementation.
 */
using System;
using System.CodeDom.Compiler;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.DataContracts;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    public abstract partial class ContractNoticeModelGenerated : MVCEntityModelBase
    {
				public override object Clone()
		{
			// Always passes false, so callers of the parameterless form get the overload's
			// behaviour for that flag value and cannot choose the other.
			return Clone(false);
		}
	}
}
