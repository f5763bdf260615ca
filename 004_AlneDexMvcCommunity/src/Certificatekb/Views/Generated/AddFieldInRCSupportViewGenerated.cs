/*
 * At page initialization this copies the form and the AFT1 table out of ViewData into protected
 * fields, so a page over a RecognizedCertificateEditModel can use them directly.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	
	public abstract class AddFieldInRCSupportViewGenerated:Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel> 
	{
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblAFT1;
		
		
		#region Component Initializer
		
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			// This runs after base.OnInit, so the base page finishes its own initialization before
			// ViewData is read.
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
			_frmMainFormTblAFT1=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData["tblAFT1"];
		}
		
		#endregion
	}
}

namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	public class AddFieldInRCSupportView:AlneDex.Mvc.Community.Certificatekb.Views.Generated.AddFieldInRCSupportViewGenerated
	{
	}
}
