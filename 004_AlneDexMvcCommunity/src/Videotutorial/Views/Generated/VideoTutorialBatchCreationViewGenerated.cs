/*
 * Base view page for the batch-creation model. On init it runs the base initialisation, then takes
 * the main form and its container table from ViewData by key, so these must be stored there before
 * the view renders.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Videotutorial.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Views.Generated
{
    public abstract class VideoTutorialBatchCreationViewGenerated : MVCCommonViewPage<VideoTutorialBatchCreationModel>
    {
        #region Temporary variables
        //BEGIN protected
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        //END protected
        #endregion

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs after base.OnInit. It is virtual, so subclasses can fetch more controls.
            this.InitControls();
        }


        protected virtual void InitControls()
        {
            //BEGIN protected

            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // A missing key yields null here, and an object of another type throws
            // InvalidCastException.
            _frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];

            //END protected
        }
    }
}
