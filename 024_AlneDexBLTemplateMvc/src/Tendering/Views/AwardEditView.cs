/*
 * Declares the concrete view classes for the award editing screen and its support views, each with
 * an empty body. Each class inherits from its matching ...Generated base. That base copies its
 * named elements from ViewData during OnInit, so these classes expose those protected fields and
 * the virtual InitControls hook unchanged.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views 
{
    /// <summary>
    /// AwardEditView inherits the largest element set of the group: a step manager, an approval
    /// area and six modal dialogs held by its base.
    /// </summary>
    public class AwardEditView : AwardEditViewGenerated
    {
    }

    public class SelectPRTLookupSupportView : SelectPRTLookupSupportViewGenerated
    {
    }

    public class AddCompanyDocumentSupportView : AddCompanyDocumentSupportViewGenerated
    {
    }

    public class AwardTaskAlertsSupportView : AwardTaskAlertsSupportViewGenerated
    {
    }

    public class ReplyAnalysisNonCompliancesSupportView : ReplyAnalysisNonCompliancesSupportViewGenerated
    {
    }

    public class ChangeReplyAssessmentAwardSupportView : ChangeReplyAssessmentAwardSupportViewGenerated
    {
    }

    public class NoFinishedEAuctionSupportView : NoFinishedEAuctionSupportViewGenerated
    {
    }

    public class BillOfQuantitiesSupportView : BillOfQuantitiesSupportViewGenerated
    {
    }

    public class MapViewSupportView : MapViewSupportViewGenerated
    {
    }

    public class AddNoteAndNonComplianceToQualificationItemSupportView : AddNoteAndNonComplianceToQualificationItemSupportViewGenerated
    {
    }

    public class AwardObjectionReplySupportView : AwardObjectionReplySupportViewGenerated
    {
    }

    public class ReportDetailsSupportView : ReportDetailsSupportViewGenerated
    {
    }

    public class EvaluationResumeSupportView : EvaluationResumeSupportViewGenerated
    {
    }
}
