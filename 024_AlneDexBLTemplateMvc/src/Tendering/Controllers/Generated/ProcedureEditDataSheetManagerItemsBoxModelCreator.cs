/*
 * Creates and wires a child items-box controller and model for an include element inside the
 * procedure edit view, using values from the parent procedure edit model. The constructor stores
 * the parent model. LoadModel builds a fresh included controller that shares the parent
 * controller's context. It then reuses the child model key stored on the parent, or creates a
 * model through Index and records its key back on the parent. Next it copies the parent's values
 * into the child model's attributes and runs the child's binding and element-initialization hooks
 * in a fixed order. InitIncludeModel is an empty virtual hook that runs only on the new-model
 * path.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using System.Web.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager.FileManagement;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Convertors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Auth;
using Fenlalio.CommonLibrary.MvcLib.Routing;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contains provides Model creator for ProcedureEditDataSheetManagerItemsBoxModel.
    /// </summary>
    public class ProcedureEditDataSheetManagerItemsBoxModelCreatorGenerated : IMVCIncludeModelCreator<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerItemsBoxController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerItemsBoxModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Gets or sets related model instance.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel ParentModel { get; set; }

        /// <summary>
        /// Initializes a new instance of ProcedureEditDataSheetManagerItemsBoxModelCreatorGenerated class.
        /// </summary>
        /// <param name="parentModel">ProcedureEditModel object context.</param>
        public ProcedureEditDataSheetManagerItemsBoxModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel parentModel)
        {
            // The parent model is both the source of every value copied in LoadModel and the place
            // where a newly created child model and its key are registered.
            this.ParentModel = parentModel;
        }

        /// <summary>
        /// Loads related ProcedureEditModel filling its values.
        /// </summary>
        /// <param name="includeElement">MVCViewInclude element filling its IncludedController.</param>
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerItemsBoxController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerItemsBoxModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> includeElement)
        {
            // A new controller instance is created on every call, so no controller state carries
            // over between loads except what the model key brings back.
            includeElement.IncludedController = new AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerItemsBoxController();
            includeElement.IncludedController.IsIncludedController = true;
            // Sharing the parent's ControllerContext lets the child controller act on the same
            // request as the including controller.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            
            // The key is passed only when the parent already holds one, as it does after an
            // earlier call has run the assignment below that stores the new model's key.
            if (ParentModel.DataSheetManagerItemsBoxModelKey.HasValue == true)
            {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.DataSheetManagerItemsBoxModelKey.Value);
            }
            
            // The new-model path runs only when the included controller has no model after the key
            // step; otherwise the existing model is kept and only the value copying and hooks
            // below run.
            if (includeElement.IncludedController.Model == null)
            {
                // These two flags are set before Index so that Index does not start a transaction
                // or build view elements itself, because elements are initialized explicitly at
                // the end of this method.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // The following lines read Model straight after this call, so they rely on Index
                // having produced a child model.
                includeElement.IncludedController.Index();
                // The hook runs after the model exists but before it is added to the parent, so an
                // override can adjust the model before registration.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The include element's ClientId becomes the prefix for the child's view elements,
                // which keeps their client-side names apart from the parent's.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value =  includeElement.ClientId;
                // Storing the new key on the parent is what allows the key step on a later call to
                // pass it to the next controller instance.
                ParentModel.DataSheetManagerItemsBoxModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These assignments run on both paths, so the child model reflects the parent's
            // current state on every load, not just when it is first created.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.DeniedQuestionsNames.SetAttributeValue(ParentModel.DeniedQuestionsNames.Value);
            includeElement.IncludedController.Model.QuestionItems.SetAttributeValue(ParentModel.QuestionItems.Value);
            includeElement.IncludedController.Model.TemplateItems.SetAttributeValue(ParentModel.TemplateItems.Value);
            includeElement.IncludedController.Model.RecycleBinItems.SetAttributeValue(ParentModel.RecycleBinItems.Value);
            includeElement.IncludedController.Model.DataSheetManagerModelKey.SetAttributeValue(ParentModel.QuestionnaireModelKey.Value);
            includeElement.IncludedController.Model.ItemBoxVisible.SetAttributeValue(ParentModel.ItemBoxVisible.Value);
            includeElement.IncludedController.Model.DataSheetQuestionsAvailabilityMode.SetAttributeValue(ParentModel.DataSheetQuestionsAvailabilityMode.Value);
            // The procedure profile instance code is read from the current request, unlike most
            // other values, which come from properties of the parent model.
            includeElement.IncludedController.Model.ProcedureProfileInstanceCode.SetAttributeValue(ParentModel.CurrentRequest.Value.PPI.Value);
            includeElement.IncludedController.Model.BusinessItemConfigurationName.SetAttributeValue(ParentModel.BusinessItemConfigurationName.Value);
            includeElement.IncludedController.Model.DefaultPriceListScreenConfigurationName.SetAttributeValue(ParentModel.DefaultPriceListScreenConfigurationName.Value);
            
            // The amendment perspective takes precedence: the profile document name comes from the
            // current amendment. Otherwise it comes from the current request when one is present,
            // and if neither applies this method does not set it.
            if (object.Equals(ParentModel.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest))
            {
                includeElement.IncludedController.Model.ProfileDocUniqueName.SetAttributeValue(ParentModel.CurrentAmendment.Value.ProfileDocUniqueName.Value);
            }
            else if (ParentModel.CurrentRequest.HasValue == true)
            {
                includeElement.IncludedController.Model.ProfileDocUniqueName.SetAttributeValue(ParentModel.CurrentRequest.Value.ProfileDocUniqueName.Value);
            }
            includeElement.IncludedController.Model.DataSheetType.SetAttributeValue(ParentModel.DataSheetType.Value);
            // The data sheet's Id and UniqueIdentifier both come from the current request data,
            // and the data container id comes from the current request division.
            includeElement.IncludedController.Model.DataSheetId.SetAttributeValue(ParentModel.CurrentRequestData.Value.Id.Value);
            includeElement.IncludedController.Model.DataSheetIdentifier.SetAttributeValue(ParentModel.CurrentRequestData.Value.UniqueIdentifier.Value);
            includeElement.IncludedController.Model.DataContainerId.SetAttributeValue(ParentModel.CurrentRequestDivision.Value.Id.Value);
            // This uses the same branching as the profile document name. For example, the
            // AmendmentRequest perspective sets RequestAmendment, while any other perspective with
            // a current request sets Procedure. With no current request and another perspective,
            // DocumentType is left unchanged.
            if (object.Equals(ParentModel.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditPerspectiveEnum.AmendmentRequest))
            {
                includeElement.IncludedController.Model.DocumentType.SetAttributeValue(new System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract>(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.RequestAmendment));
            }
            else if (ParentModel.CurrentRequest.HasValue == true)
            {
                includeElement.IncludedController.Model.DocumentType.SetAttributeValue(new System.Nullable<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract>(AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentTypeDataContract.Procedure));
            }
            includeElement.IncludedController.Model.AmendmentUniqueIdentifier.SetAttributeValue(ParentModel.AmendmentUniqueIdentifier.Value);
            // The hooks run only after all values are copied, in the order after-bind,
            // before-initialize, initialize the items box container, after-initialize, so each
            // stage sees the parent's values.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeDataSheetItemsBoxContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Allows new logic before include element model is created.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.DataSheetManager.DataSheet.Controllers.DataSheetManagerItemsBoxController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerItemsBoxModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> includeElement)
        {
        }
    }

    /// <summary>
    /// Adds only a constructor that passes the parent model to the base class; the virtual
    /// LoadModel and InitIncludeModel of the base are the points this class can override.
    /// </summary>
    public class ProcedureEditDataSheetManagerItemsBoxModelCreator : ProcedureEditDataSheetManagerItemsBoxModelCreatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of ProcedureEditDataSheetManagerItemsBoxModelCreator class.
        /// </summary>
        /// <param name="parentModel">ProcedureEditModel object context.</param>
        public ProcedureEditDataSheetManagerItemsBoxModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel parentModel) : base(parentModel)
        {
        }
    }
}
