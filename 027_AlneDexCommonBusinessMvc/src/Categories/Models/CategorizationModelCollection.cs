/*
 * Declares a serializable concrete categorization model collection whose members all come from
 * CategorizationModelCollectionGenerated, adding only an empty public parameterless constructor.
 */
#region Using directives

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.InitializerStrategy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategorizationModelCollection : CategorizationModelCollectionGenerated
	{
		public CategorizationModelCollection()
		{

		}
	}
}
