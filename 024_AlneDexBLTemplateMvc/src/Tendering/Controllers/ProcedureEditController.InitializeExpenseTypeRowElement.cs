/*
 * Overrides several element-initialization hooks of the procedure edit controller, each acting on
 * the current view model after or instead of the base initializer. The expense type and PCI code
 * overrides enable fields when the current request has SIIF integration data and the perspective
 * is not AmendmentRequest. In the two after-publish editing states, the expense type instead
 * follows the current step's property editability. The cancel-comment overrides run the base
 * initializer only when the matching comment has a value, the fourth header row is hidden when
 * present, and schedule labels get a sentence code and an associated element id built from the
 * schedule item.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using ProcedureRequestModel = AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communication;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.EventArgs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController {

        public override void InitializeExpenseTypeRowElement()
        {
            // Runs the base initializer first so the enablement values assigned below replace
            // whatever it set.
            base.InitializeExpenseTypeRowElement();
            // Each link of the chain is checked for null and HasValue, so a request without
            // integration data keeps the base result; the AmendmentRequest perspective is excluded
            // entirely.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration != null && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                // Only these two states are governed by step properties; any other state, or these
                // states when the step has no properties, falls through to full enablement below.
                if (Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue && (Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") || Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies")))
                {
                    if(Model.CurrentRequestStep!=null && Model.CurrentRequestStep.HasValue && Model.CurrentRequestStep.Value.Properties!=null && Model.CurrentRequestStep.Value.Properties.Count() > 0)
                    {
                        // Looks the property up by its fixed name; FirstOrDefault yields null when
                        // it is absent, and the early return then leaves the base enablement in
                        // place.
                        var propertyExpenseType = Model.CurrentRequestStep.Value.Properties.Value.Where(o => o.Value.Name.Value.Equals("Model_CurrentRequest_SIIFIntegration_ExpenseType")).FirstOrDefault();
                        if (propertyExpenseType == null)
                            return;

                        // An Editable wrapper without a value counts as not editable, so the field
                        // is disabled. Returning here skips the enablement below, so
                        // SIIFIntegration's own IsEnabled is not changed on this path.
                        Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.IsEnabled = propertyExpenseType.Value.Editable.HasValue ? propertyExpenseType.Value.Editable.Value.Value : false;
                        return;
                    }
                }
                // Reached for other states, or when the step has no properties; enables both the
                // integration group and its expense type.
                Model.CurrentRequest.Value.SIIFIntegration.IsEnabled = true;
                Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.IsEnabled = true;
            }
        }

        public override void InitializePCICodeValueElement()
        {
            base.InitializePCICodeValueElement();
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration != null && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                // Uses the same guard as the expense type but has no state or step check, so the
                // PCI code is enabled whenever integration data exists outside amendments.
                Model.PCICode.IsEnabled = true;
            }
        }

        public override void InitializeCancelDataExternalCommentsElement()
        {
            // Unlike the other overrides, this skips the base initializer entirely when the
            // request, its cancel data or the external comments have no value.
            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProcedureRequestCancelData.HasValue && Model.CurrentRequest.Value.ProcedureRequestCancelData.Value.ExternalComments.HasValue)
            {
                base.InitializeCancelDataExternalCommentsElement();
            }
        }
        
        public override void InitializeCancelDataInternalCommentsElement()
        {
            // Mirrors the external comments override, checking the internal comments value
            // instead.
            if (Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.ProcedureRequestCancelData.HasValue && Model.CurrentRequest.Value.ProcedureRequestCancelData.Value.InternalComments.HasValue)
            {
                base.InitializeCancelDataInternalCommentsElement();
            }
        }

        public override void InitializeHeaderTableRow4Element()
        {
            base.InitializeHeaderTableRow4Element();
            // The null check leaves nothing to do if no row element exists after base
            // initialization.
            if (_tblHeaderTableTrRow4 != null)
            {
                _tblHeaderTableTrRow4.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        public override MVCViewLabel InitializeScheduleItemLabelElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
        {
            // The base creates the label; this override only replaces its text, sentence-code
            // attribute and associated element id.
            var lb = base.InitializeScheduleItemLabelElement(parent, item, rowIdxRequestSchedule);
            string SentenceCode;
            // The screen code depends only on the step's profile name, and AddIfNew keeps it from
            // being registered twice when many schedule labels are built.
            string ScreenCode = string.Format("ProcedureProfile_{0}", CurrentStep.ProfileName);
            
            // The sentence code uses the most specific form available: the envelope index first,
            // then the request unique name, otherwise the schedule type alone.
            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                SentenceCode = string.Format("ProcedureProfile_{0}_{1}_Schedule_{2}_Phase_{3}", 
                    CurrentStep.ProfileName, 
                    Model.CurrentRequest.Value.ProfileDocUniqueName, 
                    item.Value.Type, 
                    item.Value.OpeningEnvelopeIndex.Value);
            }
            else if (!string.IsNullOrEmpty(item.Value.RequestUniqueName))
            {
                SentenceCode = string.Format("ProcedureProfile_{0}_{1}_Schedule_{2}_ConfiguredDateLabelFor_{3}", 
                    CurrentStep.ProfileName, 
                    Model.CurrentRequest.Value.ProfileDocUniqueName, 
                    item.Value.Type.ToString(), 
                    item.Value.RequestUniqueName);
            }
            else
            {

                SentenceCode = string.Format("ProcedureProfile_{0}_{1}_Schedule_{2}", 
                    CurrentStep.ProfileName, 
                    Model.CurrentRequest.Value.ProfileDocUniqueName, 
                    item.Value.Type);
            }

            // The visible text comes directly from the item, while the sentence code goes into a
            // data attribute rather than replacing the text.
            lb.Text = item.Value.Label;
            lb.Attributes["data-sentencecode"] = SentenceCode;
            IncludedScreenCodes.AddIfNew(ScreenCode);

            // Follows the same three-way choice as the sentence code. For type T, envelope index 2
            // gives dtmbT_2_txt, unique name R gives dtmbT_R_txt, and neither gives dtmbT_txt.
            string associatedElementId = "";
            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                associatedElementId = string.Format("dtmb{0}_{1}_txt", item.Value.Type.Value.ToString(), item.Value.OpeningEnvelopeIndex.Value);
            }
            else if (!string.IsNullOrEmpty(item.Value.RequestUniqueName.Value))
            {
                associatedElementId = string.Format("dtmb{0}_{1}_txt", item.Value.Type.Value.ToString(), item.Value.RequestUniqueName.Value);
            }
            else
            {
                associatedElementId = string.Format("dtmb{0}_txt", item.Value.Type.Value.ToString());
            }

            lb.AssociatedElementId = associatedElementId;

            return lb;
        }

    }
}
