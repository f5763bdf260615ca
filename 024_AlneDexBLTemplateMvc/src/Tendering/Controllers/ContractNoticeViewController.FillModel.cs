/*
 * Prepares the contract notice view model and its script elements for display. The notice's
 * additional info is made HTML-safe on the response before the base fill runs, then a
 * read-permission check and the formatting of the notice's optional dates and cancel date follow
 * on the filled model. After the fill, warranty document nodes are processed in parallel. The
 * three script initializers wait for the base to build each element, then put a model URL into its
 * text.
 */
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Threading.Tasks;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        protected override void FillModel(InitContractNoticeViewModelResponseMessage resp)
        {
            //// NW11-634 
            if (resp.CurrentNotice != null && resp.CurrentNotice.AditionalInfo != null)
            {
                // Encoding must come before the replace, or the inserted tags would be encoded as
                // well; for example "a<b\nc" becomes "a&lt;b<br>c", so typed markup shows as text
                // while line breaks render.
                resp.CurrentNotice.AditionalInfo = HttpUtility.HtmlEncode(resp.CurrentNotice.AditionalInfo).Replace("\n", "<br>");
            }
            //// NW11-634 
            
            base.FillModel(resp);

            // CanReadContractNotice must hold a value once the base fill has run, because reading
            // Value on an empty nullable throws.
            if (!this.Model.CanReadContractNotice.Value.Value)
            {
                // The redirect is requested when the user lacks read rights; the method itself
                // goes on running afterwards.
                this.RedirectToErrorPage("1002", string.Empty, null);
            }

            // The culture name and time zone code read below are shared by every date formatting
            // call in this method, so all dates appear in the same culture and zone.
            this.Model.TimeZoneAreDifferent.Value = false;
            string mstrCultureName = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.Name;
            string mstrUserTimeZoneCode = this.CurrentUserContext.UserTimeZoneCode;
            //// NW11-334
            if (this.Model.CurrentNotice.Value.OpeningRepliesDate.HasValue)
            {
                // Each notice date is formatted only when present; an absent date leaves its model
                // field unchanged.
                this.Model.OpeningRepliesDate.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.OpeningRepliesDate.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }
            if (this.Model.CurrentNotice.Value.DueDateForReceivingObjections.HasValue)
            {
                this.Model.DueDateForReceivingObjections.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.DueDateForReceivingObjections.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }
            if (this.Model.CurrentNotice.Value.PreliminarReportObjectionsDueDate.HasValue)
            {
                this.Model.PreliminarReportObjectionsDueDate.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.PreliminarReportObjectionsDueDate.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }
            if (this.Model.CurrentNotice.Value.DueDateForReceivingClarifications.HasValue)
            {
                this.Model.DueDateForReceivingClarifications.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.DueDateForReceivingClarifications.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }
            if (this.Model.CurrentNotice.Value.DueDateForReceivingReplies.HasValue)
            {
                this.Model.DueDateForReceivingReplies.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.DueDateForReceivingReplies.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }
            if (this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate.HasValue)
            {
                this.Model.InternationalOfficialPublishingDate.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.InternationalOfficialPublishingDate.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }
            if (this.Model.CurrentNotice.Value.NationalOfficialPublishingDate.HasValue)
            {
                this.Model.NationalOfficialPublishingDate.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.NationalOfficialPublishingDate.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }

            if (this.Model.CurrentNotice.Value.RequestOnlinePublishingDate.HasValue)
            {
                this.Model.RequestOnlinePublishingDate.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.RequestOnlinePublishingDate.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }
            if (this.Model.CurrentNotice.Value.RequestStartDate.HasValue)
            {
                this.Model.RequestStartDate.Value = DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.CurrentNotice.Value.RequestStartDate.Value.Value, mstrCultureName, mstrUserTimeZoneCode);
            }

            // The cancel date is formatted only when the notice, its cancel data and the cancel
            // date all hold values. It uses the short time pattern rather than the relative
            // pattern used for the dates above.
            if (this.Model.CurrentNotice != null && this.Model.CurrentNotice.HasValue)
            {
                if (this.Model.CurrentNotice.Value.ContractNoticeCancelData != null && this.Model.CurrentNotice.Value.ContractNoticeCancelData.HasValue)
                {
                    if (this.Model.CurrentNotice.Value.ContractNoticeCancelData.Value.CancelDate != null && this.Model.CurrentNotice.Value.ContractNoticeCancelData.Value.CancelDate.HasValue)
                    {
                        DateTime? dtCancelDate = this.Model.CurrentNotice.Value.ContractNoticeCancelData.Value.CancelDate.Value;
                        if (dtCancelDate.HasValue)
                        {
                            DateTime? dtValue = this.Model.CurrentNotice.Value.ContractNoticeCancelData.Value.CancelDate.Value;
                            if (dtValue.HasValue)
                            {
                                DateTime? dtCancelDateValue = this.Model.CurrentNotice.Value.ContractNoticeCancelData.Value.CancelDate.Value;

                                this.Model.RequestCancelDateString.Value = DataFormatServiceBase.Instance.FormatToShortTimePattern(
                                    dtCancelDateValue.Value
                                    , mstrCultureName, mstrUserTimeZoneCode);
                            }
                        }
                    }
                }
            }
            //// NW11-334
        }

        /// <summary>
        /// The base must run first so that the warranty document nodes are in place before they are
        /// handled.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            //// NW11-587
            if (this.Model.WarrantyDocuments != null && this.Model.WarrantyDocuments.ChildNodesCount > 0)
            {
                // One task is started per warranty node so the per-node work runs in parallel.
                List<Task> lstTasksAdd = new List<Task>();
                foreach (var warrantyDocument in this.Model.WarrantyDocuments.ChildNodes)
                {
                    // The foreach variable is scoped to each iteration, so each lambda captures
                    // its own node.
                    Task oTaskAdd = Task.Run(() => SetWarrantyDocumentId(warrantyDocument));
                    lstTasksAdd.Add(oTaskAdd);
                }
                // The method blocks until every task has finished; if any task throws, WaitAll
                // throws an AggregateException holding those exceptions.
                Task.WaitAll(lstTasksAdd.ToArray());
            }
            //// NW11-587
        }

        /// <summary>
        /// The base builds the script element first; only after that can its placeholder be
        /// replaced.
        /// </summary>
        public override void InitializeQuestionnaireHTMLScriptElement()
        {
            base.InitializeQuestionnaireHTMLScriptElement();
            // An empty or null URL leaves the "{FILE_URL}" placeholder in the script text.
            // Otherwise every occurrence of the placeholder is replaced.
            if (!string.IsNullOrEmpty(this.Model.QuestionnaireHtmlUrl.Value))
                _scrQuestionnaireHTMLScript.Text.Value =
                    _scrQuestionnaireHTMLScript.Text.Value.Replace("{FILE_URL}", this.Model.QuestionnaireHtmlUrl.Value);
        }

        /// <summary>
        /// This follows the same steps as the questionnaire script, using the evaluation URL and
        /// script element.
        /// </summary>
        public override void InitializeEvaluationHTMLScriptElement()
        {
            base.InitializeEvaluationHTMLScriptElement();
            if (!string.IsNullOrEmpty(this.Model.EvaluationHtmlUrl.Value))
                _scrEvaluationHTMLScript.Text.Value =
                    _scrEvaluationHTMLScript.Text.Value.Replace("{FILE_URL}", this.Model.EvaluationHtmlUrl.Value);
        }

        /// <summary>
        /// This follows the same steps again for the budget settings script; any occurrence of
        /// "{FILE_URL}" is replaced only when the budget settings URL is non-empty.
        /// </summary>
        public override void InitializeBudgetSettingsHTMLScriptElement()
        {
            base.InitializeBudgetSettingsHTMLScriptElement();
            if (!string.IsNullOrEmpty(this.Model.BudgetSettingsHtmlUrl.Value))
                _scrBudgetSettingsHTMLScript.Text.Value =
                    _scrBudgetSettingsHTMLScript.Text.Value.Replace("{FILE_URL}", this.Model.BudgetSettingsHtmlUrl.Value);
        }
    }
}
