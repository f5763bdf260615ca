/*
 * Provides the concrete validator for last-updates results. It declares no members, so every rule
 * it applies comes from GetLastUpdatesQueryResultSetModelValidatorGenerated, which it makes
 * instantiable.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Models.Generated;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable()]
    public class GetLastUpdatesQueryResultSetModelValidator : GetLastUpdatesQueryResultSetModelValidatorGenerated
    {
	}
}
