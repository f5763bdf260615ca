/*
 * Gives the supplier evaluation question bulk action page typed access to its form and main table.
 * On initialisation, the "frmMainForm" and "tblMainTable" view data entries are cast into
 * protected fields that the derived view uses.
 */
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
    public abstract class SupplierEvaluationQuestManagementBulkActionViewGenerated : MVCCommonViewPage<SupplierEvaluationQuestManagementBulkActionModel>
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
            // Base initialisation runs before InitControls, so the fields are unset until then.
            base.OnInit(e);
            // InitControls is virtual, and an override that omits the base call leaves the fields
            // null.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // The cast throws InvalidCastException if the entry is not an MVCViewForm, and a null
            // entry stays null.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // This key must match the one under which the table was placed in view data.
            _tblMainTable = (MVCViewTable) this.ViewData["tblMainTable"];
        }
    }
}
