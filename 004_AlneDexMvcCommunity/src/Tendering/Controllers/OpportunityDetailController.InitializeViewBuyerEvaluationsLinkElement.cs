/*
 * Customizes a generated opportunity-detail controller by adjusting view elements after the base
 * class builds them. In the contracts grid, the buyer and supplier evaluation links either get an
 * ajax click trigger that carries an evaluation identifier fetched from the questionnaire service,
 * or are hidden when the model's ShowEvaluations flag is not true. Schedule date labels get
 * translated text, keyed by a screen code built from the notice's procedure profile. The
 * controller also renders the main form to PDF, formats the cancel date as relative time, and
 * builds the display strings for the acquisition categories and procedure type columns. The
 * flat-tree callbacks here do no work.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tendering.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using System.Web.Routing;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.CommonBusiness.Utils;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Tendering.Controllers
{    
    public partial class OpportunityDetailController: AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunityDetailControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
    {
        /// <summary>
        /// Runs once per contracts-grid row. It starts from the base link and then either attaches
        /// the open-evaluation trigger or hides the link, and it returns the same instance either
        /// way.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewBuyerEvaluationsLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viewBuyerEvaluationsColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicContractDetailModelValueNode item, int rowIdxContractsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink re = base.InitializeViewBuyerEvaluationsLinkElement(viewBuyerEvaluationsColColumn, item, rowIdxContractsGrid);
            // ShowEvaluations is a wrapper around a nullable bool, so every layer is checked
            // before reading the value. A missing wrapper, a null value or false all lead to the
            // hidden branch.
            if(this.Model.ShowEvaluations != null && this.Model.ShowEvaluations.HasValue && this.Model.ShowEvaluations.Value != null && this.Model.ShowEvaluations.Value.HasValue && this.Model.ShowEvaluations.Value.Value)
            {
                String evaluationUniqueIdentifier = null;
                // A new service client is created and disposed for each row, so rendering N
                // visible rows makes N service calls.
                using(var s = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
                {
                    // The awarded company code is passed before the managing authority code here,
                    // with the buyer document type. The supplier override passes the same two
                    // codes in the opposite order.
                    evaluationUniqueIdentifier = this.GetEvaluationUniqueIdentifier(s, item.Value.AwardedCompanyCode.Value, this.Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ContractNoticeBuyer);
                }
                // The trigger calls OpenBuyerEvaluation on this same area and controller as an
                // ajax GET, without blocking the form.
                re.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "OpenBuyerEvaluation",
                    UseAjax = true,
                    BlockForm = false,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            // The identifier from the service call is sent under this argument
                            // name, even if the call returned null.
                            Name = "UniqueIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(evaluationUniqueIdentifier)
                        }
                    })
                });
            }
            else
            {
                // The link is made invisible rather than removed, so the grid column and cell
                // layout stay intact.
                re.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            }
            return re;
        }
        /// <summary>
        /// Mirrors the buyer link, but the company codes are swapped, the supplier document type is
        /// used, and the target action is OpenSupplierEvaluation.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewSupplierEvaluationsLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement viewSupplierEvaluationsColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicContractDetailModelValueNode item, int rowIdxContractsGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink re = base.InitializeViewSupplierEvaluationsLinkElement(viewSupplierEvaluationsColColumn, item, rowIdxContractsGrid);
            if (this.Model.ShowEvaluations != null && this.Model.ShowEvaluations.HasValue && this.Model.ShowEvaluations.Value != null && this.Model.ShowEvaluations.Value.HasValue && this.Model.ShowEvaluations.Value.Value)
            {
                String evaluationUniqueIdentifier = null;
                using (var s = new AlneDex.Services.Community.Contracts.SimpleQuestionnaire.SimpleQuestionnaireServiceClient())
                {
                    // The managing authority code comes first and the awarded company code second,
                    // the reverse of the buyer case.
                    evaluationUniqueIdentifier = this.GetEvaluationUniqueIdentifier(s,this.Model.CurrentNotice.Value.ManagingAuthorityCompanyCode.Value, item.Value.AwardedCompanyCode.Value, Fenlalio.CommonLibrary.Services.Contracts.Common.QuestionnaireEvaluationDocumentDataContract.ContractNoticeSupplier);
                }
                re.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "OpenSupplierEvaluation",
                    UseAjax = true,
                    BlockForm = false,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
                            Name = "UniqueIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(evaluationUniqueIdentifier)
                        }
                    })
                });
            }
            else
            {
                re.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
            }
            return re;
        }

        /// <summary>
        /// Replaces the base label text with a translation whose key depends on the schedule entry,
        /// and keeps the entry's own Label as the default text.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeScheduleDateTimeLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeDateModelValueNode item, int rowIdxSchedule)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel re = base.InitializeScheduleDateTimeLabelElement(parent, item, rowIdxSchedule);
            var screenCode = String.Empty;
            // The branches are checked in priority order: envelope index first, then request name,
            // then type only. For example, profile "Open", document "Doc1", type Deadline and
            // index 2 give "ProcedureProfile_Open_Doc1_Schedule_Deadline_Phase_2", even if a
            // request name is also set.
            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                screenCode = String.Format("ProcedureProfile_{0}_{1}_Schedule_{2}_Phase_{3}", this.Model.CurrentNotice.Value.ProcedureProfileName, this.Model.ProfileDocUniqueName, item.Value.Type.ToString(), item.Value.OpeningEnvelopeIndex.Value);
            }
            else if (!String.IsNullOrEmpty(item.Value.RequestUniqueName))
            {
                screenCode = String.Format("ProcedureProfile_{0}_{1}_Schedule_{2}_ConfiguredDateLabelFor_{3}", this.Model.CurrentNotice.Value.ProcedureProfileName, this.Model.ProfileDocUniqueName, item.Value.Type.ToString(), item.Value.RequestUniqueName.ToString());

            }
            else
            {
                screenCode = String.Format("ProcedureProfile_{0}_{1}_Schedule_{2}", this.Model.CurrentNotice.Value.ProcedureProfileName, this.Model.ProfileDocUniqueName, item.Value.Type.ToString());
            }
            // The translator looks up the screen code within the Label sentence scope, and
            // item.Value.Label is supplied as its default value.
            re.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                ScreenCode = screenCode,
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                DefaultValue = item.Value.Label
            };
            return re;
        }

        #region Logic Helpers
        /// <summary>
        /// Hands the row to ShowSubHeaderChildsAwardDetail, which does nothing, and returns
        /// EmptyResult, so the client receives an empty response.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            ShowSubHeaderChildsAwardDetail(rowData);
            return new EmptyResult();
        }

        private void ShowSubHeaderChildsAwardDetail(MVCViewFlatTreeRowData rowData)
        {

        }

        /// <summary>
        /// Ignores the row and context key and returns an empty response.
        /// </summary>
        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {

            return new EmptyResult();
        }

        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {

        }

        public void OnBeforeExpandAll(string contextKey)
        {

        }
        #endregion

        /// <summary>
        /// Renders the main form as a read-only PDF and returns its bytes. InitializeElements must
        /// run first so that the form and toolbar fields exist before they are used.
        /// </summary>
        protected byte[] CreatePDF()
        {
            byte[] re = null;
            this.InitializeElements();
            // The parts list holds only the main form, but the loop below handles any number of
            // parts.
            List<MVCViewElement> parts = new List<MVCViewElement>();
            parts.Add(this._frmMainForm);
            // Both toolbars are marked invisible so that they are not rendered into the document.
            this._tbToolBar.IsVisible = new BooleanValueWrapper(false);
            this._tbToolBarPlaceholder.IsVisible = new BooleanValueWrapper(false);
            using (Html2PdfConverter converter = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                foreach (MVCViewElement part in parts)
                {
                    // A part is rendered only when its visibility wrapper holds true. A missing
                    // wrapper or a null value counts as hidden.
                    if (part.IsVisible.HasValue && part.IsVisible.Value.HasValue && part.IsVisible.Value.Value)
                    {
                        // This changes the element itself, so it stays read-only on this
                        // controller instance after the PDF is produced.
                        part.ViewMode = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementViewMode.ReadOnly;
                        converter.AddToBody(part);
                    }
                }
                // The byte array is taken after all parts have been added and before the converter
                // is disposed at the end of the using block.
                re = converter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
            }
            return re;
        }

        /// <summary>
        /// Returns a wrapper holding an empty string when there is no cancel data or no cancel
        /// date. Otherwise it returns "how long ago" text in the current UI culture and the user's
        /// time zone.
        /// </summary>
        protected override StringValueWrapper GetFormatedContractNoticeCancelData()
        {
            StringValueWrapper re = new StringValueWrapper(String.Empty);
            if (this.Model.ContractNoticeCancelData != null && this.Model.ContractNoticeCancelData.Value.CancelDate.HasValue)
            {
                DateTime? d = this.Model.ContractNoticeCancelData.Value.CancelDate.Value;
                if (d.HasValue)
                {
                    re.Value = Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(this.Model.ContractNoticeCancelData.Value.CancelDate.Value.Value,
                        Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current.Name, this.CurrentUserContext.UserTimeZoneCode);
                }
            }
            return re;
        }

        /// <summary>
        /// Turns a semicolon-separated category list into HTML with one unbreakable span per line.
        /// The cast throws if the row is of another type.
        /// </summary>
        protected override String GetAcquisitionsCategories(Object parameter0)
        {
            String re = String.Empty;
            PlanedAcquisitionsSupplierQueryResultSetModelValueNode item = (PlanedAcquisitionsSupplierQueryResultSetModelValueNode)parameter0;
            if (item.Value.Categories.HasValue)
            {
                // Every space is removed first, including spaces inside category names, so "A x;
                // B" becomes "Ax;B" and then "<span style='white-space:nowrap'>Ax</span></br><span
                // style='white-space:nowrap'>B</span>". When Categories has no value, the result
                // is an empty string.
                re = "<span style='white-space:nowrap'>" + item.Value.Categories.Value.Replace(" ", "").Replace(";", "</span></br><span style='white-space:nowrap'>") + "</span>";
            }
            return re;
        }
        /// <summary>
        /// Builds "profile label - sub-procedure description" from whichever parts are available. A
        /// row of any other type, or a row with neither part, yields "-".
        /// </summary>
        protected override String GetProcedureType(Object parameter0)
        {
            String re = null;
            if (parameter0 is AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode)
            {
                AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode item = (AlneDex.Mvc.Community.Tendering.Models.PlanedAcquisitionsSupplierQueryResultSetModelValueNode)parameter0;
                if (item != null)
                {
                    if (item.Value.PPCUniqueName.HasValue && !String.IsNullOrEmpty(item.Value.PPCUniqueName.Value))
                    {
                        // The key is "ProcedureProfile_{name}_Label". The raw PPCUniqueName is the
                        // default, so a missing translation still shows the unique name.
                        var procedureType = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            ScreenCode = String.Format("ProcedureProfile_{0}_Label", item.Value.PPCUniqueName.Value),
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.PPCUniqueName.Value)
                        };
                        if (procedureType != null && !String.IsNullOrEmpty(procedureType.Value))
                        {
                            re = procedureType.Value;
                        }
                    }

                    if (item.Value.SubProcedureTypeCode.HasValue && !String.IsNullOrEmpty(item.Value.SubProcedureTypeCode.Value))
                    {
                        // This is a service lookup per row, made only when a sub-procedure code is
                        // present. A null result or an empty description adds nothing.
                        var spt = AlneDex.Services.Community.Contracts.SupportData.SupportDataService.GetSubProcedureTypeByUniqueIdentifier(this.CurrentUserContext, item.Value.SubProcedureTypeCode.Value);
                        if (spt != null && spt.Description != null && !String.IsNullOrEmpty(spt.Description.CurrentValue))
                        {
                            if (re != null)
                            {
                                // When both parts exist they are joined with " - ", for example
                                // "Open" and "Lot" give "Open - Lot". When only the description
                                // exists, it is used alone.
                                re = String.Format("{0} - {1}", re, spt.Description.CurrentValue);
                            }
                            else
                            {
                                re = spt.Description.CurrentValue;
                            }
                        }
                    }
                }
            }
            // A null result, from an unmatched type or from empty data, is shown as a dash so the
            // cell is never blank.
            re = re ?? "-";
            return re;
        }
    }
}
