/*
 * Defines the abstract base for the tendering procedure message display screen, layered on the
 * shared message display controller. The properties return fixed release, area, controller, view,
 * screen code and master page names to the base. InitializeElements runs the base setup and then
 * the OnAfterInitializeElements hook. InitModelInternal fills the model from the tendering service
 * and then sets the page name.
 */
using Fenlalio.CommonLibrary.MvcBase.MetaData.Attributes;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the ProcedureMessageDisplay view
    /// generated automatically with code for the InitializeElements
    /// </summary>
    public abstract class ProcedureMessageDisplayControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.MessageDisplayController
    {
        #region Constants
        
        /// <summary>
        /// Returned by AreaName, ControllerName and ViewName below; the controller and view names
        /// hold the same string.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ProcedureMessageDisplay";
        private const string VIEW_NAME = "ProcedureMessageDisplay";
        #endregion

        #region Properties

        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            // Used as the key for the screen label lookup in InitModelInternal.
            get { return "BusinessLine.Tendering.ProcedureMessageDisplay"; }
        }

        /// <summary>
        /// Returns the name of the screen's master page.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "Default";
            }
        }

        #endregion

        #region Members

        private AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureMessageDisplayPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Created on the first call to BreadCrumbAvailabledScreenCodes and then reused, so every
        /// call returns the same list instance.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Methods

        /// <summary>
        /// Returns the list of screen codes which should be displayed in the breadcrumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if( this.availableScreenCodes == null )
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Disables business specific validation.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            // The answer is true whatever the model or user, so the base is told to skip its
            // access validation for this screen.
            return true;
        }

        /// <summary>
        /// Method to initialize the view's elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are set up first, so the after-hook runs with them already in
            // place.
            base.InitializeElements();
            
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Clean the elements' insatance variables.
        /// </summary>
        protected virtual void CleanElements()
        {
             
        }

        /// <summary>
        /// InitModel method to initialize its properties before showing the view's
        /// info 
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, there is no service call and no page name,
            // and the model is left as it is.
            if (!this.AvoidCallingInitTransaction)
            {
                // The service client is disposed at the end of the using block, after FillModel
                // has consumed the response.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient proxy = new  AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitProcedureMessageDisplayModelRequestMessage _req = new InitProcedureMessageDisplayModelRequestMessage( this.CurrentUserContext );
                    // The request is built from the user context and then completed by
                    // FillInitModelRequestMessage before it is sent.
                    this.FillInitModelRequestMessage( _req );
                    var _resp = proxy.InitProcedureMessageDisplayModel( _req );                    
                    this.FillModel( _resp );
                }
                // The page name is resolved from the screen labels for ScreenCode, with the
                // literal text passed alongside, and wrapped for the model.
                this.Model.CurrentPageName = new StringValueWrapper( this.GetScreenLabelSentenceValue( this.ScreenCode, "Procedure Message Display") );
            }
        }
        
        #endregion
    }
}
