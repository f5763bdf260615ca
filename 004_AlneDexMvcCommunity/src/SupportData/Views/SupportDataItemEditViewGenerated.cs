#pragma warning disable 1591


namespace AlneDex.Mvc.Community.SupportData.Views
{
	/// <summary>
	/// SupportDataItemEditView
	/// </summary>
	public class SupportDataItemEditView : Generated.SupportDataItemEditViewGenerated
	{}
}
namespace AlneDex.Mvc.Community.SupportData.Views.Generated
{
	/// <summary>
	/// SupportDataItemEditViewGenerated
	/// </summary>
	public abstract class SupportDataItemEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel>
	{
		#region Designer SupportDataItemEditViewGenerated fields and initialization method

		// Do not edit, GENERATED UserControl
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		// Do not edit, GENERATED UserControl
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;

		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		protected virtual void InitControls()
		{
			_frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblContainerTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblContainerTable"];
		}
		#endregion

	}
}
#pragma warning restore 1591
