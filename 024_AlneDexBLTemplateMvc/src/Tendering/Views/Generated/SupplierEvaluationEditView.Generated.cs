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
    public abstract class SupplierEvaluationEditViewGenerated : MVCCommonViewPage<SupplierEvaluationEditModel>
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
            // The base initialization must complete first, because InitControls reads the ViewData
            // it prepares.
            base.OnInit(e);
            // InitControls is virtual, so a subclass can read more controls or replace these
            // lookups while keeping this order.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing "frmMainForm" entry leaves the field null rather than throwing. A wrong
            // type throws at this cast.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // The field is named after its parent form, but the lookup key is the plain table
            // name. The server must store the table under "tblMainTable", not under the field's
            // name.
            _frmMainFormTblMainTable = (MVCViewTable) this.ViewData["tblMainTable"];
        }
    }
}
