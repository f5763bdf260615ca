using AlneDex.Mvc.Community.Categories.Models.Generated;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.WebBase.ProductExtension;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupModelCollection : CategoriesGroupModelCollectionGenerated
	{

	}
}
