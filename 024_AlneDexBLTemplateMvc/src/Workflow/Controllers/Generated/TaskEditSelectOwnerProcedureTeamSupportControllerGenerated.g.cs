using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ModalWindow;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using AlneDex.CommonBusiness.Common;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated {
	/// <summary>
	/// Controller class for TaskEditSelectOwnerProcedureTeamSupport view.
	/// UI elements are accessible through properties - just type element name and dot.
	/// </summary>
	/// <example>
	/// <code>
	/// // get control
    /// var span = button.Enabled;
    /// //manipulate button
    /// button.Enabled = true;
    /// </code>
	/// </example>
	public abstract partial class TaskEditSelectOwnerProcedureTeamSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureWorkflowDossierViewModel> {
        
        /// <summary>
        /// Handles action called from Business Line 'Vzajemno podiranje: SP'.
        /// </summary>
        /// <param name="bUId">Links to ID of Business Unit from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <param name="bUCode">Provides Code of Business Unit from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <param name="bUName">Provides Name of Business Unit from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectBU(long? bUId, string bUCode, string bUName) {
            this._selectBUBUId = bUId;
            this._selectBUBUCode = bUCode;
            this._selectBUBUName = bUName;
            if (ModelStorageEnabled) {
                this.ProcessSelectBUBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction((CONTROLLER_NAME + ".SelectBU"))) {
                if (this.ExecuteBeforeActionMetaAction("SelectBU")) {
                    returnResult = this.SelectBUInternal();
                    this.ExecuteAfterActionMetaAction("SelectBU");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TaskEditSelectOwnerProcedureTeamSupport.SelectBU"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectBU");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// If overridden in inherited controller - returns view name from which the Business Line is called. 
        /// That view can be used to e.g. fill in elements of calling view on exit from Business Line. 
        /// Should provide custom implementation because this method is only a wrapper for virtual property ViewName.
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual System.Web.Mvc.ActionResult SelectBUInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Custom event handler executed before the Business Line is processed.
        /// </summary>
        protected virtual void ProcessSelectBUBoundArguments() {
        }
        
        /// <summary>
        /// Handles action called from Business Line 'Vzajemno podiranje: SP'.
        /// </summary>
        /// <param name="usersGroupCode">Provides UsersGroup Code from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <param name="usersGroupName">Provides UsersGroup Name from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectUsersGroup(string usersGroupCode, string usersGroupName) {
            this._selectUsersGroupUsersGroupCode = usersGroupCode;
            this._selectUsersGroupUsersGroupName = usersGroupName;
            if (ModelStorageEnabled) {
                this.ProcessSelectUsersGroupBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction((CONTROLLER_NAME + ".SelectUsersGroup"))) {
                if (this.ExecuteBeforeActionMetaAction("SelectUsersGroup")) {
                    returnResult = this.SelectUsersGroupInternal();
                    this.ExecuteAfterActionMetaAction("SelectUsersGroup");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TaskEditSelectOwnerProcedureTeamSupport.SelectUsersGroup"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectUsersGroup");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// If overridden in inherited controller - returns view name from which the Business Line is called. 
        /// That view can be used to e.g. fill in elements of calling view on exit from Business Line. 
        /// Should provide custom implementation because this method is only a wrapper for virtual property ViewName.
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual System.Web.Mvc.ActionResult SelectUsersGroupInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Custom event handler executed before the Business Line is processed.
        /// </summary>
        protected virtual void ProcessSelectUsersGroupBoundArguments() {
        }
        
        /// <summary>
        /// Handles action called from Business Line 'Vzajemno podiranje: SP'.
        /// </summary>
        /// <param name="roleCode">Provides Role Code from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <param name="roleName">Provides Role Name from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectRole(string roleCode, string roleName) {
            this._selectRoleRoleCode = roleCode;
            this._selectRoleRoleName = roleName;
            if (ModelStorageEnabled) {
                this.ProcessSelectRoleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction((CONTROLLER_NAME + ".SelectRole"))) {
                if (this.ExecuteBeforeActionMetaAction("SelectRole")) {
                    returnResult = this.SelectRoleInternal();
                    this.ExecuteAfterActionMetaAction("SelectRole");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TaskEditSelectOwnerProcedureTeamSupport.SelectRole"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectRole");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// If overridden in inherited controller - returns view name from which the Business Line is called. 
        /// That view can be used to e.g. fill in elements of calling view on exit from Business Line. 
        /// Should provide custom implementation because this method is only a wrapper for virtual property ViewName.
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual System.Web.Mvc.ActionResult SelectRoleInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Custom event handler executed before the Business Line is processed.
        /// </summary>
        protected virtual void ProcessSelectRoleBoundArguments() {
        }
        
        /// <summary>
        /// Handles action called from Business Line 'Vzajemno podiranje: SP'.
        /// </summary>
        /// <param name="companyId">Links to ID of Company from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <param name="companyCode">Provides Code of Company from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <param name="companyName">Provides Name of Company from which the Business Line 'Vzajemno podiranje: SP' is called.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult SelectCompany(long? companyId, string companyCode, string companyName) {
            this._selectCompanyCompanyId = companyId;
            this._selectCompanyCompanyCode = companyCode;
            this._selectCompanyCompanyName = companyName;
            if (ModelStorageEnabled) {
                this.ProcessSelectCompanyBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((Model == null)) {
                return this.CloseModal();
            }
            System.Web.Mvc.ActionResult returnResult = new EmptyResult();
            if (this.HasCreditsToPerformAction((CONTROLLER_NAME + ".SelectCompany"))) {
                if (this.ExecuteBeforeActionMetaAction("SelectCompany")) {
                    returnResult = this.SelectCompanyInternal();
                    this.ExecuteAfterActionMetaAction("SelectCompany");
                    if (IsActionSuccesful()) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".TaskEditSelectOwnerProcedureTeamSupport.SelectCompany"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("SelectCompany");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }
        
        /// <summary>
        /// If overridden in inherited controller - returns view name from which the Business Line is called. 
        /// That view can be used to e.g. fill in elements of calling view on exit from Business Line. 
        /// Should provide custom implementation because this method is only a wrapper for virtual property ViewName.
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual System.Web.Mvc.ActionResult SelectCompanyInternal() {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Custom event handler executed before the Business Line is processed.
        /// </summary>
        protected virtual void ProcessSelectCompanyBoundArguments() {
        }
        
        /// <summary>
        /// Handles "GoToPage" action from View 'TaskEditSelectOwnerProcedureTeamSupport'.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult UsersSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureWorkflowDossierViewInitActionEnum? currentInitAction) {
            // initialize current model in case we have context url without filter, which means visiting context url in fresh browser
            // for this we need guarantee that init has not occurred before
            if (!ModelStorageEnabled && Model == null) {
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            return this.UsersSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// Handles "OrderBy" action from View 'TaskEditSelectOwnerProcedureTeamSupport'.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult UsersSearchMatchingResultsOrderBy(string columnId, string sort) {
            return this.UsersSearchMatchingResultsOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Performs real action of "OrderBy" action from View 'TaskEditSelectOwnerProcedureTeamSupport'.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult UsersSearchMatchingResultsOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Handles "GoToPage" action from View 'TaskEditSelectOwnerProcedureTeamSupport'.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult BUsMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, ProcedureWorkflowDossierViewInitActionEnum? currentInitAction) {
            // initialize current model in case we have context url without filter, which means visiting context url in fresh browser
            // for this we need guarantee that init has not occurred before
            if (!ModelStorageEnabled && Model == null) {
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, null, null, null);
            }
            return this.BUsMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        
        /// <summary>
        /// Handles "OrderBy" action from View 'TaskEditSelectOwnerProcedureTeamSupport'.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult BUsMatchingResultsOrderBy(string columnId, string sort) {
            return this.BUsMatchingResultsOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Performs real action of "OrderBy" action from View 'TaskEditSelectOwnerProcedureTeamSupport'.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult BUsMatchingResultsOrderByInternal(string columnId, string sort) {
            return new EmptyResult();
        }

        public override bool IsSupportController {
            get {
                return true;
            }
        }
        
        protected TaskEditSelectOwnerProcedureTeamSupportControllerGenerated() {
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientTypeFirst() {
            return Model.SelectedRecipientType;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientTypeSecond() {
            return Model.SelectedRecipientType;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientTypeThird() {
            return Model.SelectedRecipientType;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientTypeFourth() {
            return Model.SelectedRecipientType;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetUserCodeElement() {
            return this._txtUserCodeGen;
        }
        
        private static bool GetRequiredCondition() {
            return false;
        }
        
        private static bool GetValueCondition() {
            return false;
        }
        
        private System.Nullable<bool> IsCompanyRecipientType() {
            return ((System.Nullable<bool>)(new System.Nullable<bool>(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(Model.SelectedRecipientType)).HasValue && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(Model.SelectedRecipientType)).Value, "COMPANY"))));
        }
    }
}
