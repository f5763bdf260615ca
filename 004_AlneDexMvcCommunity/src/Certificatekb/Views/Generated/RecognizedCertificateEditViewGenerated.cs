/*
 * Sets up a page over a RecognizedCertificateEditModel with a form, the main table, a div of
 * hidden elements, and a step manager with its label. At initialization each one is cast out of
 * ViewData into a protected field for later page code.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	
	public abstract class RecognizedCertificateEditViewGenerated:Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel> 
	{
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divHiddenElements;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblStepManager;
		/// <summary>
		/// MVCViewStepManager appears only in this page among these views. Its label is a separate
		/// element read from its own key.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager _stpmStepManager;
		
		
		#region Component Initializer
		
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			// If any cast in InitControls throws, the fields assigned after it, such as the step
			// manager, stay unset.
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
			_frmMainFormTblMainTable=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData["tblMainTable"];
			_divHiddenElements=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv) ViewData["divHiddenElements"];
			_lblStepManager=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel) ViewData["lblStepManager"];
			_stpmStepManager=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager) ViewData["stpmStepManager"];
		}
		
		#endregion
	}
}

namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	public class RecognizedCertificateEditView:AlneDex.Mvc.Community.Certificatekb.Views.Generated.RecognizedCertificateEditViewGenerated
	{
	}
}
