/*
 * Concrete collection of item models, adding nothing to its generated base beyond a parameterless
 * constructor.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class TypeOfDocumentItemModelCollection : TypeOfDocumentItemModelCollectionGenerated
	{
		public TypeOfDocumentItemModelCollection()
		{
		}
	}
}
