/*
 * Binds the main form edit page to the view elements that ViewData carries. During OnInit the base
 * page initialization runs first, then InitControls reads each element by string key and casts it
 * into a typed protected field for derived views and markup to use.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract class MainFormEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.MainFormEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divApprovalArea;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            // The key is "tblMainTable", without the "frmMainForm" prefix that the field name
            // carries. A null entry under that key leaves the field null, and an entry of another
            // type throws InvalidCastException.
            _frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainTable"]));
            _divApprovalArea = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(this.ViewData["divApprovalArea"]));
        }
    }
}
