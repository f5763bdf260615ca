using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonElementsAttributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.ReferenceData.Models;

namespace AlneDex.Mvc.Community.ReferenceData.Views.Generated
{
    
    public abstract class EditCultureRefDataSupportViewGenerated : MVCCommonViewPage<ReferenceDataEditModel>
    {

        #region Protected fields
   
        protected MVCViewForm _frmMain;
        protected MVCViewTable _frmMainTblContainerTable;

        #endregion

        /// 
        /// <summary>Raises the Init event</summary>
        /// <param name="e"><see cref="EventArgs" /> object that contains the event data</param>
        /// <remarks>This method is executed before controls are instantiated and page lifecycle events are invoked</remarks>
        /// 
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// 
        /// <summary>Helper method that instantiates view controls from their view data repositories</summary>
        /// <remarks>Use to call user code (invoked after instantiation of controls)</remarks>
        /// 
        protected virtual void InitControls()
        {
            _frmMain = (MVCViewForm)ViewData["frmMain"];
            _frmMainTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
        }

    }
}
