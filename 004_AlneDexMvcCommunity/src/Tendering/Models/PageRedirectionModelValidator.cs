/*
 * Concrete page redirection validator with no members of its own, so validation runs entirely
 * through the inherited OnValidate of PageRedirectionModelValidatorGenerated.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extenders;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Can be created through its implicit public constructor.
	/// </summary>
	[Serializable]
    public class PageRedirectionModelValidator : PageRedirectionModelValidatorGenerated
    {
    }
}
