/*
 * Lets a page over a RecognizedCertificateEditModel use the form and table it finds in ViewData:
 * at page initialization each one is cast and stored in a protected field.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	
	public abstract class AddDriverInRCSupportViewGenerated:Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel> 
	{
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblADT1;
		
		
		#region Component Initializer
		
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
			// This reads from key "tblADT1", not "frmMainFormTblADT1". If ViewData holds an object
			// of another type under this key, the cast throws.
			_frmMainFormTblADT1=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData["tblADT1"];
		}
		
		#endregion
	}
}

namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	public class AddDriverInRCSupportView:AlneDex.Mvc.Community.Certificatekb.Views.Generated.AddDriverInRCSupportViewGenerated
	{
	}
}
