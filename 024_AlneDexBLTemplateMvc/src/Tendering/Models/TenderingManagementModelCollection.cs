/*
 * Concrete, serializable tendering management model collection that adds nothing to its generated
 * base.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TenderingManagementModelCollection : TenderingManagementModelCollectionGenerated
	{
	}
}
