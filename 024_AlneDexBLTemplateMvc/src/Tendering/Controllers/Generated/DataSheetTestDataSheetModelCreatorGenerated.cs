/*
 * Builds and fills the data sheet manager model that a data sheet test model shows as an include.
 * LoadModel makes a new DataSheetManagerController on each call, attaches it to the host
 * controller, and passes on a key stored on the parent model. If the included controller has no
 * model yet, Edit creates one, and the new model is registered as a child with its key written
 * back to the parent. On every call the parent's enabled state and four sheet attributes are then
 * copied in, and element initialization runs in a fixed order.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class DataSheetTestDataSheetModelCreatorGenerated : IMVCIncludeModelCreator<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.DataSheetTestModel>
    {
        /// <summary>
        /// The parent model supplies the key, the enabled state and the sheet attributes. LoadModel
        /// also writes the new model's key back into it.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.DataSheetTestModel ParentModel { get; set; }

        public DataSheetTestDataSheetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.DataSheetTestModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.DataSheetTestModel> includeElement)
        {
            // A new included controller is created on each call. It shares the host's
            // ControllerContext and records the host as its ParentController.
            includeElement.IncludedController = new AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The key is passed on only when the parent holds one. Otherwise ModelKey keeps its
            // default.
            if (ParentModel.DataSheetModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.DataSheetModelKey.Value);
            // This creation branch runs only when the controller exposes no model. An existing
            // model is kept and only refreshed from the parent below.
            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before Edit is called. Element setup is done instead by the
                // explicit calls at the end of LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                    includeElement.IncludedController.AvoidInitializingElements = true;
                (includeElement.IncludedController as AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController).Edit();
                // The hook runs after Edit and before the model is attached to the parent or given
                // its prefix and key.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                    includeElement.IncludedController.Model. ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the key on the parent means the next LoadModel passes it on at the
                // HasValue check above.
                ParentModel.DataSheetModelKey.Value = includeElement.IncludedController.Model. ModelKey. Value;
            }
            // This runs for both new and existing models, so after each load the child reflects
            // the parent's enabled state and sheet attributes.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            (includeElement.IncludedController.Model as AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel).CurrentSheet.SetAttributeValue(ParentModel.CurrentSheet.Value, true, false);
            (includeElement.IncludedController.Model as AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel).CurrentDivision.SetAttributeValue(ParentModel.CurrentDivision.Value, true, false);
            (includeElement.IncludedController.Model as AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel).Divisions.SetAttributeValue(ParentModel.Divisions.Value, true, false);
            (includeElement.IncludedController.Model as AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel).DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value, true, false);
                // These four steps come after the attribute copy, so binding and element
                // initialization see the parent's values.
                includeElement.IncludedController.Model.OnAfterModelBinds();
                includeElement.IncludedController.OnBeforeInitializeElements();
            (includeElement.IncludedController as AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController).InitializeMainFormDataSheetElement();
                includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// This is an empty extension point, called only for a newly created model, before that
        /// model is added to the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, AlneDex.BLTemplate.Mvc.Tendering.Models.DataSheetTestModel> includeElement)
        {
        }
    }

}
