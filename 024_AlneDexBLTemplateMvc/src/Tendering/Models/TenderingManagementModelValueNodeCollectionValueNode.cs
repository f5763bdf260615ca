/*
 * Concrete, serializable collection value node for tendering management models; all of its
 * behaviour is inherited.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TenderingManagementModelValueNodeCollectionValueNode : TenderingManagementModelValueNodeCollectionValueNodeGenerated
	{
	}
}
