/*
 * Supplies the hand-written overrides for a generated base controller of an opportunity dossier
 * work area, binding the base's abstract properties to values held in the view model and building
 * translation wrappers for labels. Element setup runs in a fixed order: profile actions, then base
 * elements, then the create-reply button visibility, the team alert, the task list and, for
 * dossiers that came from direct buyer contact, the sales contract list. Refreshing repeats that
 * setup and renders the main form. Reply state labels and award contract state labels are rebuilt
 * so their text comes from the translator, with the raw value as fallback.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.Translator.Services.Contracts.Core;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkAreaController : Generated.OpportunityDossierWorkAreaControllerGenerated
    {
        protected override StringValueWrapper EAuctionLink()
        {
            // Appends the auction request identifier to the configured base URL; a missing app
            // setting is null, which C# concatenates as empty, leaving only the identifier.
            return new StringValueWrapper(ConfigurationManager.AppSettings["EAuctionEAukceUrl"] + Model.AuctionCurrentRequestUniqueIdentifier.Value);
        }

        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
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

        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentDossier.Value;
            }
        }

        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                return _divApprovalArea;
            }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return Model.TaskApprovalModelKey;
            }
            set
            {
                // Copies only the inner value into the existing node, so anything already holding
                // Model.TaskApprovalModelKey keeps seeing the same node.
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                // A new list is built on each read, and the main form is its only element.
                return new CustomList<MVCViewElement> { _frmMainForm };
            }
        }

        public override string GetInitActionName()
        {
            return Model.InitAction.ToString();
        }

        protected override TranslatorValueWrapper GetEventTypeLabelTranslation(Object arg0)
        {
            // Any argument that is not this node type, or has no value, yields null instead of a
            // wrapper.
            ReceiptEventValueNode item = arg0 as ReceiptEventValueNode;

            if (item == null || !item.HasValue || item.Value == null)
            {
                return null;
            }

            // The screen code is the value's string behind a fixed prefix, and the default shows
            // the raw value; a value X gives the key "CommonLibrary.Vortalreceiver.ReceiptEvent.X"
            // with fallback "X".
            return new TranslatorValueWrapper()
            {
                ScreenCode = "CommonLibrary.Vortalreceiver.ReceiptEvent." + item.Value.Value.ToString(),
                ScopeCode = SentenceTypeDataContract.Form,
                DefaultValue = new StringValueWrapper(item.Value.Value.ToString())
            };
        }

        protected override TranslatorValueWrapper GetDocumentTypeLabelTranslation(Object arg0)
        {
            DocumentTypeValueNode item = arg0 as DocumentTypeValueNode;

            if (item == null || !item.HasValue || item.Value == null)
            {
                return null;
            }

            // Same scheme as the event labels, under the DocumentType prefix, so a type Y looks up
            // "CommonLibrary.Vortalreceiver.DocumentType.Y" and falls back to "Y".
            return new TranslatorValueWrapper()
            {
                ScreenCode = "CommonLibrary.Vortalreceiver.DocumentType." + item.Value.Value.ToString(),
                ScopeCode = SentenceTypeDataContract.Form,
                DefaultValue = new StringValueWrapper(item.Value.Value.ToString())
            };
        }

        public override void RefresPageElements()
        {
            // Elements are rebuilt from the current model first, so the render below reflects it;
            // the writer is disposed once rendering ends.
            InitializeElements();

            using (HtmlTextWriter output = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(output);
            }
        }

        public override void InitializeContractNoticeSelectElement()
        {
            base.InitializeContractNoticeSelectElement();

            // Set after the base has built the select, so the base's setting for the default
            // option is overridden.
            this._selContractNoticeSelect.AddDefaultOption = false;
        }

        public override void InitializeElements()
        {
            EnableDisableProfileActions();

            base.InitializeElements();

            bool canReply = false;

            // Replying is allowed only while there are no negotiation notices (no list, or a list
            // without children), the user can access the contract notice, and the create-reply
            // flag has a value equal to true.
            if (!Model.NegotiationNoticesList.HasValue || !Model.NegotiationNoticesList.Value.HasChildNodes)
            {
                if (Model.HasAccessToContractNotice.Value == true && Model.IsCreateReplyActionAvailable.HasValue == true && Model.IsCreateReplyActionAvailable.Value.Equals(true))
                {
                    canReply = true;
                }   
            }

            // The lambda captures a local computed here, so the button's visibility stays fixed
            // until the next call to InitializeElements, even if the model changes.
            this._btnCreateReply.IsVisible = new DelegateValueWrapper<bool?>(() => canReply);

            // Recomputed on every initialization from the dossier's team, the current user, the
            // profile document name and the Edit permission level.
            Model.ShowTeamAlert.Value = AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.Edit);

            InitializeTasksList();

            // The sales contract list is only initialized for this one source; for other sources
            // it is left as the base set it.
            if (Model.CurrentDossier.Value.Source.Value == OpportunitySourceDataContract.BuyerDirectContact)
            {
                InitializeSalesContractList();
            }
        }

        public override MVCViewSpan InitializeAwardWidgetContractStateElement(MVCViewElement parent, GetContractsByRequestUniqueIdentifierAndSupplierCodeQueryResultSetModelValueNode awardContractsItem, int rowIdxAwardContracts, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewSpan wakl = base.InitializeAwardWidgetContractStateElement(parent, awardContractsItem, rowIdxAwardContracts, item, rowIdxWidgets);

            // Replaces the base text with a grid translation; catalog C, document D and state S
            // give the key "ProcedureProfile_C_D_State_S", falling back to S.
            wakl.Text = new TranslatorValueWrapper()
            {
                ScreenCode = string.Format("ProcedureProfile_{0}_{1}_State_{2}", Model.CurrentPPI.Value.CatalogName.Value, awardContractsItem.Value.ProfileDocUniqueName.Value, awardContractsItem.Value.State.Value),
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Grid,
                DefaultValue = new StringValueWrapper(awardContractsItem.Value.State.Value)
            };

            return wakl;
        }

        public override MVCViewSpan InitializeReplyStateLabelElement(MVCViewElement parent, OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetModelValueNode item, int rowIdxReplyList)
        {
            MVCViewSpan label = base.InitializeReplyStateLabelElement(parent, item, rowIdxReplyList);

            // Only with total feedback active, a reply that has feedback and a non-null buyer
            // state is the label changed; otherwise the base label is returned as is.
            if (CurrentUserContext.SessionResourceProvider.TotalFeedbackIsActive == true)
            {
                if (item.Value.HasFeedback.Value.Value == true)
                {
                    IValueWrapper<string> text = null;

                    if (item.Value.BuyerState.Value != null)
                    {

                        if (item.Value.BuyerState.Value.Equals(AlneDex.CommonBusiness.Services.Contracts.Events.BuyerStateDataContract.ExternalConfirmation) && item.Value.BuyerStateExtraInfo.Value != null)
                        {
                            // Extra info is '#'-separated and its second part is a translation
                            // key; "a#K#b" has three parts, so it is replaced in the model by " ["
                            // + translation of K + "]". With two parts or fewer it is kept as is.
                            string[] eventPars = (item.Value.BuyerStateExtraInfo.Value as string).Split('#');
                            if (eventPars.Length > 2)
                            {
                                string translation = TranslatorManager.GetSentenceValue(eventPars[1], SentenceTypeDataContract.Grid);
                                item.Value.BuyerStateExtraInfo.Value = string.Format(" [{0}]", translation);
                            }
                        }

                        // The label becomes " (" + translated buyer state + extra info + ")"; a
                        // null extra info adds nothing, giving just " (state)".
                        text = new StringValueWrapper(" (" + TranslatorManager.GetSentenceValue("CommonBusiness.Events.BuyerState." + item.Value.BuyerState.Value.ToString(), SentenceTypeDataContract.Form) + item.Value.BuyerStateExtraInfo.Value + ")");
                        label.Text = text;
                    }
                }                
            }
            return label;
        }
    }
}
