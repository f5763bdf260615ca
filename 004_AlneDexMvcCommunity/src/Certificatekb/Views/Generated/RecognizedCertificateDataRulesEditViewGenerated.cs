/*
 * Collects twenty-one view elements for a page over a RecognizedCertificateDataRulesEditModel.
 * They are a form, action-title and rules-text spans, a rules label and grid with add and remove
 * buttons, and a thumbprints text area. Then come six buttons (Previous, Create, UpdateAndBack,
 * Update, SaveAsNew, Cancel), four Top-prefixed repeats of the first four, back and help links,
 * and a screen-number span. OnInit runs the base initialization and then InitControls, which casts
 * each ViewData entry into its protected field.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	
	public abstract class RecognizedCertificateDataRulesEditViewGenerated:Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDataRulesEditModel> 
	{
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnActionTitle;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRulesText;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRules;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdRules;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddFieldButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveFieldButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaThumbprints;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnPreviousButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpdateAndBackButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpdateButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveAsNewButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelButton;
		/// <summary>
		/// The Top-prefixed buttons repeat Previous, Create, UpdateAndBack and Update but not
		/// SaveAsNew or Cancel. Each one comes from its own ViewData key, so changing one key does
		/// not affect its counterpart.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopPreviousButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopCreateButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopUpdateAndBackButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopUpdateButton;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBack;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;
		
		
		#region Component Initializer
		
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			// InitControls comes after base.OnInit, so the base initialization happens before the
			// ViewData reads. Until this point every field is still null.
			InitControls();
		}
		
		/// <summary>
		/// An override that skips this base version leaves all twenty-one fields unassigned unless
		/// it sets them itself. The assignments do not depend on each other, but if one cast
		/// throws, every field after that line stays unset.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
			_spnActionTitle=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan) ViewData["spnActionTitle"];
			_spnRulesText=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan) ViewData["spnRulesText"];
			_lblRules=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel) ViewData["lblRules"];
			_grdRules=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid) ViewData["grdRules"];
			_btnAddFieldButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnAddFieldButton"];
			_btnRemoveFieldButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnRemoveFieldButton"];
			// The thumbprints element is an MVCViewTextArea, while the other text inputs on these
			// pages are MVCViewTextBox. Casting it to the wrong one of the two throws.
			_txaThumbprints=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea) ViewData["txaThumbprints"];
			_btnPreviousButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnPreviousButton"];
			_btnCreateButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnCreateButton"];
			_btnUpdateAndBackButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnUpdateAndBackButton"];
			_btnUpdateButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnUpdateButton"];
			_btnSaveAsNewButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnSaveAsNewButton"];
			_btnCancelButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnCancelButton"];
			_btnTopPreviousButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnTopPreviousButton"];
			_btnTopCreateButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnTopCreateButton"];
			_btnTopUpdateAndBackButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnTopUpdateAndBackButton"];
			_btnTopUpdateButton=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton) ViewData["btnTopUpdateButton"];
			_lnkBack=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink) ViewData["lnkBack"];
			_spnScreenNumber=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan) ViewData["spnScreenNumber"];
			_lnkHelp=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink) ViewData["lnkHelp"];
		}
		
		#endregion
	}
}

namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	/// <summary>
	/// This is the concrete page type. It adds nothing, so it behaves exactly like the abstract
	/// base above.
	/// </summary>
	public class RecognizedCertificateDataRulesEditView:AlneDex.Mvc.Community.Certificatekb.Views.Generated.RecognizedCertificateDataRulesEditViewGenerated
	{
	}
}
