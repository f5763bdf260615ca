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
    public abstract class SupplierFeedbackQuickPreviewViewGenerated : MVCCommonViewPage<SupplierFeedbackQuickPreviewModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmMainForm field control instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// frmMainFormImgClose field control instance.
        /// </summary>
        protected MVCViewImage _frmMainFormImgClose;
        
        /// <summary>
        /// frmMainFormTblMain field control instance.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMain;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Base initialization precedes the control lookups.
            base.OnInit(e);
            // The three controls are fetched here. An override can add more but should keep base
            // init first.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // A missing entry leaves the form field null. A wrong type throws at the cast.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            // The field is named with the form prefix, but the key is just "imgClose". The server
            // must use that exact key or the image field stays null.
            _frmMainFormImgClose = (MVCViewImage) this.ViewData["imgClose"];
            // The key "tblMain" differs from the "tblMainTable" key used on other screens. A table
            // stored under the other name will not be found here.
            _frmMainFormTblMain = (MVCViewTable) this.ViewData["tblMain"];
        }
    }
}
