#pragma warning disable 1591


namespace AlneDex.Mvc.Community.SupportData.Views
{
	/// <summary>
	/// SupportDataManagementView
	/// </summary>
	public class SupportDataManagementView : Generated.SupportDataManagementViewGenerated
	{}
}
namespace AlneDex.Mvc.Community.SupportData.Views.Generated
{
	/// <summary>
	/// SupportDataManagementViewGenerated
	/// </summary>
	public abstract class SupportDataManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementModel>
	{
		#region Designer SupportDataManagementViewGenerated fields and initialization method
		
		// Do not edit, GENERATED UserControl
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		// Do not edit, GENERATED UserControl
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
		}
		#endregion
	}
}
#pragma warning restore 1591
