/*
 * Reports whether the model's current perspective is create, update or view through three private
 * checks, and names the toolbar items the derived controller can mark as selected.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
	
	
	public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel>
	{
		/// <summary>
		/// object.Equals boxes both enum values and compares them, so the wrapped bool is never
		/// null despite the nullable return type.
		/// </summary>
		private bool? IsCreateCatalogPerspective()
		{
			return new bool?(object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog));
		}
		private bool? IsUpdateCatalogPerspective()
		{
			return new bool?(object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog));
		}
		private bool? IsViewCatalogPerspective()
		{
			return new bool?(object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog));
		}
		/// <summary>
		/// GetToolBarSelectedItem in the derived controller returns one of these members, or null
		/// when nothing is selected.
		/// </summary>
		protected enum ToolBarEnum
		{
			
			Back,
			
			CreateButton,
			
			UpdateButton,
			
			Edit,
			
			ClosePopUp,
		}
	}
}
