/*
 * Generated validator base for document-list models; OnValidate checks no fields and returns true
 * for every model, so this check never fails.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeDocListModelValidatorGenerated : NodeValidator<ContractNoticeDocListModel>
	{
		#region Methods
		protected override bool OnValidate(ContractNoticeDocListModel node)
		{
			var ret = true;
			return ret;
		}
		#endregion
	}
}
