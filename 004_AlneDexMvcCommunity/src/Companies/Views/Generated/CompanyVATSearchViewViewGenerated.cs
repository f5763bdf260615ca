/*
 * Base view page for the company VAT search, typed to CompanyVATSearchViewModel, holding a form, a
 * search field set and a results div. OnInit runs base initialisation and then InitControls reads
 * all three from ViewData with direct casts.
 */
namespace AlneDex.Mvc.Community.Companies.Views.Generated
{
    using System; 
    
    
    public abstract class CompanyVATSearchViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchViewModel>
    {
        #region Private Fields
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
		#endregion
		
		#region Protected Methods
        
        protected override void OnInit(System.EventArgs e) 
		{
            base.OnInit(e); 
            InitControls();
        }
		
        /// <summary>
        /// The field names carry a frmMainForm prefix that the keys lack, e.g.
        /// _frmMainFormFdsSearchSectionFieldSet reads "fdsSearchSectionFieldSet". A null entry
        /// leaves its field null, while an entry of the wrong type throws InvalidCastException.
        /// </summary>
        protected virtual void InitControls() 
		{
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
			this._frmMainFormFdsSearchSectionFieldSet = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet)(ViewData["fdsSearchSectionFieldSet"]));
			this._frmMainFormDivMultipleSelectResultsSection = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)(ViewData["divMultipleSelectResultsSection"]));
        }
		#endregion
    }
}
