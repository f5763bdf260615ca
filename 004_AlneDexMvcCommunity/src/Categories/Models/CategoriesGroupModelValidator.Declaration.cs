using AlneDex.Mvc.Community.Categories.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupModelValidator : CategoriesGroupModelValidatorGenerated
	{
	}
}
