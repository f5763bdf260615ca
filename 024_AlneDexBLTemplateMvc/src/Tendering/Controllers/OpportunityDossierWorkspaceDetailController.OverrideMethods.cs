/*
 * Customizes three generated initializers of the opportunity dossier workspace detail controller.
 * Each override calls its base initializer first and then adjusts the result from the current
 * Model. The contract notice menu gets a link for every other notice, and each link reloads the
 * detail through an Ajax action. The show-interest menu gets interested and not-interested links
 * that open popups, and it is disabled for companies that may not reply. The common area
 * initializer copies folder codes and the reply document name into model fields.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceDetailController : OpportunityDossierWorkspaceDetailControllerGenerated
    {
        #region Override Methods


        #region ContractNotice Context Menu Initialize

        /// <summary>
        /// Builds the contract notice switcher, with one link per notice other than the one
        /// currently selected.
        /// </summary>
        public override void InitializeContractNoticeContextMenuElement()
        {
            // The base initializer runs first, so the CSS classes and links set below are applied
            // on top of what it sets.
            base.InitializeContractNoticeContextMenuElement();

            this._cmContractNoticeContextMenu.MenuButtonCssClass = "ContextMenuButtonWithGrayArrow_2";
            this._cmContractNoticeContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_3";


            // Add other context options only if exist more then one contract notice
            if (this.Model.ContractNoticeRefList.HasValue && this.Model.ContractNoticeRefList.Value.ChildNodesCount > 1)
            {

                // Any notice whose identifier matches the selected one is skipped. With notices A,
                // B and C and B selected, the menu gets links for A and C only.
                foreach (ContractNoticeRefModelValueNode value in this.Model.ContractNoticeRefList.Value)
                {
                    if (value.Value.UniqueIdentifier.Value != this.Model.SelectedContractNoticeUniqueIdentifier.Value)
                    {
                        var lnkContextItem = new MVCViewLink((string)null);
                        lnkContextItem.Text = value.Value.RequestReference;

                        var lnkTrigger = lnkContextItem.OnClick;

                        // Clicking a link sends an Ajax GET to RefreshFullDetail with the dossier
                        // identifier and the clicked notice's identifier, and blocks the form
                        // while it runs.
                        var actionTrigger = new MVCViewElementCallActionTrigger()
                        {
                            AreaName = "Tendering",
                            ControllerName = "OpportunityDossierWorkspaceDetail",
                            ActionName = "RefreshFullDetail",
                            UseAjax = true,
                            BlockForm = true,
                            Method = System.Web.Mvc.HttpVerbs.Get,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                new MVCViewArgument() { Name = "OpportunityDossierUniqueIdentifier", Value = this.Model.OpportunityDossierUniqueIdentifier },
                                new MVCViewArgument() { Name = "ContractNoticeUniqueIdentifier", Value = value.Value.UniqueIdentifier }
                            }),
                        };
                        lnkTrigger.Add(actionTrigger);

                        this._cmContractNoticeContextMenu.Links.Add(lnkContextItem);
                    }
                }

            }
        }

        #endregion

        #region I'm interested! Context Menu Initialize

        /// <summary>
        /// Builds the interest menu with two popup links and then applies the small-company
        /// restriction, which can disable the whole menu.
        /// </summary>
        public override void InitializeShowInterestContextMenuElement()
        {
            base.InitializeShowInterestContextMenuElement();

            this._cmShowInterestContextMenu.MenuButtonCssClass = "FenlalioShowInterestButton";
            this._cmShowInterestContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_3";

            this._cmShowInterestContextMenu.Title = new StringValueWrapper(Helpers.BusinessLineSentences.TenderingMessages.InterestContextMenuTitle.Value);
            this._cmShowInterestContextMenu.ButtonTitle = new StringValueWrapper(Helpers.BusinessLineSentences.TenderingMessages.InterestContextMenuTitle.Value);

            // The work area screen code is registered on the parent controller when there is one,
            // and on this controller otherwise. The link identifiers below start with that same
            // code.
            if (this.ParentController != null)
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierWorkArea");
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.OpportunityDossierWorkArea");

            }


            #region Im interested! Context

            var lnkImInterested = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.btnImInterestedGen");
            lnkImInterested.CssClass = "ContextMenuItemsContainerWithCheckIcon";

            lnkImInterested.Text = new StringValueWrapper("I'm interested!");
            var imInterestedOpenShowRequestInterestedPopUp = lnkImInterested.OnClick;
            // This Ajax GET passes no arguments, so the popup action must work out the dossier
            // from its own state.
            var actionTriggerimInterestedOpenShowRequestInterestedPopUp = new MVCViewElementCallActionTrigger()
            {

                AreaName = "Tendering",
                ControllerName = "OpportunityDossierWorkspaceDetail",
                ActionName = "OpenShowRequestInterestedPopUp",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get
            };
            imInterestedOpenShowRequestInterestedPopUp.Add(actionTriggerimInterestedOpenShowRequestInterestedPopUp);


            this._cmShowInterestContextMenu.Links.Add(lnkImInterested);

            #endregion

            #region Im not interested! Context

            var lnkImNotInterestedReply = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.btnImNotInterestedGen");
            lnkImNotInterestedReply.CssClass = "ContextMenuItemsContainerWithErrorIcon";

            lnkImNotInterestedReply.Text = new StringValueWrapper("I'm not interested!");
            var imNotInterestedOpenShowRequestNotInterestedPopUp = lnkImNotInterestedReply.OnClick;
            // This mirrors the interested link but calls the not-interested popup action.
            var actionTriggerimNotInterestedOpenShowRequestNotInterestedPopUp = new MVCViewElementCallActionTrigger()
            {

                AreaName = "Tendering",
                ControllerName = "OpportunityDossierWorkspaceDetail",
                ActionName = "OpenShowRequestNotInterestedPopUp",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get
            };
            imNotInterestedOpenShowRequestNotInterestedPopUp.Add(actionTriggerimNotInterestedOpenShowRequestNotInterestedPopUp);


            this._cmShowInterestContextMenu.Links.Add(lnkImNotInterestedReply);


            #endregion

            #region Buonds

            // Every wrapper level is checked for null, and the menu is disabled only when replies
            // are limited to small companies and the user is known not to be one. Limit true with
            // IsSmallCompany false disables the menu. If IsSmallCompany or its value is null, the
            // menu stays enabled.
            if (this.Model.LimitRepliesToSmallCompanies != null && this.Model.LimitRepliesToSmallCompanies.Value != null
                && this.Model.LimitRepliesToSmallCompanies.Value.Value && this.Model.IsSmallCompany != null && this.Model.IsSmallCompany.Value != null &&
                !this.Model.IsSmallCompany.Value.Value)
            {

                this._cmShowInterestContextMenu.IsEnabled = new BooleanValueWrapper(false);
                this._cmShowInterestContextMenu.MenuButtonNoContentCssClass = "FenlalioShowInterestButtonDisabled";
                // The title is replaced by the model's alternative text, and the disabled button
                // uses its own CSS class.
                this._cmShowInterestContextMenu.Title = this.Model.LimitRepliesToSmallCompaniesAltText;

            }


            #endregion
        }

        #endregion

        #region Commun Area  => Line => Initialize

        /// <summary>
        /// After the base builds the grids, this method fills in the code fields and the reply
        /// document name on the model.
        /// </summary>
        public override void InitializeCommonAreaBottom_Line_GridsElement()
        {
            base.InitializeCommonAreaBottom_Line_GridsElement();

            // ensure that selected folder  is set 
            if (this.Model.SelectedFolder.Value != null)
            {
                this.Model.SelectedFolderCode.Value = this.Model.SelectedFolder.Value.FolderCode.Value;
            }

            // The folder used for searching is handled the same way as the selected folder, with
            // its own code field.
            if (this.Model.FindingInSelectedFolder.Value != null)
            {
                this.Model.FindingInSelectedFolderCode.Value = this.Model.FindingInSelectedFolder.Value.FolderCode.Value;
            }


            //  DocCreateReply

            if (this.CurrentStep != null)
            {
                // The reply document name comes from the current step's DocUniqueName parameter
                // for the documentCreation action. When there is no current step, the field keeps
                // its previous value.
                this.Model.DocCreateReplyUniqueName.Value = this.CurrentStep.GetActionParameterValue(ActionTypeName.documentCreation, "DocUniqueName"); ;
            }



        }

        #endregion


        #endregion
    }
}
