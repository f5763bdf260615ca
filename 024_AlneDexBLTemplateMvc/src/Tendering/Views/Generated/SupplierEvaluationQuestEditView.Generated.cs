/*
 * Gives the supplier evaluation question edit page typed access to its form and main table. During
 * page initialisation, view data entries are cast into protected fields. The table's key is
 * "tblMainTable", not the field name.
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
    public abstract class SupplierEvaluationQuestEditViewGenerated : MVCCommonViewPage<SupplierEvaluationQuestEditModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmMainForm field control instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// frmMainFormTblMainTable field control instance.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainTable;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The base initialisation completes before InitControls reads view data.
            base.OnInit(e);
            // An override of the virtual InitControls must call the base to keep both fields
            // filled.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // A wrong entry type throws InvalidCastException, and a null entry leaves the field
            // null.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // The key lacks the form prefix in the field name, so renaming the field leaves the
            // lookup unchanged.
            _frmMainFormTblMainTable = (MVCViewTable) this.ViewData["tblMainTable"];
        }
    }
}
