/*
 * Base page for a view bound to AdministrativeDocumentTemplateEditModel that takes its form and
 * table elements from ViewData. OnInit runs the base initialisation first and then InitControls,
 * so both fields are filled during page initialisation.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Views.Generated
{
    /// <summary>
    /// The generated backbone of the AddRelatedDocumentSupportView class.
    /// </summary>
    public abstract class AddRelatedDocumentSupportViewSupportViewGenerated : global::Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateEditModel>
    {
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblARDT1;
        
        protected override void OnInit(global::System.EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// The table is read from the key tblARDT1, not from a key matching the field name. A
        /// missing key leaves the field null, and an object of another type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            this._frmMainFormTblARDT1 = ((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblARDT1"]));
        }
    }
}
