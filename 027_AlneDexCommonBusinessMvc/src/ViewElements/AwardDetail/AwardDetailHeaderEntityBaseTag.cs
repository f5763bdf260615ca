/*
 * Holds the data for one award's header row in the flat tree: identifier, date, value, state,
 * currency and lot flag, plus the report and content lists that the header row creator turns into
 * child rows.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
	[Serializable]
	public partial class AwardDetailHeaderEntityBaseTag : IMVCViewFlatTreeNode
	{
		public string UniqueIdentifier { get; set; }

		public DateTime? AwardDate { get; set; }

		public decimal? AwardValue { get; set; }

		public AlneDex.Services.Community.Contracts.Tendering.AwardStateDataContract AwardState { get; set; }

		public string CurrencyCode { get; set; }

		public bool HasLots { get; set; }

		public List<AwardReportDetailContentEntityBaseTag> Reports { get; set; }

		public List<AwardDetailContentEntityBaseTag> Content { get; set; }

		public string GetFlatTreeUniqueCode()
		{
			// Dots become underscores, so "A.12.3" yields "A_12_3"; a null UniqueIdentifier throws
			// here.
			return this.UniqueIdentifier.Replace(".", "_");
		}
	}
}
