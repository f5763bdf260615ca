/*
 * Concrete validator for item models, inheriting every rule from its generated base unchanged.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class TypeOfDocumentItemModelValidator : TypeOfDocumentItemModelValidatorGenerated
	{
		public TypeOfDocumentItemModelValidator()
		{
		}
	}
}
