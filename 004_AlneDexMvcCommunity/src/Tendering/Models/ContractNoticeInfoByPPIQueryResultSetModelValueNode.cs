/*
 * Wraps one ContractNoticeInfoByPPIQueryResultSetModel as a value node; the parameterless
 * constructor adds nothing, and the other hands the given row unchanged to the generated base.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class ContractNoticeInfoByPPIQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated
	{
		/// <inheritdoc/>
		public ContractNoticeInfoByPPIQueryResultSetModelValueNode() { }

		/// <inheritdoc/>
		public ContractNoticeInfoByPPIQueryResultSetModelValueNode(ContractNoticeInfoByPPIQueryResultSetModel value): base(value) { }
	}
}
