namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    /// <summary>
    /// Controller class for view ProcedurePublicMessageDisplay
    /// View identifier (created based on area and controller names) for this class is "Tendering/ProcedurePublicMessageDisplay/ProcedurePublicMessageDisplay"
    /// If changes are required in this class, define them in non.generated version.
    /// </summary>
    [GeneratedCodeAttribute("MVCGeneratorTool", "3.0.0")]
    public abstract class ProcedurePublicMessageDisplayControllerGenerated : MessageDisplayController
    {
        
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "ProcedurePublicMessageDisplay";
        
        private const string VIEW_NAME = "ProcedurePublicMessageDisplay";
        
        private List<string> availableScreenCodes;
        
        private Nullable<Models.ProcedurePublicMessageDisplayPerspectiveEnum> _currentPerspective;
        
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ProcedurePublicMessageDisplay";
            }
        }
        
        protected override string MasterPageName
        {
            get
            {
                return "Default";
            }
        }
        
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        
        #region " InitElements method "
        
        /// <summary>
        /// Element initialization
        /// Method is called from MVC framework
        /// Advanced filter and dependent list are initialized in this method
        /// For grid initialization is used method <see cref="MVCControllerBase.GetView(if GridGenerated:1,if not GridGenerated:0)"/>
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.OnAfterInitializeElements();
        }
        
        protected virtual void CleanElements()
        {
        }
        
        #endregion
        
        #region " InitModel method "
        
        /// <summary>
        /// Model initialization with data gathered from service call
        /// Method is called from MVC framework when a View without element saving context is called.
        /// In InitModel method is generally called InitModel service method and filled controller model based on data returned by service method
        /// </summary>
        protected override void InitModelInternal()
        {
            InitProcedurePublicMessageDisplayModelResponseMessage response = null;
            if ((this.AvoidCallingInitTransaction == false))
            {
                using (TenderingServiceClient _client = new TenderingServiceClient())
                {

                    InitProcedurePublicMessageDisplayModelRequestMessage request = new InitProcedurePublicMessageDisplayModelRequestMessage(this.CurrentUserContext);


                        this.FillInitModelRequestMessage(request);


                    response = _client.InitProcedurePublicMessageDisplayModel(request);
                }
				this.FillModel(response);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Message Display"));
            }
        }
        
        #endregion
    }
}
