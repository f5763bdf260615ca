/*
 * Wraps a document-list model as a value node; the empty constructor and the one taking a model
 * both just forward to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
    public class ContractNoticeDocListModelValueNode : ContractNoticeDocListModelValueNodeGenerated
	{
		#region Constructors		
        public ContractNoticeDocListModelValueNode()
            : base()
        {
        }

		public ContractNoticeDocListModelValueNode(ContractNoticeDocListModel value)
		: base(value)
		{
			
		}
		#endregion
	}
}
