/*
 * Customizes the two context menus on the annual purchasing plan edit page, one for planned
 * acquisitions and one for additional needs, and handles the actions their links post back. Each
 * menu initializer reads add and remove availability flags from the Model. If neither is available
 * it leaves the menu alone; otherwise it rebuilds the menu's links, and each link posts by Ajax to
 * an action of this controller. The remove actions check the selection, store in
 * Model.CurrentRemoveItem which kind of item is being removed, and write a confirmation dialog
 * plus a script that opens it. ConfirmRemoveAquisionNeedInternal later reads that code to choose
 * the removal, so a remove action must run before the confirm action.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <summary>
    /// Controller class for the dynamic MVC Controller AnnualPurchasingPlanEditController
    /// </summary>
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {


        /// <summary>
        /// Planned acquisitions context menu element
        /// </summary>
        public override void InitializePlannedAcquisitionsContextMenuElement()
        {
            // A flag counts as available only when the wrapper, its value and the inner nullable
            // all exist and the inner value is true. For example, a wrapper whose value is null
            // gives false, and a wrapper holding true gives true.
            bool showAddAcquisition = (Model.PPCActionAddAcquisitionAvailable == null || !Model.PPCActionAddAcquisitionAvailable.HasValue || Model.PPCActionAddAcquisitionAvailable.Value == null) ? false : Model.PPCActionAddAcquisitionAvailable.Value.Value;
            bool showRemoveAcquisition = (Model.PPCActionRemoveAcquisitionAvailable == null || !Model.PPCActionRemoveAcquisitionAvailable.HasValue || Model.PPCActionRemoveAcquisitionAvailable.Value == null) ? false : Model.PPCActionRemoveAcquisitionAvailable.Value.Value;
            // When neither action is available, the base initializer is not called and no title,
            // style or link is set here.
            if (showAddAcquisition || showRemoveAcquisition)
            {
                // The base implementation runs first so the menu field is set up before its title,
                // styles and links are replaced below.
                base.InitializePlannedAcquisitionsContextMenuElement();
                if (_cmPlannedAcquisitionsContextMenu != null)
                {
                    _cmPlannedAcquisitionsContextMenu.ButtonTitle = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.AcquisitionsNeedsOptionsMenuTitle;
                }
                // These styles are the same right-aligned menu classes that the additional needs
                // menu uses.
                _cmPlannedAcquisitionsContextMenu.CssClass = "ContextMenu ContextMenuRightAligned";
                _cmPlannedAcquisitionsContextMenu.MenuButtonCssClass = "ContextMenuButton_2";
                _cmPlannedAcquisitionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_2";
                // Clear existing Links
                _cmPlannedAcquisitionsContextMenu.Links.Clear();

                // Create a new Link Instance
                if (showAddAcquisition)
                {
                    MVCViewLink LinkAddAcquisition = new MVCViewLink();
                    LinkAddAcquisition.Id = "AddAcquisitionLink";
                    LinkAddAcquisition.Text = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.AddAcquisitionOption;

                    // Add the on Link Click trigger
                    LinkAddAcquisition.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        ActionName = "AddAcquisition",
                        UseAjax = true,
                        BlockForm = true
                    });

                    // Set the [ServiceAction] attribute
                    this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.AddAcquisition" }, LinkAddAcquisition);

                    // Add the Link to the _cmPlannedAcquisitionsContextMenu.Links collection
                    _cmPlannedAcquisitionsContextMenu.Links.Add(LinkAddAcquisition);
                }

                // The remove link is added whenever this branch runs, even when only adding is
                // available; whether it shows is decided by IsVisible below.
                MVCViewLink LinkRemoveAcquisition = new MVCViewLink();
                LinkRemoveAcquisition.Id = "RemoveAcquisitionLink";
                LinkRemoveAcquisition.Text = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.RemoveAcquisitionOption;

                // The delegate runs when visibility is queried, not here, so it reads
                // AcquisitionRemoveContextMenuVisible as it is at that moment and combines it with
                // the captured availability. For example, with add available and remove not, the
                // link exists but stays hidden.
                LinkRemoveAcquisition.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.AcquisitionRemoveContextMenuVisible.Value.Value && showRemoveAcquisition != false));

                // Add the on Link Click trigger
                LinkRemoveAcquisition.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "RemoveAcquisition",
                    UseAjax = true,
                    BlockForm = true
                });

                // Set the [ServiceAction] attribute
                this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.RemoveAcquisition" }, LinkRemoveAcquisition);

                // Add the Link to the _cmPlannedAcquisitionsContextMenu.Links collection
                _cmPlannedAcquisitionsContextMenu.Links.Add(LinkRemoveAcquisition);
            }
        }


        /// <summary>
        /// Additional needs context menu element
        /// </summary>
        public override void InitializeAdditionalNeedsContextMenuElement()
        {
            // Same availability rule as the acquisition menu: a flag is true only if every level
            // exists and the inner value is true.
            bool showAddNeed = (Model.PPCActionAddNeedAvailable == null || !Model.PPCActionAddNeedAvailable.HasValue || Model.PPCActionAddNeedAvailable.Value == null) ? false : Model.PPCActionAddNeedAvailable.Value.Value;
            bool showRemoveNeed = (Model.PPCActionRemoveNeedAvailable == null || !Model.PPCActionRemoveNeedAvailable.HasValue || Model.PPCActionRemoveNeedAvailable.Value == null) ? false : Model.PPCActionRemoveNeedAvailable.Value.Value;
            // With neither need action available, the base initializer is skipped and the menu is
            // not customized.
            if (showAddNeed || showRemoveNeed)
            {
                // Base setup comes first so the needs menu field exists before it is restyled and
                // its links are rebuilt.
                base.InitializeAdditionalNeedsContextMenuElement();
                if (_cmAdditionalNeedsContextMenu != null)
                {
                    _cmAdditionalNeedsContextMenu.ButtonTitle = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.AcquisitionsNeedsOptionsMenuTitle;
                }
                _cmAdditionalNeedsContextMenu.CssClass = "ContextMenu ContextMenuRightAligned";
                _cmAdditionalNeedsContextMenu.MenuButtonCssClass = "ContextMenuButton_2";
                _cmAdditionalNeedsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_2";
                // Clear existing Links
                _cmAdditionalNeedsContextMenu.Links.Clear();

                // Create a new Link Instance
                if (showAddNeed)
                {
                    MVCViewLink LinkAddNeeds = new MVCViewLink();
                    LinkAddNeeds.Id = "AddNeedsLink";
                    LinkAddNeeds.Text = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.AddNeedOption;

                    // Add the on Link Click trigger
                    LinkAddNeeds.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        ActionName = "AddNeed",
                        UseAjax = true,
                        BlockForm = true
                    });

                    // Set the [ServiceAction] attribute
                    this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.AddNeed" }, LinkAddNeeds);

                    // Add the Link to the _cmAdditionalNeedsContextMenu.Links collection
                    _cmAdditionalNeedsContextMenu.Links.Add(LinkAddNeeds);
                }

                // Like the acquisition menu, the remove link is always added in this branch, and
                // its visibility is left to the delegate below.
                MVCViewLink LinkRemoveNeeds = new MVCViewLink();
                LinkRemoveNeeds.Id = "RemoveNeedsLink";
                LinkRemoveNeeds.Text = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.RemoveNeedOption;

                // This is evaluated when visibility is queried, so it follows later changes to
                // NeedRemoveContextMenuVisible, ANDed with the captured showRemoveNeed.
                LinkRemoveNeeds.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.NeedRemoveContextMenuVisible.Value.Value && showRemoveNeed != false));

                // Add the on Link Click trigger
                LinkRemoveNeeds.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "RemoveNeed",
                    UseAjax = true,
                    BlockForm = true
                });

                // Set the [ServiceAction] attribute
                this.GetServiceActionConfiguration(new string[] { "AnnualPurchasingPlanEdit.RemoveNeed" }, LinkRemoveNeeds);

                // Add the Link to the _cmAdditionalNeedsContextMenu.Links collection
                _cmAdditionalNeedsContextMenu.Links.Add(LinkRemoveNeeds);
            }
        }

        /// <summary>
        /// Passes the acquisition-specific support controller, name, action and pop-up height to
        /// the shared AddAcquisitionNeed helper, which AddNeedInternal also calls with the need
        /// settings.
        /// </summary>
        protected override ActionResult AddAcquisitionInternal(FormCollection frmData)
        {
            return this.AddAcquisitionNeed(acquisitionsSupportControllerName, acquisitionsSupportName, acquisitionsActionName, acquisitionsPopUpHeight);            
        }

        protected override ActionResult RemoveAcquisitionInternal(FormCollection frmData)
        {
            // A select-all choice without a value is set to false, so the explicit selection is
            // the one checked below.
            if (Model.SelectAllAcq == null || !Model.SelectAllAcq.HasValue)
                Model.SelectAllAcq.Value = false;

            // With select-all on, the acquisitions search result must hold at least one node.
            // Otherwise the explicitly selected acquisitions must.
            if (Model.SelectAllAcq.Value.Value && Model.SelectAllAcq.Value.HasValue)
            {
                // A missing result, a null value or zero child nodes all count as an empty
                // selection.
                if ((Model.AcquisitionsSearchResult == null) || (Model.AcquisitionsSearchResult.Value == null) || (Model.AcquisitionsSearchResult.Value.ChildNodesCount == 0))
                {
                    // On an empty selection only the error message is shown; no dialog is rendered
                    // and CurrentRemoveItem is left unchanged.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.SelectAcquisition.Value);
                    return new EmptyResult();
                }
            }
            else if (!Model.SelectAllAcq.Value.Value && Model.SelectAllAcq.Value.HasValue)
            {
                if ((Model.SelectedAcquistions == null) || (Model.SelectedAcquistions.Value == null) || (Model.SelectedAcquistions.Value.ChildNodesCount == 0))
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.SelectAcquisition.Value);
                    return new EmptyResult();
                }
            }

            // The confirmation text and the removal kind are stored in the Model before the dialog
            // is initialized, so the dialog and the later confirm action both see them.
            Model.CurrentRemoveItemDescription.Value = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.RemoveAcquisitionConfirmMsg.Value;

            // ConfirmRemoveAquisionNeedInternal uses this code to choose the acquisition removal.
            Model.CurrentRemoveItem.Value = 1; // 1 means acquisition remove
            // The dialog is initialized from the Model values just set, and this must happen
            // before it is rendered.
            this.InitializeConfirmDialogElement();

            // Render
            using (var writer = this.CreateHtmlTextWriter())
            {
                // The dialog markup is written through the HTML writer; the action itself returns
                // an empty result.
                _mdboxConfirmDialog.Render(writer);
            }

            // The new button is stored in the confirm-remove field and serves as the element the
            // open-dialog trigger is rendered for.
            _btnConfirmRemove = new MVCViewButton()
            {
                Controller = this
            };
            //openModalDialog event
            MVCViewElement element = _btnConfirmRemove;
            // This trigger opens the modal dialog with the id set below.
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger();
            trigger.ModalDialogId = "mdboxConfirmDialog";

            using (var writer = this.CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                // The trigger output is wrapped in a script element, so it reaches the browser as
                // script that opens the confirmation dialog right after the dialog markup.
                trigger.Render(element, writer, "");
                writer.Write("</script>");
            }
            // Everything the client needs was already written through the two writers, so no view
            // is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Same shared helper as AddAcquisitionInternal, called with the need-specific support
        /// controller, name, action and pop-up height.
        /// </summary>
        protected override ActionResult AddNeedInternal(FormCollection frmData)
        {
            return this.AddAcquisitionNeed(needsSupportControllerName, needsSupportName, needsActionName, needsPopUpHeight);
        }

        protected override ActionResult RemoveNeedInternal(FormCollection frmData)
        {
            // Mirrors the acquisition removal: a select-all choice without a value is set to false
            // so the explicit need selection is checked.
            if (Model.SelectAllNeed == null || !Model.SelectAllNeed.HasValue)
                Model.SelectAllNeed.Value = false;

            // With select-all on, the needs search result must have child nodes. Otherwise
            // SelectedNeeds must.
            if (Model.SelectAllNeed.Value.Value && Model.SelectAllNeed.Value.HasValue)
            {
                if ((Model.NeedsSearchResult == null) || (Model.NeedsSearchResult.Value == null) || (Model.NeedsSearchResult.Value.ChildNodesCount == 0))
                {
                    // An empty need selection shows the select-need error and stops before any
                    // dialog is rendered.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.SelectNeed.Value);
                    return new EmptyResult();
                }
            }
            else if (!Model.SelectAllNeed.Value.Value && Model.SelectAllNeed.Value.HasValue)
            {
                if ((Model.SelectedNeeds == null) || (Model.SelectedNeeds.Value == null) || (Model.SelectedNeeds.Value.ChildNodesCount == 0))
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.SelectNeed.Value);
                    return new EmptyResult();
                }
            }

            // The need confirmation text replaces whatever text an earlier acquisition removal
            // left in the Model.
            Model.CurrentRemoveItemDescription.Value = Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.RemoveNeedConfirmMsg.Value;

            // Code 2 makes ConfirmRemoveAquisionNeedInternal call ConfirmRemoveNeed.
            Model.CurrentRemoveItem.Value = 2; // 2 means need remove
            this.InitializeConfirmDialogElement();

            // Render
            using (var writer = this.CreateHtmlTextWriter())
            {
                // The same confirm dialog used for acquisitions is rendered with the need text.
                _mdboxConfirmDialog.Render(writer);
            }

            _btnConfirmRemove = new MVCViewButton()
            {
                Controller = this
            };
            //openModalDialog event
            MVCViewElement element = _btnConfirmRemove;
            // This trigger opens the same modal dialog id that the acquisition removal uses.
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger();
            trigger.ModalDialogId = "mdboxConfirmDialog";

            using (var writer = this.CreateHtmlTextWriter())
            {
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                // The trigger is rendered inside a script element so the browser runs it and opens
                // the confirmation dialog.
                trigger.Render(element, writer, "");
                writer.Write("</script>");
            }
            // As with acquisitions, the output has already gone through the writers, so the result
            // is empty.
            return new EmptyResult();
        }

        /// <summary>
        /// Runs when the user confirms the dialog and dispatches on the code stored by the last
        /// remove action: 1 removes acquisitions, 2 removes needs.
        /// </summary>
        protected override ActionResult ConfirmRemoveAquisionNeedInternal(FormCollection frmData)
        {
            // Code 1 was stored by RemoveAcquisitionInternal.
            if (Model.CurrentRemoveItem.Value == 1 && Model.CurrentRemoveItem.HasValue)
            {
                this.ConfirmRemoveAquision();
            }
            else if (Model.CurrentRemoveItem.Value == 2 && Model.CurrentRemoveItem.HasValue)
            {
                // Code 2 was stored by RemoveNeedInternal.
                this.ConfirmRemoveNeed();
            }
            // Any other value of CurrentRemoveItem removes nothing, and an empty result is still
            // returned.
            return new EmptyResult();
        }
    }
}
