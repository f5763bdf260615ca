/*
 * Concrete validator for AdZoneSearchQueryResultSetModel that declares no rules. It therefore uses
 * the OnValidate of AdZoneSearchQueryResultSetModelValidatorGenerated, which returns true without
 * checking any node. Rules for the result row would go in an override here.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Entity;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Access;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [System.Serializable()]
	public class AdZoneSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneSearchQueryResultSetModelValidatorGenerated
    {		
    }
}
