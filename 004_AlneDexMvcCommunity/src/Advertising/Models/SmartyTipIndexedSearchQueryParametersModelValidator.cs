/*
 * Declares the concrete parameters validator, which keeps the base's rule-free OnValidate that
 * accepts every model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable()]
	public class SmartyTipIndexedSearchQueryParametersModelValidator : Generated.SmartyTipIndexedSearchQueryParametersModelValidatorGenerated
    {
    }
}
