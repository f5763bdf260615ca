/*
 * Concrete, serializable tendering management model that only forwards its nullable init action
 * and perspective to the generated base constructor.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TenderingManagementModel : TenderingManagementModelGenerated
	{
		public TenderingManagementModel(TenderingManagementInitActionEnum? initAction, TenderingManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}
	}
}
