/*
 * Attaches an included cancel-procedure-request controller, and its model, to a procedure edit
 * page. Each LoadModel call makes a new controller and hands it the parent's controller context.
 * If the parent holds a saved child model key, that key goes to the controller. When no model
 * exists after that, one is built through Index. It is then registered as a child, and its key is
 * written back to the parent so later calls take the saved-key path. Both paths then run the same
 * four lifecycle hooks in a fixed order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Data;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Data;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Data;
using AlneDex.Community.Services;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
        public class ProcedureEditCancelProcedureRequestAfterPublishModelCreatorGenerated : IMVCIncludeModelCreator<CancelProcedureRequestAfterPublishController, CancelProcedureRequestAfterPublishModel, Models.ProcedureEditModel>
        {
            /// <summary>
            /// Holds the child model key between calls and supplies the key, dossier and child list
            /// that LoadModel reads.
            /// </summary>
            public AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel ParentModel { get; set; }
                
            public ProcedureEditCancelProcedureRequestAfterPublishModelCreatorGenerated(Models.ProcedureEditModel parentModel)
            {
                this.ParentModel = parentModel;
            }
                
            public virtual void LoadModel(MVCViewInclude<CancelProcedureRequestAfterPublishController, CancelProcedureRequestAfterPublishModel, Models.ProcedureEditModel> includeElement)
            {
                                                             
                // A fresh controller is built on every call, so only the key stored on the parent
                // carries state across calls.
                includeElement.IncludedController = new Controllers.CancelProcedureRequestAfterPublishController();
                includeElement.IncludedController.IsIncludedController = true;
                includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
                includeElement.IncludedController.ParentController = includeElement.Controller;
                
                // The key is assigned before the Model check, so an include built on an earlier
                // call can be found instead of being rebuilt.
                if (ParentModel.CancelProcedureRequestAfterPublishModelKey.HasValue)
                {
                    includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.CancelProcedureRequestAfterPublishModelKey.Value);
                }
                         
                if (includeElement.IncludedController.Model == null)
                {
                    // Element setup is skipped inside Index because the hook calls at the end do
                    // it on both paths.
                    includeElement.IncludedController.AvoidCallingInitTransaction = false;    
                    includeElement.IncludedController.AvoidInitializingElements = true;
                    // The parent model key, current dossier and its acquisition flag are read
                    // through Value with no checks, so all three must be set.
                    includeElement.IncludedController.Index("ProcedureEdit", ParentModel.ModelKey.Value, ParentModel.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value);   
                    // Runs after Index, so an override sees the new model before it is added to
                    // the parent.
                    InitIncludeModel(includeElement);
                    ParentModel.AddChildModel(includeElement.IncludedController.Model);
                    includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                    // Saving the key makes the next call take the saved-key path.
                    ParentModel.CancelProcedureRequestAfterPublishModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
                }
                
                // Binding, then element setup, then its after-hook, run in this order for both new
                // and existing models.
                includeElement.IncludedController.OnAfterModelBinds();
                includeElement.IncludedController.OnBeforeInitializeElements();
                includeElement.IncludedController.InitializeRenderElementElement(); 
                includeElement.IncludedController.OnAfterInitializeElements();
            }
                
            /// <summary>
            /// An empty hook that runs only when a new child model was just built.
            /// </summary>
            protected virtual void InitIncludeModel(MVCViewInclude<CancelProcedureRequestAfterPublishController, CancelProcedureRequestAfterPublishModel, Models.ProcedureEditModel> includeElement)
            { }
        }
    
}
