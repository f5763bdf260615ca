/*
 * Concrete validator attached by the tendering management model; it inherits the generated
 * OnValidate, which always returns true.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TenderingManagementModelValidator : TenderingManagementModelValidatorGenerated
	{
	}
}
