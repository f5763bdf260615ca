/*
 * Part of the abstract generated controller, built on CommunityManagementControllerBase with
 * MembershipAdministrativeUserManagementModel as its model type; it adds a two-value nested enum
 * and a set of private parameterless accessors. Six field names are each returned by two
 * accessors, one ending in First and one in Second, so both give the same element instance. The
 * rest return fixed values, false or a nullable true.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class MembershipAdministrativeUserManagementControllerGenerated: CommunityManagementControllerBase<MembershipAdministrativeUserManagementModel>
	{		
		/// <summary>
		/// Being nested and protected, these values are usable only by this class and the classes
		/// that derive from it.
		/// </summary>
		protected enum PerpectiveFoldersEnum
		{			
			Back,
			ClosePopUp			
		}

		#region Controllers
	
		#endregion
		
		#region Elements
		/// <summary>
		/// This and GetTxtAllWords2SearchAdvancedSecond return the same field, so changing that
		/// field affects both.
		/// </summary>
		private MVCViewElement GetTxtAllWords2SearchAdvancedFirst()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetTxtCompanyNameFirst()
		{
			return _txtCompanyName;
		}
		private MVCViewElement GetTxtNameFirst()
		{
			return _txtName;
		}
		private MVCViewElement GetRdbgAdministrativeUserFirst()
		{
			return _rdbgAdministrativeUser;
		}
		private MVCViewElement GetDtmbDateFromFirst()
		{
			return _dtmbDateFrom;
		}
		private MVCViewElement GetDtmbDateToFirst()
		{
			return _dtmbDateTo;
		}
		/// <summary>
		/// The return type is bool?, so this fits where a nullable is expected, but it never
		/// returns null.
		/// </summary>
		private static bool? GetNullableTrue()
		{
			return ((true));
		}
		private static bool GetFalseFirst()
		{
			return ((false));
		}
		private MVCViewElement GetTxtAllWords2SearchAdvancedSecond()
		{
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetTxtCompanyNameSecond()
		{
			return _txtCompanyName;
		}
		private MVCViewElement GetTxtNameSecond()
		{
			return _txtName;
		}
		private MVCViewElement GetRdbgAdministrativeUserSecond()
		{
			return _rdbgAdministrativeUser;
		}
		private MVCViewElement GetDtmbDateFromSecond()
		{
			return _dtmbDateFrom;
		}
		private MVCViewElement GetDtmbDateToSecond()
		{
			return _dtmbDateTo;
		}
		/// <summary>
		/// This and the three accessors after it return false, the same as GetFalseFirst.
		/// </summary>
		private static bool GetFalseSecond()
		{
			return ((false));
		}
		private static bool GetFalseThird()
		{
			return ((false));
		}
		private static bool GetFalseFourth()
		{
			return ((false));
		}
		private static bool GetFalseFifth()
		{
			return ((false));
		}
		#endregion
	}
}
