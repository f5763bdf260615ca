/*
 * Validates a procedure request's schedule and adjusts its edit model around the base controller.
 * ValidateProcedureRequestDatesDefinedInPast walks the schedule entries, looks up the matching
 * date property on the current request, flags any past dates as invalid and returns a singular or
 * plural message, or null if none are past. FillInitModelRequestMessage sets the amendment flag on
 * the init request from the model's init action. The Initialize overrides first run the base
 * initializer, then re-enable the integration node and, in two of them, one of its sub-nodes, but
 * only when the request's state is neither "InEditionAfterPublish" nor
 * "InEditionAfterClosedForReplies" and the perspective is not AmendmentRequest.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Archive.Client.Exceptions;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Works in two passes: the first collects the request properties named by the schedule's
        /// date types, and the second counts those holding a past value. Besides the message it
        /// returns, it sets IsValid to false on each past node, so the caller receives the message
        /// while the invalid nodes are already marked on the model.
        /// </summary>
        private string ValidateProcedureRequestDatesDefinedInPast()
        {
            string ret = null;
            List<INode> invalidBarriers = new List<INode>();

            // The foreach casts each schedule child to RequestDateModelValueNode, so a child of
            // any other type throws InvalidCastException.
            foreach (RequestDateModelValueNode date in Model.CurrentRequest.Value.Schedule.Value.ChildNodes)
            {
                if(date.Value.Type.HasValue && date.Value.Type.Value != null)
                {
                    // The date type's enum name is used as the property name on the request. A
                    // result that is not a DateTimeValueNode makes the cast throw; a null result
                    // stays null and is filtered out below.
                    DateTimeValueNode dateTimeValueNode = (DateTimeValueNode)Model.CurrentRequest.Value.TryGetPropertyValue(date.Value.Type.Value.ToString());

                    // Inquiry take-location and inquiry effective dates are left out of the check,
                    // so they may lie in the past without error.
                    if (dateTimeValueNode != null && date.Value.Type.Value != DateTypeDataContract.InquiryTakeLocationDate && date.Value.Type.Value != DateTypeDataContract.InquiryEffectiveDate)
                    {
                        invalidBarriers.Add(dateTimeValueNode);
                    }
                }
            }

            if (invalidBarriers != null && invalidBarriers.Count > 0)
            {
                int invalidDatesCount = 0;

                foreach (DateTimeValueNode date in invalidBarriers)
                {
                    // Nodes without a value, or holding a null date, are skipped. The comparison
                    // with DateTime.UtcNow looks only at the ticks, not at DateTime.Kind.
                    if (date.HasValue && date.Value.HasValue && date.Value.Value < DateTime.UtcNow)
                    {
                        invalidDatesCount++;
                        // Only failing nodes are touched; a date that passes keeps whatever
                        // IsValid state it already had.
                        date.IsValid = false;
                    }
                }

                if (invalidDatesCount > 0)
                {
                    // The wording follows the count: for example, one past date gives the singular
                    // message and three give the plural one.
                    if (invalidDatesCount == 1)
                    {
                        // The configured text is used when it has a value; otherwise the message's
                        // default text is used. The same rule applies to the plural message.
                        ret = TenderingMessages.PublishRequestDateDefinedInPast.HasValue ? TenderingMessages.PublishRequestDateDefinedInPast.Value : TenderingMessages.PublishRequestDateDefinedInPast.DefaultValue.Value;
                    }
                    else
                    {
                        ret = TenderingMessages.PublishRequestDatesDefinedInPast.HasValue ? TenderingMessages.PublishRequestDatesDefinedInPast.Value : TenderingMessages.PublishRequestDatesDefinedInPast.DefaultValue.Value;
                    }
                }
            }

            return ret;
        }

        ///<inheritdoc />
        protected override void FillInitModelRequestMessage(InitProcedureEditModelRequestMessage req)
        {
            // The flag is assigned in both branches, so the request never keeps an earlier value,
            // and it is set before the base implementation fills the rest of the message.
            if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                req.InAmendmentMode = true;
            }
            else
            {
                req.InAmendmentMode = false;
            }

            base.FillInitModelRequestMessage(req);
        }

        public override void InitializeCDPBalanceTextboxElement()
        {
            // The base initializer runs first, so the lines below can only turn the integration
            // node on. When the condition fails, the base's enabled state stands.
            base.InitializeCDPBalanceTextboxElement();

            // The checks short-circuit in order, so each node is tested for null and for having a
            // value before anything under it is read. The two state strings and the
            // amendment-request perspective block the re-enabling.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration != null && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies")
                && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                Model.CurrentRequest.Value.SIIFIntegration.IsEnabled = true;
            }
        }

        public override void InitializeVigenciaFuturaBalanceTextboxElement()
        {
            base.InitializeVigenciaFuturaBalanceTextboxElement();

            // Same guard as the previous method. It re-enables only the integration node itself.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration != null && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies")
                && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                Model.CurrentRequest.Value.SIIFIntegration.IsEnabled = true;
            }
        }

        public override void InitializeFrameworkAgreementRowElement()
        {
            base.InitializeFrameworkAgreementRowElement();

            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration != null && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies")
                && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                Model.CurrentRequest.Value.SIIFIntegration.IsEnabled = true;
                // The sub-node is reached through SIIFIntegration.Value, which the guard above has
                // already checked with HasValue.
                Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement.IsEnabled = true;
            }
        }

        public override void InitializeBudgetOriginRowElement()
        {
            base.InitializeBudgetOriginRowElement();
            // Same conditions as the other overrides in a different order. SIIFIntegration is
            // still null-checked before its HasValue is read, so evaluation stays safe from a null
            // reference there.
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue && Model.CurrentRequest.Value.SIIFIntegration != null && Model.CurrentRequest.Value.State != null && Model.CurrentRequest.Value.State.HasValue && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterPublish") && !Model.CurrentRequest.Value.State.Value.Equals("InEditionAfterClosedForReplies")
                && Model.CurrentRequest.Value.SIIFIntegration.HasValue && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                Model.CurrentRequest.Value.SIIFIntegration.IsEnabled = true;
                // Along with the integration node, only the BudgetOrigin sub-node is enabled here.
                Model.CurrentRequest.Value.SIIFIntegration.Value.BudgetOrigin.IsEnabled = true;
            }
        }
    }
}
