/*
 * Moves data between the TSA rule display model and its service messages. FillModel takes an init
 * response and converts each part it carries with the matching models adapter into the model's
 * wrapper, then records the result as that wrapper's original value. Parts that are null are left
 * as they were. FillInitModelRequestMessage works the other way and puts the init action name on
 * the outgoing request, while the other members hold the toolbar item identifiers and small
 * helpers for toolbar selection and folder labels.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Concrete.Tab;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExportImport;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Setting;
    using Fenlalio.CommonLibrary.MvcLib.Toolbar;
    using Fenlalio.CommonLibrary.MvcLib.Toolbar.Concrete;
    
    
    public abstract partial class TSARuleDisplayControllerGenerated : CommunityControllerBase<TSARuleDisplayModel> {
        
        /// <summary>
        /// Each Transform call receives the wrapper's current value together with the response
        /// part. Setting OriginalValue right after makes the loaded value the baseline, so the part
        /// counts as unchanged until it is edited. A null part is skipped, which leaves both Value
        /// and OriginalValue untouched.
        /// </summary>
        protected virtual void FillModel(InitTSARuleDisplayModelResponseMessage resp) {
            if ((resp.CurrentPortal != null)) {
                this.Model.CurrentPortal.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.CurrentPortal.Value, resp.CurrentPortal);
                this.Model.CurrentPortal.OriginalValue = this.Model.CurrentPortal.Value;
            }
            if ((resp.CurrentMarket != null)) {
                this.Model.CurrentMarket.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.CurrentMarket.Value, resp.CurrentMarket);
                this.Model.CurrentMarket.OriginalValue = this.Model.CurrentMarket.Value;
            }
            if ((resp.CurrentPPCatalog != null)) {
                this.Model.CurrentPPCatalog.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentPPCatalog.Value, resp.CurrentPPCatalog);
                this.Model.CurrentPPCatalog.OriginalValue = this.Model.CurrentPPCatalog.Value;
            }
            if ((resp.CurrentCompany != null)) {
                this.Model.CurrentCompany.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(this.Model.CurrentCompany.Value, resp.CurrentCompany);
                this.Model.CurrentCompany.OriginalValue = this.Model.CurrentCompany.Value;
            }
            if ((resp.CurrentTSAEvent != null)) {
                this.Model.CurrentTSAEvent.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(this.Model.CurrentTSAEvent.Value, resp.CurrentTSAEvent);
                this.Model.CurrentTSAEvent.OriginalValue = this.Model.CurrentTSAEvent.Value;
            }
            if ((resp.CurrentTSAProvider != null)) {
                this.Model.CurrentTSAProvider.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(this.Model.CurrentTSAProvider.Value, resp.CurrentTSAProvider);
                this.Model.CurrentTSAProvider.OriginalValue = this.Model.CurrentTSAProvider.Value;
            }
            if ((resp.CurrentTSARule != null)) {
                this.Model.CurrentTSARule.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(this.Model.CurrentTSARule.Value, resp.CurrentTSARule);
                this.Model.CurrentTSARule.OriginalValue = this.Model.CurrentTSARule.Value;
            }
            if ((resp.RuleParameter != null)) {
                this.Model.RuleParameter.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(this.Model.RuleParameter.Value, resp.RuleParameter);
                this.Model.RuleParameter.OriginalValue = this.Model.RuleParameter.Value;
            }
            // UseDefault is a nullable flag, so it is copied only when the response holds a value;
            // a null keeps the model's current flag.
            if ((resp.UseDefault.HasValue == true)) {
                this.Model.UseDefault.Value = resp.UseDefault;
                this.Model.UseDefault.OriginalValue = this.Model.UseDefault.Value;
            }
            if ((resp.DefualtProvider != null)) {
                this.Model.DefualtProvider.Value = AlneDex.Mvc.Community.Tsaproxy.Models.TsaproxyModelsAdapter.Transform(this.Model.DefualtProvider.Value, resp.DefualtProvider);
                this.Model.DefualtProvider.OriginalValue = this.Model.DefualtProvider.Value;
            }
            // Runs only after every part has been copied, so an override of this hook sees the
            // complete result of the fill.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Only the Index init action is written to the request, as its enum name; for any other
        /// InitAction, ControllerInitActionName is left as the request already had it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitTSARuleDisplayModelRequestMessage req) {
            if ((this.Model.InitAction == TSARuleDisplayInitActionEnum.Index)) {
                req.ControllerInitActionName = TSARuleDisplayInitActionEnum.Index.ToString();
            }
        }
        
        /// <summary>
        /// Identifiers for the display's toolbar buttons, with numeric values fixed explicitly from
        /// 0 for Back.
        /// </summary>
        protected enum ToolbarEnum {
            
            Back = 0,
            
            Edit = 1,
            
            ClosePopUp = 2,
        }
        
        /// <summary>
        /// Typed wrapper over the base toolbar lookup that fixes the result type to ToolbarEnum?,
        /// so callers can branch on the chosen button.
        /// </summary>
        private ToolbarEnum? GetSelectedToolbarItem() {
            return this.GetToolbarSelectedItem();
        }
        
        /// <summary>
        /// The folder name is ignored and the label text is wrapped as given.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabelWrapper(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// Behaves the same as GetFolderLabelWrapper: only folderLabel reaches the wrapper.
        /// </summary>
        private static IValueWrapper<string> GetTabFolderLabelWrapper(string folderName, string folderLabel) {
            return new StringValueWrapper(folderLabel);
        }
    }
}
