/*
 * Reads the form, the AIT1 table and a div of hidden elements from ViewData when the page
 * initializes. Each is stored in a protected field of a page over a
 * RecognizedCertificateEditModel.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	
	public abstract class AddIssuerInRCSupportViewGenerated:Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel> 
	{
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblAIT1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divHiddenElements;
		
		
		#region Component Initializer
		
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
			// The table key is "tblAIT1" even though the field name starts with frmMainForm. Each
			// cast here throws if the element under its key has a different type.
			_frmMainFormTblAIT1=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData["tblAIT1"];
			_divHiddenElements=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv) ViewData["divHiddenElements"];
		}
		
		#endregion
	}
}

namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	public class AddIssuerInRCSupportView:AlneDex.Mvc.Community.Certificatekb.Views.Generated.AddIssuerInRCSupportViewGenerated
	{
	}
}
