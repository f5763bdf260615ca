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
    public abstract class SupplierEvaluationManagementViewGenerated : MVCCommonViewPage<SupplierEvaluationManagementModel>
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
            // Base initialization first; the control lookups below depend on ViewData being in
            // place.
            base.OnInit(e);
            // Subclasses may override InitControls to fetch extra controls. Calling it here means
            // the fields are set before rendering begins.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // Null if the controller did not put "frmMainForm" into ViewData. InvalidCastException
            // if the entry is not a form.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // The key matches the field name without its underscore. Markup that uses the table
            // must allow for null when the entry is absent.
            _tblMainTable = (MVCViewTable) this.ViewData["tblMainTable"];
        }
    }
}
