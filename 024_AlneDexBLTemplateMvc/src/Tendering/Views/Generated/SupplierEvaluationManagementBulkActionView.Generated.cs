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
    public abstract class SupplierEvaluationManagementBulkActionViewGenerated : MVCCommonViewPage<SupplierEvaluationManagementBulkActionModel>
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
            // Base initialization precedes the lookups, so ViewData is ready when InitControls
            // reads it.
            base.OnInit(e);
            // Virtual hook. An override that skips the base call leaves both fields null unless it
            // sets them itself.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing key gives null here. An entry of another type throws at the explicit cast.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // This reads the same "tblMainTable" key as the management screen. Each request's
            // ViewData decides which table this screen gets.
            _tblMainTable = (MVCViewTable) this.ViewData["tblMainTable"];
        }
    }
}
