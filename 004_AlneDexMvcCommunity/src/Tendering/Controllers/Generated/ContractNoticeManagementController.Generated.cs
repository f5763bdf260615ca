using System.Web.Mvc;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	#region Controller

	/// <summary>Управление за Обява(Контрактна)</summary>
	public abstract partial class ContractNoticeManagementControllerGenerated: CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		#region Controls

		/// <summary>Дума или по-общо съдържание</summary>
		private MVCViewElement _c_txtAllWords2SearchAdvanced { get { return _txtAllWords2SearchAdvanced; } }

		/// <summary>Референиция / Номер на поръчката / дело</summary>
		private MVCViewElement _c_txtReference { get { return _txtReference; } }

		/// <summary>Описание, предмет на поръчката</summary>
		private MVCViewElement _c_txtDescription { get { return _txtDescription; } }

		/// <summary>Основна обществена поръчка - Hidden</summary>
		private MVCViewElement _c_hdnMainCategoryHidden { get { return _hdnMainCategoryHidden; } }

		/// <summary>Основна обществена поръчка - Text</summary>
		private MVCViewElement _c_txtMainCategoryText { get { return _txtMainCategoryText; } }

		/// <summary>Код на класификационна схема</summary>
		private MVCViewElement _c_hdnCategorizationSystemCode { get { return _hdnCategorizationSystemCode; } }

		/// <summary>Регион за изпълнение (NUTS)</summary>
		private MVCViewElement _c_txtRegion { get { return _txtRegion; } }

		/// <summary>Регламент(и), по които е проведена поръчката</summary>
		private MVCViewElement _c_txtRegulation { get { return _txtRegulation; } }

		/// <summary>Статус</summary>
		private MVCViewElement _c_selRequestStatus { get { return _selRequestStatus; } }

		/// <summary>Публикуване (дата от)</summary>
		private MVCViewElement _c_dtmbPublishDateFrom { get { return _dtmbPublishDateFrom; } }

		/// <summary>Публикуване (дата до)</summary>
		private MVCViewElement _c_dtmbPublishDateTo { get { return _dtmbPublishDateTo; } }

		/// <summary>Срок за получаване на оферти или за участие (дата от)</summary>
		private MVCViewElement _c_dtmbTendersDeadlineFrom { get { return _dtmbTendersDeadlineFrom; } }

		/// <summary>Срок за получаване на оферти или за участие (дата до)</summary>
		private MVCViewElement _c_dtmbTendersDeadlineTo { get { return _dtmbTendersDeadlineTo; } }

		/// <summary>Дата на отваряне (дата от)</summary>
		private MVCViewElement _c_dtmbOpenDateFrom { get { return _dtmbOpenDateFrom; } }

		/// <summary>Дата на отваряне (дата до)</summary>
		private MVCViewElement _c_dtmbOpenDateTo { get { return _dtmbOpenDateTo; } }

		#endregion
		
		#region Constants
		/// <summary>
		/// Default visibility of the details part of the search form. The type is nullable but the
		/// getter always returns true and never null, so code reading it gets a definite value even
		/// though the type would allow "not set". It is static and takes no request state, so every
		/// instance of the page starts with details shown.
		/// </summary>
		private static bool? DetailsVisibilityDefault { get { return true; } }

		#endregion
		
		#region Views

		/// <summary>Дума или по-общо съдържание</summary>
		private MVCViewElement _search_txtAllWords2SearchAdvanced { get { return _txtAllWords2SearchAdvanced; } }

		/// <summary>Референиция / Номер на поръчката / дело</summary>
		private MVCViewElement _search_txtReference { get { return _txtReference; } }

		/// <summary>Описание, предмет на поръчката</summary>
		private MVCViewElement _search_txtDescription { get { return _txtDescription; } }

		/// <summary>Основна обществена поръчка - Hidden</summary>
		private MVCViewElement _search_hdnMainCategoryHidden { get { return _hdnMainCategoryHidden; } }

		/// <summary>Основна обществена поръчка - Text</summary>
		private MVCViewElement _search_txtMainCategoryText { get { return _txtMainCategoryText; } }

		/// <summary>Код на класификационна схема</summary>
		private MVCViewElement _search_hdnCategorizationSystemCode { get { return _hdnCategorizationSystemCode; } }

		/// <summary>Регион за изпълнение (NUTS)</summary>
		private MVCViewElement _search_txtRegion { get { return _txtRegion; } }

		/// <summary>Регламент(и), по които е проведена поръчката</summary>
		private MVCViewElement _search_txtRegulation { get { return _txtRegulation; } }

		/// <summary>Статус</summary>
		private MVCViewElement _search_selRequestStatus { get { return _selRequestStatus; } }

		/// <summary>Публикуване (дата от)</summary>
		private MVCViewElement _search_dtmbPublishDateFrom { get { return _dtmbPublishDateFrom; } }

		/// <summary>Публикуване (дата до)</summary>
		private MVCViewElement _search_dtmbPublishDateTo { get { return _dtmbPublishDateTo; } }

		/// <summary>Срок за получаване на оферти или за участие (дата от)</summary>
		private MVCViewElement _search_dtmbTendersDeadlineFrom { get { return _dtmbTendersDeadlineFrom; } }

		/// <summary>Срок за получаване на оферти или за участие (дата до)</summary>
		private MVCViewElement _search_dtmbTendersDeadlineTo { get { return _dtmbTendersDeadlineTo; } }

		/// <summary>Дата на отваряне (дата от)</summary>
		private MVCViewElement _search_dtmbOpenDateFrom { get { return _dtmbOpenDateFrom; } }

		/// <summary>Дата на отваряне (дата до)</summary>
		private MVCViewElement _search_dtmbOpenDateTo { get { return _dtmbOpenDateTo; } }

		#endregion
        
        #region Enums
		/// <summary>Групите папки в перспективата</summary>
		protected enum PerpectiveFoldersEnum
		{
			/// <summary>Назад</summary>
			Back,
			/// <summary>Затвори</summary>
			ClosePopUp,
		}
		#endregion
        
        #region Utility
		/// <summary>Еднократно или винаги да се визуализира формата за търсене</summary>
		private static bool DetailsVisibleOnce { get { return false; } }

		/// <summary>
		/// Counterpart of DetailsVisibleOnce for the search form's details. It always returns
		/// false, the same as DetailsVisibleOnce. Going by that member's own description, false
		/// means the search form is shown every time rather than only once. Both are constant
		/// getters, so changing either value changes the behaviour for every page built on this
		/// base.
		/// </summary>
		private static bool SearchDetailsVisibleOnce { get { return false; } }
		#endregion
	}
	#endregion
}
