/*
 * Base view page for editing a company type profile, typed to CompanyTypeProfileEditModel, holding
 * a form and a container table. OnInit runs base initialisation first and then InitControls reads
 * both elements from ViewData with direct casts.
 */
namespace AlneDex.Mvc.Community.Companies.Views.Generated
{
    using System; 
    
    
    public abstract class CompanyTypeProfileEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyTypeProfileEditModel>
    {
        #region Private Fields
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
		#endregion
		
		#region Protected Methods
        
        protected override void OnInit(System.EventArgs e) 
		{
            base.OnInit(e); 
            InitControls();
        }
		
        protected virtual void InitControls() 
		{
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			// This key drops the form prefix: _frmMainFormTblContainer reads "tblContainer", not
			// "frmMainFormTblContainer", so the field name and its key do not follow the same
			// pattern.
			this._frmMainFormTblContainer = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblContainer"]));
        }
		#endregion
    }
}
