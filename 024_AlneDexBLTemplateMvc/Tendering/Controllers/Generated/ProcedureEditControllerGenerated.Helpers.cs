// Stand-in for the product's own generated code (not in the first commit): helpers of the procedure edit's controller that its
// pieces call and no piece holds: its controller's name (as the other generated controllers name theirs), its current request and
// dossier, and the sum of the
// request's budget origins, as the amendment settings dialog sums the amendment's (only the origins given and not negative count).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        private const string CONTROLLER_NAME = "ProcedureEdit";

        // The request the edit works on, and its buyer dossier (the model's nodes' values).
        protected virtual ProcedureRequestModel CurrentRequest
        {
            get { return Model.CurrentRequest.Value; }
        }

        protected virtual BuyerDossierModel CurrentDossier
        {
            get { return Model.CurrentDossier.Value; }
        }

        protected virtual void CalculateSumOfBugetOrigin()
        {
            Model.SumOfBugetOrigin.Value = 0;
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value >= 0)
                Model.SumOfBugetOrigin.Value = Model.SumOfBugetOrigin.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.Value;
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value >= 0)
                Model.SumOfBugetOrigin.Value = Model.SumOfBugetOrigin.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.Value;
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value >= 0)
                Model.SumOfBugetOrigin.Value = Model.SumOfBugetOrigin.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.Value;
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.Value >= 0)
                Model.SumOfBugetOrigin.Value = Model.SumOfBugetOrigin.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.Value;
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.Value >= 0)
                Model.SumOfBugetOrigin.Value = Model.SumOfBugetOrigin.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.Value;
            if (Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value >= 0)
                Model.SumOfBugetOrigin.Value = Model.SumOfBugetOrigin.Value + Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.Value;
        }

        // The two tool bars' builders as another generator version names them (by their fields), which the controller's piece calls.
        public virtual void Initialize_trRowToolbarTopTdCell1TbToolBarElement()
        {
            InitializeRowToolbarTopCell1ToolBarElement();
        }

        public virtual void Initialize_tbToolBarPlaceHolderElement()
        {
            InitializeToolBarPlaceHolderElement();
        }
    }
}
