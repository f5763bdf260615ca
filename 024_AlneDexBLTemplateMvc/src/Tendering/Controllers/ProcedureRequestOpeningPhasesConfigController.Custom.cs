/*
 * Custom behaviour for the opening-phases configuration page of a procedure request. The add,
 * update, remove and envelope-selection handlers each rebuild one view element from the model and
 * write it as an HTML fragment through CreateHtmlTextWriter, then return EmptyResult. Removal and
 * HideRemovedEnvelopes call the tendering service, and HideRemovedEnvelopes reloads Model.Phases
 * before re-rendering the phases repeater. Titles are translated by splitting labels on '#' into
 * prefix, translation key, fallback and suffix. The remaining overrides map step, document and
 * approval hooks onto the model or disable them.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureRequestOpeningPhasesConfigController : ProcedureRequestOpeningPhasesConfigControllerGenerated
    {
        protected override ActionResult OnPhaseAddedInternal()
        {
            // A positive index appends a single row after the last rendered phase. Otherwise the
            // phase list is rebuilt with this phase alone and the whole repeater container is
            // redrawn.
            if (Model.PhaseInEdition.Value.Index.Value.Value > 0)
            {
                // Example: with LastPhaseIndex 2, the new row gets index 3 and is inserted after
                // the element built for index 2.
                MVCViewTable phaseItem = InitializePhaseItemElement(null, Model.PhaseInEdition, Model.LastPhaseIndex.Value.Value + 1);
                // This element is only built so its ClientId can locate the insertion point; it is
                // never rendered itself.
                MVCViewTable lastPhaseItem = InitializePhaseItemElement(null, Model.PhaseInEdition, Model.LastPhaseIndex.Value.Value);

                using (var writer = CreateHtmlTextWriter())
                    WriteAddElementAfter("#" + lastPhaseItem.ClientId, phaseItem, writer);
            }
            else
            {
                // Any phases already held in the model are discarded here.
                Model.Phases.Value = new NodeBase<OpeningPhaseConfigModelValueNode>();

                Model.Phases.Value.AddChildNode(new OpeningPhaseConfigModelValueNode(Model.PhaseInEdition.Value));

                InitializePhasesRepeaterContainerElement();

                using (var writer = CreateHtmlTextWriter())
                    WriteCell(cell: _tdPhasesRepeaterContainer, writer: writer);
            }
            // The counter is advanced on both branches after rendering, so the next added phase is
            // placed after this one.
            Model.LastPhaseIndex.Value = Model.LastPhaseIndex.Value.Value + 1;
            return new EmptyResult();
        }

        protected override ActionResult OnPhaseUpdatedInternal()
        {
            // Only the title table of the edited phase is re-rendered, keyed by the phase's own
            // index.
            MVCViewTable phaseTitleTable = InitializePhaseTitleTableElement(null, Model.PhaseInEdition, Model.PhaseInEdition.Value.Index.Value.Value);
            using (var writer = CreateHtmlTextWriter())
                phaseTitleTable.Render(writer);
            return new EmptyResult();
        }
    

        protected override ActionResult RemovePhaseInternal()
        {
            // The service client is disposed when the using block ends, whether or not the call
            // succeeds.
            using (var request = new Services.Contracts.Tendering.TenderingServiceClient())
            {
               
                var message = new Services.Contracts.Tendering.RemovePhaseFromRequestRequestMessage(CurrentUserContext)
                {
                    PhaseId = RemovePhasePhaseId.Value,
                    RequestId = Model.RequestId.Value.Value
                };

                var result = request.RemovePhaseFromRequest(message);

                // On failure nothing is written and the client receives an empty response.
                if(result.Success)
                {
                    // A stub node carrying only the removed phase's id and index is enough to
                    // rebuild an element with the same identity.
                    var phase = new OpeningPhaseConfigModelValueNode();
                    phase.Value = new OpeningPhaseConfigModel();
                    phase.Value.Id.Value = RemovePhasePhaseId;
                    phase.Value.Index.Value = RemovePhasePhaseIndex.Value;

                    MVCViewTable phaseItemElement = InitializePhaseItemElement(null, phase, RemovePhasePhaseIndex.Value);
                    // Rendering it hidden lets the client replace the existing row with an
                    // invisible copy.
                    phaseItemElement.IsVisible = BooleanValueWrapper.FALSE;

                    using (var writer = CreateHtmlTextWriter())
                        phaseItemElement.Render(writer);
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult OnEnvelopesSelectedForPhaseInternal()
        {
            MVCViewGrid contentList = InitializeContentListElement(null, Model.PhaseInEdition, Model.PhaseInEdition.Value.Index.Value.Value);
            using (var writer = CreateHtmlTextWriter())
                contentList.Render(writer);
            return new EmptyResult();
        }
        /// <summary>
        /// Reloads the phases from the service and re-renders the repeater. Nothing happens when
        /// Model or the service response is null.
        /// </summary>
        public void HideRemovedEnvelopes()
        {
            if (Model != null)
            {
                using (var request = new Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var message = new Services.Contracts.Tendering.InitProcedureRequestOpeningPhasesConfigModelRequestMessage(CurrentUserContext)
                    {
                        RequestId = Model.RequestId.Value.Value
                    };
                    var response = request.InitProcedureRequestOpeningPhasesConfigModel(message);
                    if (response != null)
                    {

                        Model.Phases.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.Phases);
                        // The container is only initialised here if no earlier step has created
                        // it.
                        if (_tdPhasesRepeaterContainer == null)
                        {
                            InitializePhasesRepeaterContainerElement();
                        }

                        using (var writer = CreateHtmlTextWriter())
                            WriteCell(cell: _tdPhasesRepeaterContainer, writer: writer);
                    }

                }
            }
        }

        /// <summary>
        /// Example: "Pre#key#Fallback#Post" becomes "Pre" plus the translation of "key", or "Pre"
        /// plus "Fallback" if no translation is found, followed by "Post". A value with '#' but
        /// fewer than three fields becomes empty. The node is overwritten with the result, so later
        /// calls only re-translate it if the result still contains '#'.
        /// </summary>
        protected override StringValueWrapper TranslateEnvelopeTitle(dynamic arg0)
        {
            StringValueNode tag = arg0;
            if (tag.Value.Contains("#"))
            {
                String str = String.Empty;
                var fields = tag.Value.Split('#');
                if (fields.Length > 2)
                {
                    var value = TranslatorManager.GetSentenceValue(fields[1], SentenceTypeDataContract.SERVICE);
                    str = fields[0] + (value ?? fields[2]);
                    if (fields.Length > 3)
                        str += fields[3];
                }
                tag.Value = str;
            }
            return tag.Value;
        }

        /// <summary>
        /// Same prefix#key#fallback#suffix rule as envelope titles, but the result is cached in
        /// TranslatedLabel and only computed while it is empty. A label without "#" is kept as is;
        /// a label containing "#" with fewer than three fields yields an empty string, which is
        /// recomputed on every call.
        /// </summary>
        protected override StringValueWrapper TranslatePhaseTitle(dynamic arg0)
        {
            OpeningPhaseConfigModelValueNode tag = arg0;
            if (string.IsNullOrEmpty(tag.Value.TranslatedLabel.Value))
            {
                string str = tag.Value.Label.Value.Contains("#") ? String.Empty : tag.Value.Label.Value;

                var fields = tag.Value.Label.Value.Split('#');
                if (fields.Length > 2)
                {
                    var value = TranslatorManager.GetSentenceValue(fields[1], SentenceTypeDataContract.SERVICE);
                    str = fields[0] + (value ?? fields[2]);
                    if (fields.Length > 3)
                        str += fields[3];
                }
                tag.Value.TranslatedLabel.Value = str;
            }
            return tag.Value.TranslatedLabel.Value;
        }

        /// <summary>
        /// The current step is stored in the model rather than on the controller.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // An amendment, when present, takes precedence over the underlying request.
                if (Model.CurrentAmendment.HasValue)
                    return Model.CurrentAmendment.Value;
                else
                    return Model.CurrentRequest.Value;
            }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                // Returning null means this page has no approval area.
                return null;
            }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return null;
            }
            // Assigned values are discarded, so the getter always yields null.
            set
            {
            }
        }

        public override string GetInitActionName()
        {
            // The action name comes from the string form of Model.InitAction.
            return Model.InitAction.ToString();
        }

        /// <summary>
        /// Rebuilds the whole render element from the current model and writes it out in one
        /// fragment.
        /// </summary>
        public override void RefresPageElements()
        {
            InitializeRenderElementElement();

            using (var writer = CreateHtmlTextWriter())
                _tblRenderElement.Render(writer);
        }
    }
}
