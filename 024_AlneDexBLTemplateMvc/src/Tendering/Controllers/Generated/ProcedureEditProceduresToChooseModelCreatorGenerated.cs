/*
 * Embeds a procedure-choice controller inside a procedure edit view and keeps its model tied to
 * the parent model. LoadModel builds a new included controller that shares the parent's controller
 * context. If the parent stores a model key, that key is passed to the included controller. When
 * the included controller has no model yet, LoadModel runs Index, registers the new model as a
 * child of the parent and writes its key back into the parent, so later loads can pass that key
 * again. On every load it then copies the parent's enabled flag and several parent values into the
 * child model, and runs the child's bind and element hooks in a fixed order. InitIncludeModel is
 * an empty virtual hook, and the derived creator only forwards its constructor.
 */
using Newtonsoft.Json;
using Microsoft.Ajax.Utilities;
using System;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Log;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureEditProceduresToChooseModelCreatorGenerated : IMVCIncludeModelCreator<ChooseProcedureEditController, ChooseProcedureEditModel, ProcedureEditModel>
    {
        public ProcedureEditModel ParentModel { get; set; }

        public ProcedureEditProceduresToChooseModelCreatorGenerated(ProcedureEditModel parentModel) {
            this.ParentModel = parentModel;
        }
        
        /// <summary>
        /// The included controller is created fresh on each call, and IsIncludedController,
        /// ControllerContext and ParentController are set before any action runs on it.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<ChooseProcedureEditController, ChooseProcedureEditModel, ProcedureEditModel> includeElement) {
            includeElement.IncludedController = new ChooseProcedureEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // On a first load the parent has no key, so ModelKey stays unset and the branch below
            // creates the model.
            if (ParentModel.ProceduresToChooseModelKey.HasValue) {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ProceduresToChooseModelKey.Value);
            }
            // This branch runs only while the included controller has no model, so the creation
            // steps and the InitIncludeModel hook run at most once for each load that finds no
            // model.
            if(includeElement.IncludedController.Model == null) {
                // Both flags are set before Index, so that action runs without starting a
                // transaction or initializing elements; the element is built explicitly at the end
                // of LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index();
                // The hook runs after Index has produced the model, but before that model is added
                // as a child and given its view prefix.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // The stored key is what the HasValue check above passes to the included
                // controller on the next load.
                ParentModel.ProceduresToChooseModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These assignments run on every load, not just on creation, so the child always
            // carries the parent's current enabled flag and values; the parent's
            // CurrentRequestStep is copied into the child's CurrentStep.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value, true, false);
            includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value, true, false);
            includeElement.IncludedController.Model.OriginatorParty.SetAttributeValue(ParentModel.OriginatorParty.Value, true, false);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentRequestStep.Value, true, false);
            includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(ParentModel.CurrentRequest.Value, true, false);
            includeElement.IncludedController.Model.ContractDocumentList.SetAttributeValue(ParentModel.ContractDocumentList.Value, true, false);
            // The hooks run in this order, after all parent values are set: bind, before-init,
            // table element initialization, after-init.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeTblChooseProcedureElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty by default; an override can adjust a newly created include model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ChooseProcedureEditController, ChooseProcedureEditModel, ProcedureEditModel> includeElement) { }

    }

    /// <summary>
    /// Adds nothing but a constructor, so overrides of the virtual LoadModel or InitIncludeModel
    /// can go here.
    /// </summary>
    public class ProcedureEditProceduresToChooseModelCreator : ProcedureEditProceduresToChooseModelCreatorGenerated
    {
        public ProcedureEditProceduresToChooseModelCreator(ProcedureEditModel parentModel) : base(parentModel) {}
    }

}
