/*
 * Declares no members, so all collection behaviour comes from
 * TypeOfContractItemModelCollectionGenerated. The attribute is restated because
 * SerializableAttribute is not inherited.
 */
using System;

using Fenlalio.CommonLibrary.Bases.Mvc.Models;
using Fenlalio.CommonLibrary.Common.String;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Translation;

using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]	
	public class TypeOfContractItemModelCollection : TypeOfContractItemModelCollectionGenerated
    {	
	}
}
