/*
 * Base view page for company type management, typed to CompanyTypeManagementModel, holding a form
 * and a table. OnInit runs base initialisation and then InitControls casts the ViewData entries
 * "frmMainForm" and "tblMainTable" into the two fields.
 */
namespace AlneDex.Mvc.Community.Companies.Views.Generated
{
    using System; 
    
    
    public abstract class CompanyTypeManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyTypeManagementModel>
    {
        #region Private Fields
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
		#endregion
		
		#region Protected Methods
        
        protected override void OnInit(System.EventArgs e) 
		{
            base.OnInit(e); 
            InitControls();
        }
		
        /// <summary>
        /// A null entry leaves its field null, while an entry of the wrong type throws
        /// InvalidCastException during OnInit.
        /// </summary>
        protected virtual void InitControls() 
		{
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			this._tblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMainTable"]));
        }
		#endregion
    }
}
