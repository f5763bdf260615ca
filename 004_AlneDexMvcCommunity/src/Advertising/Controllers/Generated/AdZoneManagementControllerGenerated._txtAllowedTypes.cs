/*
 * Part of the abstract generated base for the advertising-zone management controller, holding
 * seven text box elements and the private hooks that hand them out. The filter getters and the
 * detail getters return the very same field instances, so each property uses one text box object
 * for both the filter form and the detail view. Every log-on check here returns false and the
 * data-amount check returns true, so the settings these hooks expose are fixed constants.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Proxy;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Advertising.Controllers;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase <AdZoneManagementModel>
	{
		/// <summary>
		/// Shared element fields; each getter returns the field reference as it is, so it yields
		/// null until that field is assigned.
		/// </summary>
		protected MVCViewTextBox
			_txtAllWords2SearchAdvanced
			 , _txtName
			 , _txtMinimumWidth
			 , _txtMaximumWidth
			 , _txtMinimumHeight
			 , _txtMaximumHeight
			 , _txtAllowedTypes ;

		private static bool IsFilterLogOnRequired()
		{
			return false;
		}

	private MVCViewElement GetFilterAllWords2SearchAdvanced()
	{
		return _txtAllWords2SearchAdvanced;
	}

	private MVCViewElement GetFilterName()
	{
		return _txtName;
	}

	private MVCViewElement GetFilterMinimumWidth()
	{
		return _txtMinimumWidth;
	}

	private MVCViewElement GetFilterMaximumWidth()
	{
		return _txtMaximumWidth;
	}

	private MVCViewElement GetFilterMinimumHeight()
	{
		return _txtMinimumHeight;
	}

	private MVCViewElement GetFilterMaximumHeight()
	{
		return _txtMaximumHeight;
	}

	private MVCViewElement GetFilterAllowedTypes()
	{
		return _txtAllowedTypes;
	}

	/// <summary>
	/// The nullable return type allows a third, unset answer, but this hook always returns true.
	/// </summary>
	private static bool? IsDataAmountVisible()
	{
		return true;
	}

		private static bool IsDetailLogOnRequired()
		{
			return false;
		}

	/// <summary>
	/// Same field as GetFilterAllWords2SearchAdvanced, so any change made to the element through
	/// either getter shows up in both.
	/// </summary>
	private MVCViewElement GetDetailAllWords2SearchAdvanced()
	{
		return _txtAllWords2SearchAdvanced;
	}

	private MVCViewElement GetDetailName()
	{
		return _txtName;
	}

	private MVCViewElement GetDetailMinimumWidth()
	{
		return _txtMinimumWidth;
	}

	private MVCViewElement GetDetailMaximumWidth()
	{
		return _txtMaximumWidth;
	}

	private MVCViewElement GetDetailMinimumHeight()
	{
		return _txtMinimumHeight;
	}

	private MVCViewElement GetDetailMaximumHeight()
	{
		return _txtMaximumHeight;
	}

	private MVCViewElement GetDetailAllowedTypes()
	{
		return _txtAllowedTypes;
	}

		/// <summary>
		/// Eight numbered action checks, 1 to 8, follow here, and every one of them returns false.
		/// </summary>
		private static bool IsActionLogOnRequired1()
		{
			return false;
		}


		private static bool IsActionLogOnRequired2()
		{
			return false;
		}


		private static bool IsActionLogOnRequired3()
		{
			return false;
		}


		private static bool IsActionLogOnRequired4()
		{
			return false;
		}


		private static bool IsActionLogOnRequired5()
		{
			return false;
		}


		private static bool IsActionLogOnRequired6()
		{
			return false;
		}


		private static bool IsActionLogOnRequired7()
		{
			return false;
		}


		private static bool IsActionLogOnRequired8()
		{
			return false;
		}

		/// <summary>
		/// The explicit numbers fix each member's integer value at 0 to 2, independent of
		/// declaration order.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{
			Back = 0,
			CreateTopButton = 1,
			ClosePopUp = 2,
		}

	}
}
