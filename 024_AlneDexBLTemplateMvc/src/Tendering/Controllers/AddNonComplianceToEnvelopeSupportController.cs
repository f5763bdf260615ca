/*
 * Runs a modal dialog that adds and removes non-compliance findings on a tender inbox envelope,
 * using remote tendering service clients and writing partial HTML back to the page. Opening the
 * dialog starts an empty finding and loads the envelope's current findings. Confirming sends the
 * edited finding, appends the returned one to the model's tree, then closes the modal and notifies
 * the opener. Removal copies the posted selection into the model, asks the service to remove,
 * reloads findings, writes removal markup plus the reset edit controls, then calls the opener.
 * Changing the type re-renders a single row, and the type list drops one entry when signatures are
 * explicitly disallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class AddNonComplianceToEnvelopeSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.AddNonComplianceToEnvelopeSupportControllerGenerated
	{
        protected override ActionResult AddInternal()
        {
            // An empty finding is placed in edition before loading, so the dialog opens blank; the
            // result itself comes from the base hook.
            Model.NonComplianceInEdition.Value = new InboxEnvelopeNonComplianceModel();
            LoadNonCompliances();

            return base.AddInternal();
        }

        private void LoadNonCompliances()
        {
            using (var proxy = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                // The envelope id is read through two Value levels, so Model.SelectedEnvelopeId
                // must hold an id before this runs.
                var request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopeNonCompliancesByEnvelopeIdRequestMessage(this.CurrentUserContext)
                {
                    EnvelopeId = Model.SelectedEnvelopeId.Value.Value
                };

                var response = proxy.GetInboxEnvelopeNonCompliancesByEnvelopeId(request);

                // A null response or null query result leaves the list as an empty tree instead of
                // keeping earlier findings.
                if (response != null && response.QueryResult != null)
                {
                    if (Model.AllNonCompliances == null || Model.AllNonCompliances.Value == null)
                        Model.AllNonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
                    else
                        Model.AllNonCompliances.Value.ClearChildNodes();

                    // The tree that the adapter builds from the query result becomes the list the
                    // dialog shows.
                    Model.AllNonCompliances.Value = TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                    Model.AllNonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();
            }
        }

		protected override ActionResult RemoveNonComplianceInternal()
		{
            // All three posted values must be present; otherwise nothing is removed or rendered
            // and an empty result is returned.
            if (RemoveNonComplianceEnvelopeId != null
                && RemoveNonComplianceEnvelopeIndex != null
                && RemoveNonCompliancePhaseIndex != null
                )
            {
                // The posted selection is copied into the model first, because both the removal
                // request and the later reload read the envelope from Model.SelectedEnvelopeId.
                Model.SelectedEnvelopeId.Value = RemoveNonComplianceEnvelopeId.Value;
                Model.SelectedEnvelopeIndex.Value = RemoveNonComplianceEnvelopeIndex.Value;
                Model.SelectedPhaseIndex.Value = RemoveNonCompliancePhaseIndex.Value;

                // Removal uses the BLTemplate service client, while loading uses the Marketplace
                // client.
                using (var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveNonComplianceFromProcedureInboxEnvelopeRequestMessage(this.CurrentUserContext)
                    {
                        InboxEnvelopeId = Model.SelectedEnvelopeId.Value,
                        NonComplianceId = RemoveNonComplianceId.Value
                    };
                    var response = proxy.RemoveNonComplianceFromProcedureInboxEnvelope(request);

                    // A failed removal is reported as an error message only: the page keeps the
                    // finding and the opener is not called.
                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        Messages.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
                        {
                            Text = response.ErrorMessage,
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
                        });
                        return new EmptyResult();
                    }
                }

                // Findings are reloaded after the removal, so the list shows what the server holds
                // rather than what was requested.
                LoadNonCompliances();

                // A fresh finding carrying only the removed id and index is built so the row
                // element can be recreated with the same client id as the row being removed.
                Model.NonComplianceInEdition.Value = new InboxEnvelopeNonComplianceModel();
                Model.NonComplianceInEdition.Value.Id.Value = RemoveNonComplianceId.Value;
                // The posted index is reduced by one before use, so a posted 3 gives row index 2.
                Model.NonComplianceInEdition.Value.Index.Value = RemoveNonComplianceNonComplianceIndex.Value - 1;

                InitializeNonComplianceTypeElement();
                InitializeNotes2GenElement();
                // The row is built only for its ClientId, which tells the page which row to
                // remove.
                MVCViewTableRow removeRow = InitializeNonComplianceRowElement(null, this.Model.NonComplianceInEdition, Model.NonComplianceInEdition.Value.Index.Value.Value);

                // Output goes out in this order: the remove instruction for the row, then the type
                // select, then the notes text area.
                using (var writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRemoveElement(writer, removeRow.ClientId);
                    _selNonComplianceType.Render(writer);
                    _txaNotes2Gen.Render(writer);
                }

                // The opener's RemoveNonCompliance action on ProcedureInboxEdit is called with
                // this model's key.
                return this.CallOpenerActionFromModal("Tendering", "ProcedureInboxEdit", "RemoveNonCompliance", this.Model.ModelKey.Value, null);
            }

            return new EmptyResult();
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            using (var proxy = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.AddNonComplianceToProcedureInboxEnvelopeRequestMessage(this.CurrentUserContext)
                {
                    InboxEnvelopeId = Model.SelectedEnvelopeId.Value,
                    NonCompliance = TenderingModelsAdapter.Transform(Model.NonComplianceInEdition.Value)
                };
                var response = proxy.AddNonComplianceToProcedureInboxEnvelope(request);

                // Only a finding returned by the service is added; when none comes back the modal
                // closes without notifying the opener.
                if (response.AddedNonCompliance != null)
                {
                    // The server's copy replaces the edited one, so the model holds whatever the
                    // service stored.
                    Model.NonComplianceInEdition.Value = TenderingModelsAdapter.Transform(null, response.AddedNonCompliance);

                    // The tree is created if missing so the append below has a target.
                    if (Model.AllNonCompliances == null || Model.AllNonCompliances.Value == null)
                        Model.AllNonCompliances.Value = new NodeBase<InboxEnvelopeNonComplianceModelValueNode>();

                    Model.AllNonCompliances.Value.AddChildNode(this.Model.NonComplianceInEdition);
                }
                else
                    return CloseModal();

                return this.CloseModalAndCallOpenerAction("Tendering", "ProcedureInboxEdit", "OnNonComplianceAdded");
            }
        }
        
        protected override ActionResult NonComplianceTypeChangedInternal()
        {
            // The posted type is stored in the model before the row is initialized, and that row
            // is the only markup written back.
            Model.NonComplianceInEdition.Value.NonComplianceType.Value = NonComplianceTypeChangedNonComplianceType;
            InitializeOtherNonComplianceRowElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, _trOtherNonComplianceRow);
            }

            return new EmptyResult();
        }

        public override void InitializeNonComplianceTypeElement()
        {
            base.InitializeNonComplianceTypeElement();

            // The trimming applies only when AllowSignatures holds an explicit false; true or an
            // unset value keeps the full list.
            if (_selNonComplianceType != null && Model.AllowSignatures.HasValue)
            {
                bool? allowSignatures = Model.AllowSignatures.Value;

                // This condition is true only for a false value, since an unset value fails
                // HasValue.
                if (!(allowSignatures.GetValueOrDefault()) && allowSignatures.HasValue)
                {
                    // The entry whose value text is "InvalidSignature" is taken out of the shared
                    // type collection before the options are built.
                    Model.NonComplianceTypes.Value.RemoveChildNode(
                        Model.NonComplianceTypes.Value.FirstOrDefault(x => x.Value.ToString().Equals("InvalidSignature"))
                        );
                    // The item creator is replaced so the select is built from the trimmed
                    // collection. Each option's text is a translator entry keyed by the type name,
                    // its value is the type's integer as a string, and it is selected when it
                    // equals the edited finding's type.
                    this._selNonComplianceType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<InboxEnvelopeNonComplianceTypeValueNode, InboxEnvelopeNonComplianceTypeDataContract?>(this.Model.NonComplianceTypes, (itemNonComplianceType) =>
                    {
                        return new MVCViewOption()
                        {
                            Text = new TranslatorValueWrapper()
                            {
                                ScreenCode = "Marketplace.Tendering.InboxEnvelopeNonComplianceType." + itemNonComplianceType.Value.ToString(),
                                ScopeCode = SentenceTypeDataContract.Description,
                                DefaultValue = new StringValueWrapper(itemNonComplianceType.Value.ToString())
                            },
                            Value = new StringValueWrapper(((int)itemNonComplianceType.Value.Value).ToString()),
                            Selected = this.Model.NonComplianceInEdition.Value.NonComplianceType.HasValue && this.Model.NonComplianceInEdition.Value.NonComplianceType.Value.Equals(itemNonComplianceType.Value)
                        };
                    });
                }
            }
        }
	}
}
