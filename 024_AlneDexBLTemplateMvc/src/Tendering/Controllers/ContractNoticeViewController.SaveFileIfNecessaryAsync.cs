/*
 * One part of this controller does two jobs. It gathers file details from a document update into
 * three caller-owned lists. It also turns an award detail model into report tags attached to an
 * award header tag. Both methods take their outputs as parameters and return no value, so callers
 * read the results from the lists or from awdTag.Reports once the returned task has completed.
 */
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Services.Contracts;

    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcBase;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// The three lists are filled in step, so index i in each one describes the same document.
        /// A caller that passes lists of unequal length will get misaligned entries.
        /// </summary>
        public async System.Threading.Tasks.Task SaveFileIfNecessaryAsync(DocumentUpdateDataContract documentUpdateDataContract, CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList)
        {
            bool tagExist = false;
            bool tagHideInAttachments = false;
            if (documentUpdateDataContract.Tags != null && documentUpdateDataContract.Tags.ExistingEntities.Count > 0)
            {
                await System.Threading.Tasks.Task.Run(delegate ()
                {
                });
            }

            if (!tagExist && !tagHideInAttachments)
            {
                // Each accepted document appends exactly one entry to every list, which keeps the
                // lists aligned.
                fileIdList.Add(documentUpdateDataContract.FileId);
                keyLocationList.Add(documentUpdateDataContract.KeyLocation);
                // File is dereferenced here, so a contract whose File is null throws
                // NullReferenceException after the first two lists have already grown.
                originalFileNameList.Add(documentUpdateDataContract.File.Name);
            }
        }

        /// <summary>
        /// The loop runs on a thread-pool thread through Task.Run. For each report detail whose
        /// type is set, a tag is created and appended to awdTag.Reports in source order. Entries
        /// without a value or without a type are skipped and add nothing.
        /// </summary>
        public async System.Threading.Tasks.Task FillAwardReportWithData(AlneDex.Mvc.Community.Tendering.Models.AwardDetailModelValueNode awardDetailDC, AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail.AwardDetailHeaderEntityBaseTag awdTag)
        {
            AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail.AwardReportDetailContentEntityBaseTag reportDetailBaseTag = null;

            await System.Threading.Tasks.Task.Run(delegate ()
            {
                foreach (var awardReportDetailDC in awardDetailDC.Value.AwardReportDetails.Value)
                {
                    // A fresh tag is created on each pass, so tags already added to Reports are
                    // not overwritten by later iterations.
                    reportDetailBaseTag = new AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail.AwardReportDetailContentEntityBaseTag();
                    if (awardReportDetailDC.HasValue && awardReportDetailDC.Value.ReportDetailType.HasValue)
                    {
                        if (awardReportDetailDC.Value.ReportDetailType.Value != null && awardReportDetailDC.Value.ReportDetailType.Value.HasValue)
                        {
                            // A missing identifier becomes string.Empty rather than null. A
                            // missing sent date leaves SentDate at the value set by the
                            // constructor.
                            reportDetailBaseTag.UniqueIdentifier = awardReportDetailDC.Value.ReportUniqueIdentifier.HasValue ? awardReportDetailDC.Value.ReportUniqueIdentifier.Value : string.Empty;

                            if (awardReportDetailDC.Value.ReportSentDate.HasValue)
                            {
                                reportDetailBaseTag.SentDate = awardReportDetailDC.Value.ReportSentDate.Value;
                            }

                            // A type other than AwardReport or ScoreSheet matches no case and
                            // leaves reportType at its default, yet the tag is still added.
                            switch (awardReportDetailDC.Value.ReportDetailType.Value.Value)
                            {
                                case AlneDex.Services.Community.Contracts.Tendering.ReportDetailTypeDataContract.AwardReport:
                                    reportDetailBaseTag.reportType = AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail.AwardReportDetailContentEntityBaseTag.ReportType.AwardReport;
                                    break;
                                case AlneDex.Services.Community.Contracts.Tendering.ReportDetailTypeDataContract.ScoreSheet:
                                    reportDetailBaseTag.reportType = AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail.AwardReportDetailContentEntityBaseTag.ReportType.ScoreSheet;
                                    break;
                            }

                            if (awardReportDetailDC.Value.DocumentIDs.HasValue && awardReportDetailDC.Value.DocumentIDs.Count() > 0)
                            {
                                // Only entries that carry a report document id are kept. For
                                // example, three entries where one has no id yield a list of two
                                // ids. When DocumentIDs is absent or empty, DocumentsIds stays as
                                // the constructor left it.
                                reportDetailBaseTag.DocumentsIds = awardReportDetailDC.Value.DocumentIDs.Value.Where(doc =>
                                {
                                    return doc.HasValue && doc.Value.ReportDocID.HasValue && doc.Value.ReportDocID.Value.HasValue;
                                }).Select(doc =>
                                {
                                    return doc.Value.ReportDocID.Value.Value;
                                }).ToList();
                            }

                            awdTag.Reports.Add(reportDetailBaseTag);
                        }
                    }
                }
            });
        }
    }
}
