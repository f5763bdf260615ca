/*
 * Declares the concrete validator that HelpManagerEditModelGenerated's constructor attaches; its
 * inherited OnValidate always returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Functions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Mvc.Community.Help.Models.Generated;
namespace AlneDex.Mvc.Community.Help.Models
{
	[Serializable]
	public class HelpManagerEditModelValidator : HelpManagerEditModelValidatorGenerated
	{
	}
}
