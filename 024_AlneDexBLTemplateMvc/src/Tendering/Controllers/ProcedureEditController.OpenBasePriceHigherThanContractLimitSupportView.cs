/*
 * Three of the methods follow one pattern: if a reason tree on the model has at least one child
 * node, they set a model flag to true and copy the last child's description into a reason field,
 * then write a script that opens a modal support view in the Tendering area. The fourth method
 * builds a list of category codes from the current dossier's main category and returns whether the
 * count from ActCurrentPlanedAcquisition for the current year's plan is above zero. All four read
 * and write only through Model, so the model must already hold the dossier, the plan and the
 * reason trees.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using System.Web.UI;
    using AlneDex.Services.Marketplace.Contracts.App;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;

    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {


/// <summary>
/// Fills the base-price reason fields from AssociateBuyerDossierPAAReasonHigherBasePrice, then
/// emits the script that opens the BasePriceHigherThanContractLimit dialog; the dialog script is
/// written whether or not the fields were set.
/// </summary>
private void OpenBasePriceHigherThanContractLimitSupportView()
{
    // The nested checks stop at the first missing level: no object, no value, or no child nodes,
    // so the two model fields keep whatever they held before.
    if (Model.AssociateBuyerDossierPAAReasonHigherBasePrice != null)
    {
        if (Model.AssociateBuyerDossierPAAReasonHigherBasePrice.HasValue && Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value != null)
        {
            // The count check keeps the Last() call below from running on an empty child list.
            if (Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value.ChildNodesCount > 0)
            {
                Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = true;

                // Only the last child's description is kept; with three child nodes, the third
                // one's Description becomes the reason text.
                Model.BasePriceHigherThanContactLimitReason.Value = Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value.ChildNodes.Last().Value.Description;

            }
        }
    }
   // The button only gives Render a context that points back to this controller; it is not used
   // anywhere else.
   MVCViewButton MVCViewButtonBasePriceHigherThanContractLimit = new MVCViewButton();
                MVCViewButtonBasePriceHigherThanContractLimit.Controller = this;
                MVCViewElementOpenNewModalSupportViewTrigger TriggerBasePriceHigherThanContractLimitOpenView = new MVCViewElementOpenNewModalSupportViewTrigger();
                // Each of the three methods uses its own dialog id, so every support view gets its
                // own modal.
                TriggerBasePriceHigherThanContractLimitOpenView.ModalDialogId = "BasePriceHigherThanContractLimit";
                TriggerBasePriceHigherThanContractLimitOpenView.ScrollBar = false;
                // Escape does not close the dialog, while ModalClose stays enabled.
                TriggerBasePriceHigherThanContractLimitOpenView.EscClose = false;
                TriggerBasePriceHigherThanContractLimitOpenView.ModalClose = true;
                TriggerBasePriceHigherThanContractLimitOpenView.ShowTitle = true;
                TriggerBasePriceHigherThanContractLimitOpenView.IframeScrollBar = true;
                TriggerBasePriceHigherThanContractLimitOpenView.AreaName = "Tendering";
                // Together with AreaName and ActionName, this picks the Index action of the
                // BasePriceHigherThanContractLimitSupport controller as the dialog's content.
                TriggerBasePriceHigherThanContractLimitOpenView.ControllerName = "BasePriceHigherThanContractLimitSupport";
                TriggerBasePriceHigherThanContractLimitOpenView.ActionName = "Index";
                // All three dialogs use the same 300 by 650 size and the same title.
                TriggerBasePriceHigherThanContractLimitOpenView.DialogHeight = 300;
                TriggerBasePriceHigherThanContractLimitOpenView.DialogWidth = 650;
                // If the configured confirmation message is null, the title falls back to its
                // default value.
                TriggerBasePriceHigherThanContractLimitOpenView.Title = AnnualPurchasingPlanMessages.ConfirmationMessage.Value ?? AnnualPurchasingPlanMessages.ConfirmationMessage.DefaultValue.Value;

                // The using block disposes the writer once the closing script tag has been
                // written.
                using (HtmlTextWriter writerBasePriceHigherThanContractLimitTrigger = CreateHtmlTextWriter())
                {
                    // The trigger's output goes between an opening and a closing script tag, so it
                    // runs as JavaScript in the page.
                    writerBasePriceHigherThanContractLimitTrigger.Write(@"<script language=""javascript"" type=""text/javascript""> ");
                    // The third argument is passed as null.
                    TriggerBasePriceHigherThanContractLimitOpenView.Render(MVCViewButtonBasePriceHigherThanContractLimit, writerBasePriceHigherThanContractLimitTrigger, null);
                    writerBasePriceHigherThanContractLimitTrigger.Write("</script>");
                }
}

/// <summary>
/// Same pattern as the base-price method, reading AssociateBuyerDossierPAAReasonNoAquisitions into
/// AssociateAquisitionsWithProcedure and its last reason, then opening the
/// ThereAreAcquisitionsForPAACurrentYear dialog.
/// </summary>
private void OpenThereAreAcquisitionsForPAACurrentYearSupportView()
{
    if (Model.AssociateBuyerDossierPAAReasonNoAquisitions != null)
    {
        if (Model.AssociateBuyerDossierPAAReasonNoAquisitions.HasValue && Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value != null)
        {
            // With no child nodes, both acquisition fields stay unchanged, but the dialog still
            // opens.
            if (Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value.ChildNodesCount > 0)
            {
                Model.AssociateAquisitionsWithProcedure.Value = true;

                Model.AssociateAquisitionsWithProcedureLastReason.Value = Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value.ChildNodes.Last().Value.Description;

            }
        }
    }
   MVCViewButton MVCViewButtonThereAreAcquisitionsForPAACurrentYear = new MVCViewButton();
                MVCViewButtonThereAreAcquisitionsForPAACurrentYear.Controller = this;
                MVCViewElementOpenNewModalSupportViewTrigger TriggerThereAreAcquisitionsForPAACurrentYearOpenView = new MVCViewElementOpenNewModalSupportViewTrigger();
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.ModalDialogId = "ThereAreAcquisitionsForPAACurrentYear";
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.ScrollBar = false;
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.EscClose = false;
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.ModalClose = true;
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.ShowTitle = true;
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.IframeScrollBar = true;
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.AreaName = "Tendering";
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.ControllerName = "ThereAreAcquisitionsForPAACurrentYearSupport";
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.ActionName = "Index";
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.DialogHeight = 300;
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.DialogWidth = 650;
                TriggerThereAreAcquisitionsForPAACurrentYearOpenView.Title = AnnualPurchasingPlanMessages.ConfirmationMessage.Value ?? AnnualPurchasingPlanMessages.ConfirmationMessage.DefaultValue.Value;

                using (HtmlTextWriter writerThereAreAcquisitionsForPAACurrentYearTrigger = CreateHtmlTextWriter())
                {
                    writerThereAreAcquisitionsForPAACurrentYearTrigger.Write(@"<script language=""javascript"" type=""text/javascript""> ");
                    TriggerThereAreAcquisitionsForPAACurrentYearOpenView.Render(MVCViewButtonThereAreAcquisitionsForPAACurrentYear, writerThereAreAcquisitionsForPAACurrentYearTrigger, null);
                    writerThereAreAcquisitionsForPAACurrentYearTrigger.Write("</script>");
                }
}

/// <summary>
/// Same pattern again, reading AssociateBuyerDossierPAAReasonNoDefinedAquisitions into the
/// NoAcquisitionsProceedProcedureCreation fields and opening the
/// ThereAreNOTAcquisitionsForPAACurrentYear dialog.
/// </summary>
private void OpenThereAreNOTAcquisitionsForPAACurrentYearSupportView()
{
    if (Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions != null)
    {
        if (Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.HasValue && Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.Value != null)
        {
            if (Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.Value.ChildNodesCount > 0)
            {
                Model.NoAcquisitionsProceedProcedureCreation.Value = true;

                Model.NoAcquisitionsProceedProcedureCreationReason.Value = Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.Value.ChildNodes.Last().Value.Description;

            }
        }
    }
   MVCViewButton MVCViewButtonThereAreNOTAcquisitionsForPAACurrentYear = new MVCViewButton();
                MVCViewButtonThereAreNOTAcquisitionsForPAACurrentYear.Controller = this;
                MVCViewElementOpenNewModalSupportViewTrigger TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView = new MVCViewElementOpenNewModalSupportViewTrigger();
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.ModalDialogId = "ThereAreNOTAcquisitionsForPAACurrentYear";
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.ScrollBar = false;
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.EscClose = false;
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.ModalClose = true;
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.ShowTitle = true;
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.IframeScrollBar = true;
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.AreaName = "Tendering";
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.ControllerName = "ThereAreNOTAcquisitionsForPAACurrentYearSupport";
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.ActionName = "Index";
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.DialogHeight = 300;
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.DialogWidth = 650;
                TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.Title = AnnualPurchasingPlanMessages.ConfirmationMessage.Value ?? AnnualPurchasingPlanMessages.ConfirmationMessage.DefaultValue.Value;

                using (HtmlTextWriter writerThereAreNOTAcquisitionsForPAACurrentYearTrigger = CreateHtmlTextWriter())
                {
                    writerThereAreNOTAcquisitionsForPAACurrentYearTrigger.Write(@"<script language=""javascript"" type=""text/javascript""> ");
                    TriggerThereAreNOTAcquisitionsForPAACurrentYearOpenView.Render(MVCViewButtonThereAreNOTAcquisitionsForPAACurrentYear, writerThereAreNOTAcquisitionsForPAACurrentYearTrigger, null);
                    writerThereAreNOTAcquisitionsForPAACurrentYearTrigger.Write("</script>");
                }
}
/// <summary>
/// Returns true only when the count for the current year's plan and the collected category codes is
/// greater than zero.
/// </summary>
private bool ExistsAcquisitionsWithSameCodeInCurrentPAA()
{
    // catCode is the working list; it always starts with the main category's code, so index 0 is
    // always that code.
    CustomList<string> catCode = new CustomList<string>();
    StringListDataRecord catCodes = new StringListDataRecord();

    catCode.Add(Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.Value);

    // A main category at node level 3 also brings in its child categories; at any other level only
    // the main code is searched.
    if (AlneDex.ReferenceData.Mvc.Client.Helpers.CategoryRefDataCache.Instance.GetNodeLevelByCode(Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.Value, Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryTypeRefDataCode) == 3)
    {
        var CategoryCategory = CategoryRefDataCache.Instance.GetChildrenByParentCategory(Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.Value, Model.CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryTypeRefDataCode.Value);

        foreach (var itemCatRef in CategoryCategory)
        {
            // The linear scan skips codes already in the list; a main code X with children X1, X2,
            // X1 gives X, X1, X2.
            if (catCode.Where(it => it == itemCatRef.Code).Count() == 0)
            {
                catCode.Add(itemCatRef.Code);
            }
        }

        // The copied list still has the main code first, followed by each distinct child code.
        catCodes.AddRange(catCode);

    }
    else
    {
        // At other levels the search list holds just the main category code.
        catCodes.Add(catCode[0]);
    }

    AcquisitionsSearchTotalRowsQueryParametersDataContract payload = new AcquisitionsSearchTotalRowsQueryParametersDataContract();
    // The plan id comes from the current year's annual purchasing plan, so that plan and its id
    // must be present.
    payload.APPId = Model.CurrentYearAnnualPurchasingPlan.Value.Id.Value.Value;
    payload.CategoryCodes = new StringListDataRecord();
    payload.CategoryCodes = catCodes;
    // ProceduresTypes is sent as a new, empty list.
    payload.ProceduresTypes = new StringListDataRecord();

    // The result of ActCurrentPlanedAcquisition is read as a count of matching acquisitions.
    int result = ActCurrentPlanedAcquisition(payload);

    // Zero or a negative result makes the method return false.
    if (result > 0)
    {
        return true;
    }

    return false;
}
}
}
