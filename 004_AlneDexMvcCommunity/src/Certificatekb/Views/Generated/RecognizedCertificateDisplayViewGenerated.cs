/*
 * Initializes a page over a RecognizedCertificateDisplayModel, the only display model among these
 * pages. Once base initialization is complete, it casts the form and the main table in ViewData
 * into protected fields.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Views.Generated
{
	
	public abstract class RecognizedCertificateDisplayViewGenerated:Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel> 
	{
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
		
		
		#region Component Initializer
		
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
			// The key "tblMainTable" is shared with the edit page below, which reads its table
			// under the same key.
			_frmMainFormTblMainTable=(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData["tblMainTable"];
		}
		
		#endregion
	}
}

namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	public class RecognizedCertificateDisplayView:AlneDex.Mvc.Community.Certificatekb.Views.Generated.RecognizedCertificateDisplayViewGenerated
	{
	}
}
