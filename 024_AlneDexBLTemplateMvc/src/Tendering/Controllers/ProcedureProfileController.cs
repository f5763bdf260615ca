/*
 * Completes the procedure profile controller by mapping the document base's members onto the model
 * and the generated view elements. CurrentStep and TaskApprovalModelKey read and write the model's
 * nodes, and ApprovalArea and PrintElements return the generated div and span. CreateInternal
 * loads the model, initializes the elements, redirects to the current step and renders the view.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.MetaData.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels.Enumerations;

using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureProfileController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureProfileControllerGenerated
    {
        #region Properties

        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            get
            {
                return this.Model.CurrentStep.Value;
            }
            set
            {
                this.Model.CurrentStep.Value = value;
            }
        }

        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // No procedure document is exposed, so callers of CurrentDocument always receive
                // null.
                return null;
            }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                // Null until InitializeApprovalAreaElement has run, and null again after
                // CleanElements.
                return this._divApprovalArea;
            }
        }

        public override StringValueNode TaskApprovalModelKey
        {
            get
            {
                return this.Model.TaskApprovalModelKey;
            }
            set
            {
                // Only the incoming node's Value is copied, so the model keeps its own node
                // instance.
                this.Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        public override CustomList<MVCViewElement> PrintElements
        {
            get
            {
                // A new list is built on each read and holds the span as it is at that moment,
                // which is null before element initialization.
                return new CustomList<MVCViewElement>() { this._spnProcedureProfile };
            }
        }
        #endregion

        #region Methods

        public override string GetInitActionName()
        {
            // Returns the enum name, for example "Create" for models built by the Create action.
            return this.Model.InitAction.ToString();
        }

        protected override ActionResult CreateInternal()
        {
            //Logic to really handle the create action, validations, etc
            this.InitModel();
            if( !this.AvoidInitializingElements )
            {
                this.InitializeElements();
            }
            // The redirect happens after the model is loaded, so CurrentStep holds whatever
            // FillModel loaded from the service.
            base.RedirectToStep( this.CurrentStep );

            // Unlike the generated version, this override has no IsRequestBeingRedirected or
            // AvoidRender check and always returns the view.
            return View(this.ViewName, this.Model);
        }


        /// <summary>
        /// Specific controller logic after model is filled.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            
        }

        /// <summary>
        /// Refreses page placeholdlers
        /// </summary>
        public override void RefresPageElements()
        {
            
        }

        #endregion
    }
}
