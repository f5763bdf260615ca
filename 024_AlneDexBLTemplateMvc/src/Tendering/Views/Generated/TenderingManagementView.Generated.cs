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
    public abstract class TenderingManagementViewGenerated : MVCCommonViewPage<TenderingManagementModel>
    {

        #region Controls declaration

        /// <summary>
        /// frmMainForm field control instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// spnPageTitle field control instance.
        /// </summary>
        protected MVCViewSpan _spnPageTitle;
        
        /// <summary>
        /// grdTaskList field control instance.
        /// </summary>
        protected MVCViewGrid _grdTaskList;
        
        /// <summary>
        /// grdProcessList field control instance.
        /// </summary>
        protected MVCViewGrid _grdProcessList;
        
        /// <summary>
        /// lnkProcessManagement field control instance.
        /// </summary>
        protected MVCViewLink _lnkProcessManagement;
        
        /// <summary>
        /// lnkTaskManagement field control instance.
        /// </summary>
        protected MVCViewLink _lnkTaskManagement;
        
        /// <summary>
        /// lnkTaskChangePagingStyle field control instance.
        /// </summary>
        protected MVCViewLink _lnkTaskChangePagingStyle;
        
        /// <summary>
        /// lnkProcessChangePagingStyle field control instance.
        /// </summary>
        protected MVCViewLink _lnkProcessChangePagingStyle;
        
        /// <summary>
        /// lnkRequestChangePagingStyle field control instance.
        /// </summary>
        protected MVCViewLink _lnkRequestChangePagingStyle;
        
        /// <summary>
        /// btnCreateNewButton field control instance.
        /// </summary>
        protected MVCViewButton _btnCreateNewButton;
        
        /// <summary>
        /// btnOpenProposalButton field control instance.
        /// </summary>
        protected MVCViewButton _btnOpenProposalButton;
        
        /// <summary>
        /// boxBoxOptions1 field control instance.
        /// </summary>
        protected MVCViewLinkBoxWidget _boxBoxOptions1;
        
        /// <summary>
        /// lnkCreateLibrary field control instance.
        /// </summary>
        private MVCViewLink _lnkCreateLibrary;
        
        /// <summary>
        /// lnkActivateLibrary field control instance.
        /// </summary>
        private MVCViewLink _lnkActivateLibrary;
        
        /// <summary>
        /// lnkDeactivateLibrary field control instance.
        /// </summary>
        private MVCViewLink _lnkDeactivateLibrary;
        
        /// <summary>
        /// lnkDeleteLibrary field control instance.
        /// </summary>
        private MVCViewLink _lnkDeleteLibrary;
        
        /// <summary>
        /// boxBoxOptions2 field control instance.
        /// </summary>
        protected MVCViewLinkBoxWidget _boxBoxOptions2;
        
        /// <summary>
        /// lnkCreateItem field control instance.
        /// </summary>
        private MVCViewLink _lnkCreateItem;
        
        /// <summary>
        /// lnkActivateItem field control instance.
        /// </summary>
        private MVCViewLink _lnkActivateItem;
        
        /// <summary>
        /// lnkDeactivateItem field control instance.
        /// </summary>
        private MVCViewLink _lnkDeactivateItem;
        
        /// <summary>
        /// lnkDeleteItem field control instance.
        /// </summary>
        private MVCViewLink _lnkDeleteItem;
        
        /// <summary>
        /// spnScreenNumber field control instance.
        /// </summary>
        protected MVCViewSpan _spnScreenNumber;
        
        /// <summary>
        /// lnkHelp field control instance.
        /// </summary>
        protected MVCViewLink _lnkHelp;

        #endregion
        
        /// <summary>
        /// On view initialization event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Base initialization runs first so the many ViewData entries below are available.
            base.OnInit(e);
            // All twenty-three controls are read in one pass. Any absent key leaves only that
            // field null, and the rest are still assigned.
            this.InitControls();
        }
    	
        /// <summary>
        /// Initialize view controls from view data.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each lookup below is independent. An InvalidCastException on any line stops the
            // remaining fields from being assigned.
            _frmMainForm = (MVCViewForm) this.ViewData["frmMainForm"];
            _spnPageTitle = (MVCViewSpan) this.ViewData["spnPageTitle"];
            // Both grids are read as MVCViewGrid. The server must store grid objects under these
            // keys, not tables.
            _grdTaskList = (MVCViewGrid) this.ViewData["grdTaskList"];
            _grdProcessList = (MVCViewGrid) this.ViewData["grdProcessList"];
            _lnkProcessManagement = (MVCViewLink) this.ViewData["lnkProcessManagement"];
            _lnkTaskManagement = (MVCViewLink) this.ViewData["lnkTaskManagement"];
            // There are three separate paging-style links, one per list. The request link has no
            // grid field in this class.
            _lnkTaskChangePagingStyle = (MVCViewLink) this.ViewData["lnkTaskChangePagingStyle"];
            _lnkProcessChangePagingStyle = (MVCViewLink) this.ViewData["lnkProcessChangePagingStyle"];
            _lnkRequestChangePagingStyle = (MVCViewLink) this.ViewData["lnkRequestChangePagingStyle"];
            _btnCreateNewButton = (MVCViewButton) this.ViewData["btnCreateNewButton"];
            _btnOpenProposalButton = (MVCViewButton) this.ViewData["btnOpenProposalButton"];
            // The option box is read before the four library links that follow. The links are also
            // held separately in private fields.
            _boxBoxOptions1 = (MVCViewLinkBoxWidget) this.ViewData["boxBoxOptions1"];
            // The library and item links are private fields. Only this class can read them, so
            // subclasses must fetch them from ViewData again if they need them.
            _lnkCreateLibrary = (MVCViewLink) this.ViewData["lnkCreateLibrary"];
            _lnkActivateLibrary = (MVCViewLink) this.ViewData["lnkActivateLibrary"];
            _lnkDeactivateLibrary = (MVCViewLink) this.ViewData["lnkDeactivateLibrary"];
            _lnkDeleteLibrary = (MVCViewLink) this.ViewData["lnkDeleteLibrary"];
            // The second option box is followed by its four item links, mirroring the library
            // group above.
            _boxBoxOptions2 = (MVCViewLinkBoxWidget) this.ViewData["boxBoxOptions2"];
            _lnkCreateItem = (MVCViewLink) this.ViewData["lnkCreateItem"];
            _lnkActivateItem = (MVCViewLink) this.ViewData["lnkActivateItem"];
            _lnkDeactivateItem = (MVCViewLink) this.ViewData["lnkDeactivateItem"];
            _lnkDeleteItem = (MVCViewLink) this.ViewData["lnkDeleteItem"];
            // The screen number and help link are read the same way on the timeline screen, under
            // the same keys.
            _spnScreenNumber = (MVCViewSpan) this.ViewData["spnScreenNumber"];
            _lnkHelp = (MVCViewLink) this.ViewData["lnkHelp"];
        }
    }
}
