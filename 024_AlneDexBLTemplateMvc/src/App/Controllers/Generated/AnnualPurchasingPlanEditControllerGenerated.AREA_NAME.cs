/*
 * Lazily builds the step-manager view element for the annual purchasing plan edit form and
 * registers it with the controller. The manager is bound to the model's step manager, nested under
 * the steps form, and shows progress, validation and step numbers. It also gets a validate link
 * that calls the StepManagerValidate action by Ajax GET, and it posts through the step
 * placeholder.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Description for ControllerAnnualPurchasingPlanEditControllerGenerated
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        #region Constructors

        /// <summary>
        /// Routes the validate trigger to the App area, so the call resolves to the
        /// AnnualPurchasingPlanEdit controller there.
        /// </summary>
        private const string AREA_NAME = "App";

        #endregion

        #region Properties


        #endregion


        #region Public Properties

        #region Classes

        /// <summary>
        /// These elements are shared between initializers; each one reads the value these fields
        /// hold at the moment it runs.
        /// </summary>
        protected MVCViewForm _frmStepsForm;
        protected MVCViewStepManager _frmStepsFormStpmStepManager;
        protected MVCViewStepsPlaceHolder _stphStepPlace;

        #endregion

        #endregion

        #region Methods

        #region Elements

        #region StepsFormStepManager

        public virtual void InitializeStepsFormStepManagerElement()
        {
            // Only the first call builds and registers the element, so repeated calls can't add a
            // second instance under the same key.
            if (_frmStepsFormStpmStepManager == null)
            {
                // Create the instance
                _frmStepsFormStpmStepManager = 
                    new MVCViewStepManager()
                    {
                        Controller = this,
                        Id = "frmStepsForm_stpmStepManager",
                        ParentElement = _frmStepsForm,
                        RealManager = this.Model.StepManager,
                    };

                // Configure the instance
                _frmStepsFormStpmStepManager.Model = this.Model;
                _frmStepsFormStpmStepManager.ShowProgress = true;
                _frmStepsFormStpmStepManager.ShowValidation = true;
                _frmStepsFormStpmStepManager.ShowStepNumber = true;

                // Initialize child elements
                InitializeGeneralInfoStepElement();
                // These child initializers run after the field is assigned, so the field already
                // holds the new manager while they execute.
                InitializeAcquisitionsElement();
                InitializeNeedsElement();
                InitializePreviousVersionsStepElement();

                // Associate button to validate form
                _frmStepsFormStpmStepManager.ValidatorButton = new MVCViewLink()
                {
                    Id = "stpmStepManager_Validate",
                    Controller = this,
                };
                // Clicking the validate link issues an Ajax GET to
                // AnnualPurchasingPlanEdit/StepManagerValidate in the AREA_NAME area.
                _frmStepsFormStpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AnnualPurchasingPlanEdit",
                    ActionName = "StepManagerValidate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                // Set form post element
                _frmStepsFormStpmStepManager.PostElement = _stphStepPlace;

                // Add the instance to the defined instances
                AddViewElementInstance("StepsFormStepManager", _frmStepsFormStpmStepManager);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
