/*
 * Abstract base controller for a terms-of-use display screen. When AvoidCallingInitTransaction is
 * false, InitModelInternal builds an init request from the current user context and lets
 * FillInitModelRequestMessage add to it. It then calls the administration service, passes the
 * response to FillModel and sets the page title label. FillModel copies each response field that
 * is present into the model's Value and OriginalValue, then raises OnAfterFillModel. The grid sort
 * action passes its work to a virtual hook, so a subclass can supply sorting, add request data or
 * adjust the filled model.
 */
using System;
using Fenlalio.Translator.Common;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Linq;
using Fenlalio.Translator.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Models;
using AlneDex.Common.Mvc;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Base class for the "TermsOfUseDisplayController"
    /// </summary>
    public abstract partial class TermsOfUseDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseDisplayModel>
    {
        
        #region Controller constants
        #endregion

        
        #region Controller Actions
        
        /// <summary>
        /// GET action that passes columnId and sort unchanged to the overridable internal method,
        /// so sorting behaviour lives entirely in that hook.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult VersionsGridOrderBy(string columnId, string sort)
        {
            return this.VersionsGridOrderByInternal(columnId, sort);
        }
        #endregion
        
        #region Controller Actions methods
        
        /// <summary>
        /// Executes the VersionsGridOrderBy action
        /// </summary>
        protected virtual ActionResult VersionsGridOrderByInternal(string columnId, string sort)
        {
            // Default sort handler writes nothing and changes no state, so sorting has no effect
            // unless a subclass overrides this method.
            return new EmptyResult();
        }
        #endregion

        #region Model Init Methods
        
        /// <summary>
        /// Initialize the Controller model
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is true, this method does nothing at all: no service call, no model
            // fill and no page title.
            if ((this.AvoidCallingInitTransaction == false))
            {
                AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseDisplayModelResponseMessage tmpWsResp = null;
                // The client is disposed at the end of this block, so the response is kept in
                // tmpWsResp, declared outside it, for FillModel to use afterwards.
                using (AdministrationServiceClient tmpWsClient = new AdministrationServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseDisplayModelRequestMessage tmpWsReq = new AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseDisplayModelRequestMessage(this.CurrentUserContext);
                    // The request is filled before it is sent, so additions made by overrides,
                    // such as a derived Id, reach the service.
                    this.FillInitModelRequestMessage(tmpWsReq);
                    tmpWsResp = tmpWsClient.InitTermsOfUseDisplayModel(tmpWsReq);
                    
                }
                this.FillModel(tmpWsResp);
                // The title is set after FillModel, so it cannot be overwritten by the fill or by
                // OnAfterFillModel. The screen code and the text "Display Terms Of Use" are passed
                // to the label lookup.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Display Terms Of Use"));
            }
        }
        
        /// <summary>
        /// Fill the Controller model from the webservice response message
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseDisplayModelResponseMessage resp)
    {
        // Each block below assigns the new Value and then sets OriginalValue to that same value,
        // so both hold the same data straight after the fill.
        if ((resp.TermsOfUse != null))
        {
        // Transform receives the model's current value together with the service data, and its
        // result replaces the model value.
        this.Model.TermsOfUse.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.TermsOfUse.Value, resp.TermsOfUse);
        this.Model.TermsOfUse.OriginalValue = this.Model.TermsOfUse.Value;
        }
        // A null or empty collection leaves the existing model value untouched; for example, an
        // empty TermsOfUseTargetTypes list keeps whatever the model already held.
        if (((resp.TermsOfUseTargetTypes != null) 
                    && (resp.TermsOfUseTargetTypes.Count > 0)))
        {
        this.Model.TermsOfUseTargetTypes.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.TermsOfUseTargetTypes.Value, resp.TermsOfUseTargetTypes);
        this.Model.TermsOfUseTargetTypes.OriginalValue = this.Model.TermsOfUseTargetTypes.Value;
        }
        if (((resp.TermsBlockTargetTypes != null) 
                    && (resp.TermsBlockTargetTypes.Count > 0)))
        {
        this.Model.TermsBlockTargetTypes.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.TermsBlockTargetTypes.Value, resp.TermsBlockTargetTypes);
        this.Model.TermsBlockTargetTypes.OriginalValue = this.Model.TermsBlockTargetTypes.Value;
        }
        if (((resp.SelectedVersions != null) 
                    && (resp.SelectedVersions.Count > 0)))
        {
        // A fresh root node replaces any earlier selection, and each long from the response
        // becomes a child in response order; for example, [3, 7] gives a root whose children are 3
        // and then 7. OriginalValue is assigned before the children are added.
        this.Model.SelectedVersions.Value = new NodeBase<Int64ValueNode>();
        this.Model.SelectedVersions.OriginalValue = this.Model.SelectedVersions.Value;
        // Get collection items
        foreach (long node in resp.SelectedVersions.Items) {
        this.Model.SelectedVersions.Value.AddChildNode(new Int64ValueNode(node));
        }
        }
        // The paging fields are nullable, and a null in the response leaves the model's previous
        // PageNumber, StartIndex or EndIndex in place.
        if (resp.PageNumber.HasValue)
        {
        this.Model.PageNumber.Value = resp.PageNumber;
        this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
        }
        if (resp.StartIndex.HasValue)
        {
        this.Model.StartIndex.Value = resp.StartIndex;
        this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
        }
        if (resp.EndIndex.HasValue)
        {
        this.Model.EndIndex.Value = resp.EndIndex;
        this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
        }
        // Unlike the other fields, ShowVersions is copied without any presence check.
        this.Model.ShowVersions.Value = resp.ShowVersions;
        this.Model.ShowVersions.OriginalValue = this.Model.ShowVersions.Value;
        if (((resp.TermsVersions != null) 
                    && (resp.TermsVersions.Count > 0)))
        {
        this.Model.TermsVersions.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.TermsVersions.Value, resp.TermsVersions);
        this.Model.TermsVersions.OriginalValue = this.Model.TermsVersions.Value;
        }
        // Call the base fill event method
        this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fill the request message of the InitModel action 
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseDisplayModelRequestMessage req)
        {
            // Only the Index init action sets an action name, and any other value leaves
            // ControllerInitActionName as the request constructor set it.
            if ((this.Model.InitAction == TermsOfUseDisplayInitActionEnum.Index))
            {
                req.ControllerInitActionName = TermsOfUseDisplayInitActionEnum.Index.ToString();
            }
        }
        #endregion
        
        #region Navigation Methods
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Constructor for the "TermsOfUseDisplayController" 
        /// </summary>
        protected TermsOfUseDisplayControllerGenerated()
        {
        }
        #endregion
        
        #region Enums declaration
        
        /// <summary>
        /// The ToolBarEnum enumeration.
        /// </summary>
        protected enum ToolBarEnum
    {
        
        Back,
        
        ClosePopUp
	}
        #endregion
        
        #region Partial methods
        #endregion
        
        #region Private Methods declaration
        
        private static IValueWrapper<string> GetFolderLabelValue(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }
        
        private static bool AlwaysFalse()
        {
            return false;
        }
        #endregion
    }
}
