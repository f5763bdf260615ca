/*
 * Declares no members of its own. Every check comes from
 * TypeOfContractItemModelValidatorGenerated, so type-specific rules would be added to this class,
 * outside the generated code.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.StringConstants;
using Fenlalio.CommonLibrary.commonclasses;
using Fenlalio.CommonLibrary.Bases.Mvc.Controllers;
using Fenlalio.CommonLibrary.Bases.Mvc.Models;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Functionality;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.MvcHelpers.HTML.ValidationExtensions;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Serializable has to appear on this class itself because SerializableAttribute is not
    /// inherited from the generated base.
    /// </summary>
    [Serializable]	
	public class TypeOfContractItemModelValidator : TypeOfContractItemModelValidatorGenerated
    {		
	}
}
