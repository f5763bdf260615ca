/*
 * Declares the concrete result-row validator, which inherits the base OnValidate that accepts
 * every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
	public class SmartyTipIndexedSearchQueryResultSetModelValidator : Generated.SmartyTipIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
}
