/*
 * Customizes the generated procedure reply edit controller by overriding its element
 * initialization hooks. The options menu and its toolbar copy both get the same styling and the
 * same print and export-all links. When a reply is viewed, the post-it header is styled and the
 * state label takes a class chosen from the reply state. After elements are built, the reply's
 * price list import state can lock steps, hide the update buttons or post an error, and the
 * telematic register fieldset is shown or hidden. Before elements are built, an importing price
 * list clears the current step's option nodes, and the step's profile screen code is registered.
 * After model binding, the model's ContractNoticePPI is passed to FillCurrentProcessCodeBuyerSide.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Methods
        /// <summary />
        public override void InitializeOptionsContextMenuElement()
        {
            // Both base initializers run before the assignments below, so the title and classes
            // set here replace any values the base gave the same properties.
            base.InitializeOptionsContextMenuElement();
            base.InitializeToolBarPlaceHolderOptionsContextMenuElement();

            // The main menu and its toolbar copy receive identical title and classes so the two
            // renderings look alike.
            this._cmOptionsContextMenu.ButtonTitle = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            this._cmOptionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            this._cmOptionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            this._cmOptionsContextMenu.MenuButtonCssClass = "btn btn-secondary btn-sm ContextMenuButton_6";
            this._cmOptionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";
            this._tbToolBarPlaceHolderCmOptionsContextMenu.ButtonTitle = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            this._tbToolBarPlaceHolderCmOptionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            this._tbToolBarPlaceHolderCmOptionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            this._tbToolBarPlaceHolderCmOptionsContextMenu.MenuButtonCssClass = "btn btn-secondary btn-sm ContextMenuButton_6";
            this._tbToolBarPlaceHolderCmOptionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // One link instance is added to both menus, so a later change to it shows in both.
            MVCViewLink print = new MVCViewLink(null);
            print.Id = "Print";
            print.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureReplyEditPrintAll;
            
            // Print calls its action through an Ajax GET with the form blocked, and the area and
            // controller are fixed strings.
            print.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "ProcedureReplyEdit",
                ActionName = "Print",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
            });
            this._cmOptionsContextMenu.Links.Add(print);
            this._tbToolBarPlaceHolderCmOptionsContextMenu.Links.Add(print);

            MVCViewLink export = new MVCViewLink(null);
            export.Id = "exportAll";
            export.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureReplyEditExportAll;
            // Export posts back with the form submitted, because BypassFormSubmit is false. It
            // takes the area and controller from this controller rather than from fixed strings.
            export.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "ExportAll",
                UseAjax = true,
                BlockForm = true
            });
            this._cmOptionsContextMenu.Links.Add(export);
            this._tbToolBarPlaceHolderCmOptionsContextMenu.Links.Add(export);

            // Only the main menu is hidden when it has no links. The toolbar copy gets no such
            // check.
            if (this._cmOptionsContextMenu.Links == null || (this._cmOptionsContextMenu.Links != null && this._cmOptionsContextMenu.Links.Count == 0))
            {
                this._cmOptionsContextMenu.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// Initializes the post-it container element
        /// </summary>
        public override void InitializePostItContainerElement()
        {
            base.InitializePostItContainerElement();

            // Header styling applies only in the ViewReply perspective. Other perspectives keep
            // whatever the base initializer set.
            if (this.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
            {
                // The state label is restyled only when a reply with a known base state is
                // present.
                if (this.Model.CurrentReply.HasValue && this.Model.CurrentReply != null && this.Model.CurrentReply.Value.BaseState.HasValue)
                {
                    AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract? currentState = this.Model.CurrentReply.Value.BaseState.Value;
                    if (currentState.HasValue)
                    {
                        // The state class is combined with text modifiers. For example, CANCELED
                        // gives STATE_PROCEDUREREPLY_CANCELED_CSS followed by " Bold Italic
                        // UpperCase".
                        this._spnStateLabel.CssClass = this.GetReplyStateCssClass(currentState.Value) + " Bold Italic UpperCase";
                    }
                }

                // These post-it classes are set in ViewReply even when no reply state is known.
                this._divPostItContainer.CssClass = "GreyPostIt Padding5";
                this._spnRequestReference.CssClass = "White Bold";
                this._spnRequestTitle.CssClass = "Grey_5 Bold";
                this._spnOpportunityType.CssClass = "Grey_5 Bold";
            }
        }

        /// <summary>
        /// Maps a reply state to one of three CSS constants. PREPARED gives the submitted class,
        /// CANCELED gives the canceled class, and every other state, including values not listed,
        /// gives the default class.
        /// </summary>
        private string GetReplyStateCssClass(AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract replyStateDataContract)
        {
            switch (replyStateDataContract)
            {
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.REGISTERED:
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.IN_SAVE_PENDING:
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.PREPARA:
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.SAVED:
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.SUBMITTED:
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.SENT:
                    return STATE_PROCEDUREREPLY_DEFAULT_CSS;
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.PREPARED:
                    return STATE_PROCEDUREREPLY_SUBMITTED_CSS;
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.COANCELLATION_PENDING:
                    return STATE_PROCEDUREREPLY_DEFAULT_CSS;
                case AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.CANCELED:
                    return STATE_PROCEDUREREPLY_CANCELED_CSS;
                case ReplyStateDataContract.UNREGISTERED:
                    return STATE_PROCEDUREREPLY_DEFAULT_CSS;
                default:
                    return STATE_PROCEDUREREPLY_DEFAULT_CSS;
            }
        }

        /// <summary>
        /// Method that executes after the initialization gets called
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();

            // The fieldset is shown only when the flag has a value, the perspective is ViewReply,
            // and the flag is true. Every other case hides it. For example, a true flag in any
            // other perspective still hides it.
            if (this.Model.ShowTelematicRegisterInfo.HasValue)
            {
                bool? showTelematicRegisterInfo = this.Model.ShowTelematicRegisterInfo.Value;
                if (showTelematicRegisterInfo.HasValue && this.Model.CurrentPerspective == ProcedureReplyEditPerspectiveEnum.ViewReply)
                {
                    this._fdsTelematicRegisterInfo.IsVisible = new BooleanValueWrapper(showTelematicRegisterInfo.Value);
                }
                else
                {
                    this._fdsTelematicRegisterInfo.IsVisible = new BooleanValueWrapper(false);
                }
            }
            else
            {
                this._fdsTelematicRegisterInfo.IsVisible = new BooleanValueWrapper(false);
            }

            // PriceListState
            if (this.Model.CurrentReply.Value.PriceListImportState.HasValue)
            {
                ReplyPriceListImportStateDataContract? priceListImportState = this.Model.CurrentReply.Value.PriceListImportState.Value;
                if (priceListImportState.HasValue)
                {
                    if (this.Model.CurrentReply.Value.PriceListImportState.Value == ReplyPriceListImportStateDataContract.IMPORTING)
                    {
                        this._stpQuestionnaireStep.IsLocked = true;
                        this._stpEnvelopes.IsLocked = true;
                        this._stpAmendments.IsLocked = true;
                        this._stpLots.IsLocked = true;

                        // Both update buttons are hidden, but only when the toolbar button exists;
                        // the main button is not checked separately.
                        if (this._tbToolBarPlaceHolderBtnUpdateButton != null)
                        {
                            this._btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                            this._tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
                        }
                    }
                }
            }

            // A failed price list import adds an error message to the panel. The steps stay
            // unlocked, because the lock above applies only to IMPORTING.
            if (this.Model.CurrentReply.Value.PriceListImportState.HasValue)
            {
                ReplyPriceListImportStateDataContract? priceListImportState = this.Model.CurrentReply.Value.PriceListImportState.Value;
                if (priceListImportState.HasValue)
                {
                    if (this.Model.CurrentReply.Value.PriceListImportState.Value == ReplyPriceListImportStateDataContract.IMPORT_ERR)
                    {
                        this.AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.PriceListQuestionImportError.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Method called before initializing BI.View controllers elements
        /// </summary>
        public override void OnBeforeInitializeElements()
        {
            // This hook runs before the elements are built, so clearing the step options here
            // affects what the later initialization works from.
            base.OnBeforeInitializeElements();

            if (this.Model.CurrentReply.Value.PriceListImportState.HasValue)
            {
                ReplyPriceListImportStateDataContract? priceListImportState = this.Model.CurrentReply.Value.PriceListImportState.Value;
                if (priceListImportState.HasValue)
                {
                    if (this.Model.CurrentReply.Value.PriceListImportState.Value == ReplyPriceListImportStateDataContract.IMPORTING)
                    {
                        // During an import, the current step's option nodes are cleared when a
                        // current step exists.
                        if (this.CurrentStep != null)
                        {
                            this.CurrentStep.Options.Value.ClearChildNodes();
                        }
                    }
                }
            }

            if (this.CurrentStep != null)
            {
                // AddIfNew keeps the list free of duplicates if this hook runs more than once. For
                // example, a step whose ProfileName is "Lots" adds "ProcedureProfile.Lots".
                this.IncludedScreenCodes.AddIfNew(string.Format("ProcedureProfile.{0}", this.CurrentStep.ProfileName));
            }
        }

        /// <summary>
        /// Called after model binds
        /// </summary>
        public override void OnAfterModelBinds()
        {
            // Base binding completes first, so the model's ContractNoticePPI holds the bound value
            // when it is passed on.
            base.OnAfterModelBinds();
            this.FillCurrentProcessCodeBuyerSide(this.Model.ContractNoticePPI);
        }
        #endregion
    }
}
