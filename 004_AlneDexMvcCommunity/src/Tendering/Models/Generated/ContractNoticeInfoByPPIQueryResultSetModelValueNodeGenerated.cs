/*
 * Abstract generated base of the info value-node wrapper, built on MVCModelValueNodeBase typed on
 * the row model. Both constructors only forward to the matching base constructors.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeInfoByPPIQueryResultSetModel>
	{
		/// <inheritdoc/>
		public ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated() { }

		/// <inheritdoc/>
		public ContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated(ContractNoticeInfoByPPIQueryResultSetModel value): base(value) { }
	}
}
