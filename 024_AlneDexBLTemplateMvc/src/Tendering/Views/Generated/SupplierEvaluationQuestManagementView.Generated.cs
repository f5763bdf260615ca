namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    #region Using directives

    using System;
    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    
    using Fenlalio.CommonLibrary.Utilities;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    #endregion
    
    /// <summary>
    /// Base generated view class.
    /// </summary>
    public abstract class SupplierEvaluationQuestManagementViewGenerated : MVCCommonViewPage<SupplierEvaluationQuestManagementModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmMainForm field control instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// tblMainTable field control instance.
        /// </summary>
        protected MVCViewTable _tblMainTable;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Base initialization must come first so the ViewData reads below succeed.
            base.OnInit(e);
            // A subclass overriding InitControls gets this same timing, after base init.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // The form comes from ViewData by key. A missing entry yields null, and a mistyped
            // entry throws.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // Same key scheme as the edit screens: the field name minus its underscore.
            _tblMainTable = (MVCViewTable) this.ViewData["tblMainTable"];
        }
    }
}
