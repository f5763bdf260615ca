/*
 * Holds two abstract page bases that share OpportunityDossierFromScratchModel. In OnInit, the main
 * view reads its form, main table and step manager pair from ViewData, while the support view
 * reads only a support table. Each class has its own fields and its own InitControls. As a result
 * the support view never holds the main form, and the main view never holds the support table,
 * even though both receive the same model type.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract class OpportunityDossierFromScratchViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            _frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(this.ViewData["frmMainForm"]));
            _frmMainFormTblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblMainTable"]));
            // The step manager label and the step manager control are read as two separate
            // entries. Either can be present without the other, and only the one that is absent
            // stays null.
            _lblStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(this.ViewData["lblStepManager"]));
            _stpmStepManager = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager)(this.ViewData["stpmStepManager"]));
        }
    }
    
    /// <summary>
    /// Reads only the "tblSupportMainTable" entry, so ViewData prepared for this support view needs
    /// just that one element.
    /// </summary>
    public abstract class OpportunityDossierFromScratchSupportViewSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblSupportMainTable;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        protected virtual void InitControls()

        {
            _tblSupportMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(this.ViewData["tblSupportMainTable"]));
        }
    }
}
