using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// <see cref="NumericTermModelValidator"/> validation class.
	/// </summary>

	[Serializable]
	public class NumericTermModelValidator : Generated.NumericTermModelValidatorGenerated
	{
	}
}
