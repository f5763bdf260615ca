/*
 * Hides the advanced search link of the generated bulk-action controller by overriding its setup.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers {
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	public class DocumentsTypeClassManagementBulkActionController:Generated.DocumentsTypeClassManagementBulkActionControllerGenerated {

		public override void InitializeAdvancedSearchElement()
		{
			base.InitializeAdvancedSearchElement();
			// Set after the base call so it replaces the base visibility; the delegate returns
			// false whenever it is evaluated.
			_lnkAdvancedSearch.IsVisible = new DelegateValueWrapper<bool?>(()=>false);
		}
	}
}
