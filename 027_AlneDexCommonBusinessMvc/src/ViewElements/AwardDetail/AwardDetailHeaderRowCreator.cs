/*
 * Builds an award's top-level flat-tree row and decides what rows sit beneath it. Its content cell
 * shows only the award identifier, and the row is configured expanded with an expand/collapse box
 * and no checkbox. GetChildNodes emits child row creators in a fixed order: preliminary reports,
 * then final reports, then, when content exists, one sub-header row followed by one row per
 * content entry. Each report or sub-header child gets a fresh AwardDetailContentEntityBaseTag
 * linking it to this award's identifier, while content rows reuse the entries of Tag.Content as
 * they are.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
	[Serializable]
	public class AwardDetailHeaderRowCreator : MVCViewFlatTreeRowCreator<AwardDetailHeaderEntityBaseTag>
	{

		public override void AddContent(MVCViewTableCell contentCell)
		{
			base.AddContent(contentCell);
			// Set after the base call so this class overrides whatever class the base assigned.
			contentCell.CssClass = "NoBreakLine FltContentTdAwardDetail";
			// A fresh collection means the cell holds only the identifier span added next.
			contentCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			contentCell.ChildElements.Add(new MVCViewSpan(null)
			{
				Text = new StringValueWrapper(base.Tag.UniqueIdentifier),
				Controller = contentCell.Controller
			});
		}

		public override void ConfigureRow(MVCViewFlatTreeRow row)
		{
			base.ConfigureRow(row);
			// The header stays expanded and is shown as a top-level row rather than a child, and
			// it is kept out of the hierarchy.
			row.Data.IsExpanded = BooleanValueWrapper.TRUE;
			row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
			row.Data.ShowExpandCollapseBox = BooleanValueWrapper.TRUE;
			row.Data.RenderAsChild = false;
			row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
			row.CssClass = "FltTr";
		}

		public override bool HasChildNodes()
		{
			// A null list counts as empty, so this is true when either Content or Reports has at
			// least one entry.
			return (base.Tag.Content != null && base.Tag.Content.Count > 0) || (base.Tag.Reports != null && base.Tag.Reports.Any<AwardReportDetailContentEntityBaseTag>());
		}

		public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
		{
			CustomList<IMVCViewFlatTreeRowCreator> customList = new CustomList<IMVCViewFlatTreeRowCreator>();
			// Report rows are produced only when a report list is present.
			if (base.Tag != null && base.Tag.Reports != null)
			{
				// Each preliminary report becomes its own child row, in list order. ContractCode
				// carries the report's identifier and AwardUniqueIdentifier the award's.
				if ((from o in base.Tag.Reports
				where o.reportType == AwardReportDetailContentEntityBaseTag.ReportType.PreliminaryReport
				select o).Any<AwardReportDetailContentEntityBaseTag>())
				{
					foreach (AwardReportDetailContentEntityBaseTag awardReportDetailContentEntityBaseTag in (from o in base.Tag.Reports
					where o.reportType == AwardReportDetailContentEntityBaseTag.ReportType.PreliminaryReport
					select o).ToList<AwardReportDetailContentEntityBaseTag>())
					{
						AwardDetailContentPreliminaryReportRowCreator awardDetailContentPreliminaryReportRowCreator = new AwardDetailContentPreliminaryReportRowCreator();
						awardDetailContentPreliminaryReportRowCreator.SetTag(new AwardDetailContentEntityBaseTag
						{
							AwardUniqueIdentifier = base.Tag.UniqueIdentifier,
							ContractCode = awardReportDetailContentEntityBaseTag.UniqueIdentifier
						});
						// Document IDs are attached only when the report has a sent date. An
						// unsent report keeps its default DocumentIds, and ReportDate is set to
						// null.
						if (awardReportDetailContentEntityBaseTag.SentDate != null)
						{
							awardDetailContentPreliminaryReportRowCreator.DocumentIds = awardReportDetailContentEntityBaseTag.DocumentsIds;
						}
						awardDetailContentPreliminaryReportRowCreator.ReportDate = awardReportDetailContentEntityBaseTag.SentDate;
						customList.Add(awardDetailContentPreliminaryReportRowCreator);
					}
				}
				// Final reports are listed after every preliminary report, using the same tag and
				// document rules.
				if ((from o in base.Tag.Reports
				where o.reportType == AwardReportDetailContentEntityBaseTag.ReportType.FinalReport
				select o).Any<AwardReportDetailContentEntityBaseTag>())
				{
					foreach (AwardReportDetailContentEntityBaseTag awardReportDetailContentEntityBaseTag2 in (from o in base.Tag.Reports
					where o.reportType == AwardReportDetailContentEntityBaseTag.ReportType.FinalReport
					select o).ToList<AwardReportDetailContentEntityBaseTag>())
					{
						AwardDetailContentFinalReportRowCreator awardDetailContentFinalReportRowCreator = new AwardDetailContentFinalReportRowCreator();
						awardDetailContentFinalReportRowCreator.SetTag(new AwardDetailContentEntityBaseTag
						{
							AwardUniqueIdentifier = base.Tag.UniqueIdentifier,
							ContractCode = awardReportDetailContentEntityBaseTag2.UniqueIdentifier
						});
						if (awardReportDetailContentEntityBaseTag2.SentDate != null)
						{
							awardDetailContentFinalReportRowCreator.DocumentIds = awardReportDetailContentEntityBaseTag2.DocumentsIds;
						}
						awardDetailContentFinalReportRowCreator.ReportDate = awardReportDetailContentEntityBaseTag2.SentDate;
						customList.Add(awardDetailContentFinalReportRowCreator);
					}
				}
			}
			// The sub-header goes in first and is marked by the fixed ContractCode "SubHeader",
			// followed by one row per content entry. For example, 2 preliminary reports, 1 final
			// report and 3 content entries yield 2 + 1 + 1 + 3 = 7 child rows.
			if (base.Tag.Content != null && base.Tag.Content.Count > 0)
			{
				AwardDetailSubHeaderRowCreator awardDetailSubHeaderRowCreator = new AwardDetailSubHeaderRowCreator();
				awardDetailSubHeaderRowCreator.SetTag(new AwardDetailContentEntityBaseTag
				{
					AwardUniqueIdentifier = base.Tag.UniqueIdentifier,
					ContractCode = "SubHeader"
				});
				customList.Add(awardDetailSubHeaderRowCreator);
				foreach (AwardDetailContentEntityBaseTag tag in base.Tag.Content)
				{
					customList.Add(new AwardDetailContentRowCreator
					{
						Tag = tag
					});
				}
			}
			return customList;
		}
	}
}
