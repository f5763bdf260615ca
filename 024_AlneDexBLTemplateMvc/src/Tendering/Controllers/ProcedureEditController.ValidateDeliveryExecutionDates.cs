/*
 * Prepares the nodes that NodeValidationContext.Current will validate when a dossier or request is
 * edited. The two override methods first add category and description nodes through
 * AddCategoryToValidationNodes, then the document nodes from GetDocumentNodesForValidation; the
 * state-change version narrows these by the option chosen in the postback.
 * ValidateDeliveryExecutionDates handles the current request's delivery execution start and end
 * dates. A hidden date is either cleared or taken out of validation, depending on whether the
 * request is flagged as coming from connect.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Content;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.CommonBusiness.Mvc.Categories;
using AlneDex.Services.Community.Contracts.Filters;
using System.ServiceModel;
using AlneDex.Mvc.Community.Company;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;
using AlneDex.ReferenceData.Mvc;

using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Both date nodes follow one rule. The displayed flag records whether ShowHideProperties
        /// ran, and that flag alone decides whether a hidden date's value is cleared or its node is
        /// removed from the validation context.
        /// </summary>
        void ValidateDeliveryExecutionDates()
        {
            bool displayed = false;
            if (Model.CurrentRequest != null)
            {
                // IsFromConnect is a wrapper whose Value is a bool?, so the nested checks let a
                // missing wrapper or a null bool leave displayed false instead of throwing.
                if (Model.CurrentRequest.Value.IsFromConnect != null)
                {
                    bool? isFromConnect = Model.CurrentRequest.Value.IsFromConnect.Value;
                    if (isFromConnect.HasValue)
                    {
                        if (Model.CurrentRequest.Value.IsFromConnect.Value.Value)
                        {
                            ShowHideProperties();
                            displayed = true;
                        }

                    }
                }
                



                // Only a date node that exists and whose IsVisible is false is touched; any other
                // date is left as it is for normal validation.
                if ((Model.CurrentRequest.Value.DeliveryExecutionStartDate != null) && (Model.CurrentRequest.Value.DeliveryExecutionStartDate.IsVisible == false))
                {
                    if (!displayed)
                    {
                        // Outside the connect case a hidden date is cleared, so the request keeps
                        // no value for a field that is not shown.
                        Model.CurrentRequest.Value.DeliveryExecutionStartDate.Value = null;
                    }
                    else
                    {
                        // In the connect case the value is kept, but the node is taken out of the
                        // current validation set, so it is not validated.
                        NodeValidationContext.Current.RemoveNode(Model.CurrentRequest.Value.DeliveryExecutionStartDate);
                    }
                }

                // Same rule as the start date, applied to the end date.
                if ((Model.CurrentRequest.Value.DeliveryExecutionEndDate != null) && (Model.CurrentRequest.Value.DeliveryExecutionEndDate.IsVisible == false))
                {
                    if (!displayed)
                    {
                        Model.CurrentRequest.Value.DeliveryExecutionEndDate.Value = null;
                    }
                    else
                    {
                        NodeValidationContext.Current.RemoveNode(Model.CurrentRequest.Value.DeliveryExecutionEndDate);
                    }
                }

               
            }
        }

        /// <summary>
        /// Add Validation nodes for change document state of buyer dossier method.
        /// </summary>
        protected override void AddValidationNodesForChangeDocStateBuyerDossier()
        {
            // First throws InvalidOperationException when no option's NextDocStateName equals
            // PostBackArguments, so the postback must name a next state that the current step
            // offers.
            StepMetaDataOptionModel currentOption =
                CurrentStep.Options.Value.First(
                    o => o.Value.NextDocStateName.Value == PostBackArguments).Value;

            //--Category Validations
            AddCategoryToValidationNodes();

            // The selected option's name is passed so that document nodes are chosen for that
            // transition.
            NodeValidationContext.Current.AddNodes(
                GetDocumentNodesForValidation(currentOption.Name.Value));

        }

        /// <summary>
        /// Add Validation nodes for Approve dossier method.
        /// </summary>
        protected override void AddValidationNodesForApproveDossier()
        {
            //--Category Validations
            AddCategoryToValidationNodes();

            // Unlike the state-change case, no option name is passed here.
            NodeValidationContext.Current.AddNodes(
                GetDocumentNodesForValidation());

        }

        private void AddCategoryToValidationNodes()
        {
            if (CurrentStep != null)
            {

                StepMetaDataRegionModel step = CurrentStep.GetRegionByName(RegionTypeName.Category);

                // The virtual category is validated only when the step has a Category region whose
                // Visible is explicitly true; a missing region or a null flag at either level
                // skips it.
                if (CurrentStep != null && CurrentStep.Regions.HasValue && step != null && step.Visible.HasValue && step.Visible.Value.HasValue && step.Visible.Value.Value)
                {
                    // A virtual category with a missing or empty MetaModelUniqueName is not added.
                    if (Model.CurrentDossier.Value.VirtualCategory.HasValue && Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.HasValue && !string.IsNullOrEmpty(Model.CurrentDossier.Value.VirtualCategory.Value.MetaModelUniqueName.Value))
                        NodeValidationContext.Current.AddNode(Model.CurrentDossier.Value.VirtualCategory.Value);
                }

                // The description is added only when a dossier is edited without a current request
                // and its IsRequiredAttribute is present and true.
                if (Model.CurrentDossier.HasValue && !Model.CurrentRequest.HasValue && Model.CurrentDossier.Value.Description.IsRequiredAttribute.HasValue && Model.CurrentDossier.Value.Description.IsRequiredAttribute.Value)
                {
                    NodeValidationContext.Current.AddNode(Model.CurrentDossier.Value.Description);
                }

            }
        }
    }
}
