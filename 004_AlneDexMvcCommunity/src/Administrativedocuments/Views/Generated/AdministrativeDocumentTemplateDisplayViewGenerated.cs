/*
 * Base page for a view bound to AdministrativeDocumentTemplateDisplayModel that takes its form and
 * main table elements from ViewData. OnInit runs the base initialisation first and then
 * InitControls, so both fields are filled during page initialisation.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Views.Generated
{
    /// <summary>
    /// The generated backbone of the AdministrativeDocumentTemplateDisplayView class.
    /// </summary>
    public abstract class AdministrativeDocumentTemplateDisplayViewGenerated : global::Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel>
    {
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// The keys frmMainForm and tblMainTable must match those used when filling ViewData. A
        /// missing key leaves the field null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            this._frmMainFormTblMainTable = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainTable"]));
        }
    }
}
