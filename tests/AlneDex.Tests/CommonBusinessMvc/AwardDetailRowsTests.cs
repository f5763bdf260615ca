/*
 * Checks the order, type and unique code of the child rows an award header row produces from its
 * tag. The reports are ordered by type, then come a caption row and then one row for each content
 * entry.
 */
namespace AlneDex.Tests.CommonBusinessMvc
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using NUnit.Framework;

    // Part 027's award detail rows (no screen of the build shows them; the tendering screens of parts 004 and 024 do): the rule by
    // which an award's row gives its child rows.
    [TestFixture]
    public class AwardDetailRowsTests
    {
        [Test]
        public void AnAwardGivesItsPreliminaryReportsThenItsFinalReportsThenTheCompanyCaptionAndItsCompanies()
        {
            // The creator gets its data through SetTag before GetChildNodes builds rows from it.
            var award = new AwardDetailHeaderRowCreator();
            award.SetTag(new AwardDetailHeaderEntityBaseTag
            {
                UniqueIdentifier = "AW.1",
                Reports = new List<AwardReportDetailContentEntityBaseTag>
                {
                    new AwardReportDetailContentEntityBaseTag { UniqueIdentifier = "FR.1", reportType = AwardReportDetailContentEntityBaseTag.ReportType.FinalReport, SentDate = new DateTime(2026, 3, 2), DocumentsIds = new List<long> { 7 } },
                    new AwardReportDetailContentEntityBaseTag { UniqueIdentifier = "PR.1", reportType = AwardReportDetailContentEntityBaseTag.ReportType.PreliminaryReport, DocumentsIds = new List<long> { 5 } },
                },
                Content = new List<AwardDetailContentEntityBaseTag> { new AwardDetailContentEntityBaseTag { AwardUniqueIdentifier = "AW.1", ContractCode = "CT.1", SupplierCode = "SUP1" } },
            });

            List<IMVCViewFlatTreeRowCreator> rows = award.GetChildNodes(null).ToList();

            Assert.That(award.HasChildNodes(), Is.True);
            // The final report is first in Reports but its row comes second, so the rows follow
            // report type, not list order.
            Assert.That(rows.Select(r => r.GetType()), Is.EqualTo(new[] { typeof(AwardDetailContentPreliminaryReportRowCreator), typeof(AwardDetailContentFinalReportRowCreator), typeof(AwardDetailSubHeaderRowCreator), typeof(AwardDetailContentRowCreator) }));
            // Each code joins the award's identifier and the child's with an underscore, with dots
            // turned into underscores: AW.1 and PR.1 give AW_1_PR_1. The caption row uses
            // SubHeader, and a content row uses its ContractCode.
            Assert.That(rows.Select(r => r.GetTag().GetFlatTreeUniqueCode()), Is.EqualTo(new[] { "AW_1_PR_1", "AW_1_FR_1", "AW_1_SubHeader", "AW_1_CT_1" }));
            // An unsent report shows without its documents; a sent one carries them.
            Assert.That(((AwardDetailContentPreliminaryReportRowCreator)rows[0]).DocumentIds, Is.Null);
            // The final report has a SentDate and keeps document 7; the preliminary one has none,
            // and its document 5 is left out.
            Assert.That(((AwardDetailContentFinalReportRowCreator)rows[1]).DocumentIds, Is.EqualTo(new[] { 7L }));
        }
    }
}
