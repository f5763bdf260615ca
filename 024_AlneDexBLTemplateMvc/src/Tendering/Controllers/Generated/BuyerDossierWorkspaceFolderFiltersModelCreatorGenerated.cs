/*
 * Builds a FolderFiltersController and wires it as a child of the controller that renders the
 * parent workspace model. LoadModel attaches the child controller and runs its Index only when no
 * model is bound yet. It then registers the new model with the parent and stores its key. On every
 * call it copies the parent's enabled flag, folders, origin and selected folder into the child
 * model before element initialization.
 */
using System;
using System.Web;
using System.Linq;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerDossierWorkspaceFolderFiltersModelCreatorGenerated : IMVCIncludeModelCreator<FolderFiltersController, FolderFiltersModel, BuyerDossierWorkspaceModel>
    {
        public BuyerDossierWorkspaceModel ParentModel { get; set; }

        public BuyerDossierWorkspaceFolderFiltersModelCreatorGenerated(BuyerDossierWorkspaceModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<FolderFiltersController, FolderFiltersModel, BuyerDossierWorkspaceModel> includeElement)
        {
            includeElement.IncludedController = new FolderFiltersController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child is created with new rather than by MVC, so it gets the parent's
            // ControllerContext here.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            
            // A key stored by an earlier call is handed to the child as ModelKey before its Model
            // is checked.
            if (ParentModel.FolderFiltersModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.FolderFiltersModelKey.Value);
            }

            // Index runs only for a child without a model, and both Avoid flags are set before it
            // so they apply during that call.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                
                includeElement.IncludedController.Index();

                // InitIncludeModel is an empty virtual hook. It runs after Index but before the
                // model is registered, so an override can adjust the fresh model first.
                InitIncludeModel(includeElement);

                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the key back means the next LoadModel call takes the HasValue branch
                // above and passes this same key to the child.
                ParentModel.FolderFiltersModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // These copies run on every call, not only for a new model, so the child picks up the
            // parent's current values each time.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            includeElement.IncludedController.Model.Folders.SetAttributeValue(ParentModel.Folders.Value, true, false);

            includeElement.IncludedController.Model.ExtraFolders.SetAttributeValue(ParentModel.ExtraFolders.Value, true, false);

            includeElement.IncludedController.Model.OriginMvc.SetAttributeValue(ParentModel.OriginMvc.Value, true, false);

            includeElement.IncludedController.Model.SelectedFolder.SetAttributeValue(ParentModel.SelectedFolder.Value, true, false);
            includeElement.IncludedController.OnAfterModelBinds();

            // Element setup comes last, after all values are copied and OnAfterModelBinds has run.
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();          
        }

        protected virtual void InitIncludeModel(MVCViewInclude<FolderFiltersController, FolderFiltersModel, BuyerDossierWorkspaceModel> includeElement)
        {
            
        }
    }
}
