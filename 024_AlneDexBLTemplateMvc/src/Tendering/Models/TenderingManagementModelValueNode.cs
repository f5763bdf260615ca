/*
 * Concrete value node that wraps one TenderingManagementModel; both constructors only forward to
 * the generated base and pass value unchanged.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class TenderingManagementModelValueNode : TenderingManagementModelValueNodeGenerated
	{
		public TenderingManagementModelValueNode() : base() {}
		public TenderingManagementModelValueNode(TenderingManagementModel value) : base(value) {}
	}
}
