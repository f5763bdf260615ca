/*
 * Abstract base controller for the ProcedureMessage screen in the Tendering area, built on
 * MessageEditController. It returns fixed names for the release, area, controller, view, screen
 * code and master page through overridden properties, and answers true to DisableAccessValidation.
 * InitModelInternal fills the model from the tendering service. Unless AvoidCallingInitTransaction
 * is set, it builds a request from the current user context, lets subclasses add to it, sends it,
 * passes the response to FillModel and then sets the page name from a screen label lookup.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configurations;
using Fenlalio.CommonLibrary.Services.Contracts.Generic;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.ProcessingStates;
using Fenlalio.CommonLibrary.Services.Contracts.ExpressGenerics;
using Fenlalio.CommonLibrary.Services.Contracts.Comparations;
using Fenlalio.CommonLibrary.Services.Contracts.Searching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.GridSearching;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Combos;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.ReferenceData.Mvc.Client.Combos;
using AlneDex.CommonBusiness.Mvc.Resolver;
using AlneDex.CommonBusiness.Mvc.Access;
using AlneDex.CommonBusiness.Mvc.Util;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Combos.Model;
using Fenlalio.CommonLibrary.MvcLib.GridSearching.Model;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Grid.Model;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract class ProcedureMessageControllerGenerated : MessageEditController
	{

	  	private Nullable<ProcedureMessagePerspectiveEnum> _currentPerspective;

	    /// <summary>
	    /// Returned unchanged by AreaName, ControllerName and ViewName below; the controller and
	    /// the view share the value "ProcedureMessage".
	    /// </summary>
	    private const string AREA_NAME = "Tendering";
	    private const string CONTROLLER_NAME = "ProcedureMessage";
	    private const string VIEW_NAME = "ProcedureMessage";

        /// <summary>
        /// Fixed as "BusinessLine", the same text that starts the ScreenCode string.
        /// </summary>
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
                return (AREA_NAME);
            }
        }

        public override string ControllerName
        {
            get
            {
                return (CONTROLLER_NAME);
            }

        }

        public override string ViewName
        {
            get
            {
                return (VIEW_NAME);
            }

        }

        /// <summary>
        /// Also the key passed to GetScreenLabelSentenceValue in InitModelInternal, so changing it
        /// changes which label becomes the page name.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ProcedureMessage";
            }

        }

        #region Master Page

        protected override string MasterPageName
        {
            get
            {
                return "Default";
            }

        }

        #endregion


        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and kept for the controller's
        /// lifetime.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes = null;

        /// <summary>
        /// Every call after the first returns the same list instance. Nothing here adds entries, so
        /// it stays empty unless a caller changes it, and any such change is seen by later calls.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {

            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                            }
            return this.availableScreenCodes;
        }

        #region Access/Permissions Control
        	 /// <summary>
        	 /// Returns true unconditionally, answering the base class's DisableAccessValidation
        	 /// query the same way for every request.
        	 /// </summary>
        	 protected override bool DisableAccessValidation() 
     	    {
				return (true);
			}

        #endregion

        /// <summary>
        /// The base initialization runs first, so the OnAfterInitializeElements hook sees elements
        /// that are already set up.
        /// </summary>
        public override void InitializeElements()
		{
		    base.InitializeElements();
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Empty by default; subclasses may override it.
		/// </summary>
		protected virtual void CleanElements()
		{


		}

      


        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, nothing below runs: no service call is
            // made and the page name is not set.
            if (!AvoidCallingInitTransaction)
            {
	          	InitProcedureMessageModelResponseMessage lcResponse = null;
	            // The using block disposes the service client as soon as the call returns, before
	            // the response is used.
	            using (TenderingServiceClient lcClient = new TenderingServiceClient())
	            {
                        InitProcedureMessageModelRequestMessage lcRequest =
                             new InitProcedureMessageModelRequestMessage(CurrentUserContext);
                        // Lets subclasses add their own data to the request before it is sent.
                        FillInitModelRequestMessage(lcRequest);
                        // The cast throws InvalidCastException if the service returns a different
                        // response type.
                        lcResponse = (InitProcedureMessageModelResponseMessage)lcClient.InitProcedureMessageModel(lcRequest);


                }

                FillModel(lcResponse);
				// ScreenCode and the text "Procedure Message" go to GetScreenLabelSentenceValue,
				// and the result is wrapped as the model's CurrentPageName.
				base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Message"));

            }

              
        }

    }
}
