using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Community;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
///<summary>
///<para>Generated. Changes to this file may cause incorrect behavior and will be lost if the code is regenerated.</para>
///<para>Controller for Business Line: ProcedureProfile</para>
///<para>CLASS: Management - ProcedureTeam</para>
///<para>VIEW: AdminTeamManagement</para>
///<para><see cref="ProcedureProfile/View/Management/ProcedureTeam/AdminTeamManagement"/></para>
///<para>Controller name: ProcedureProfileAdminTeamManagement</para>
///<para>View: Admin team management in admin mode</para>
///</summary>
public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel> {
		#region View elements

		/// <summary>
		/// These getters give the fields by name, so the generated base can reach each input
		/// without knowing the field names.
		/// </summary>
		private MVCViewElement GetElement_txtAllWords2Search() {
			return _txtAllWords2Search;
		}
		private MVCViewElement GetElement_txtAllWords2SearchAdvanced() {
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetElement_txtName() {
			return _txtName;
		}
		private MVCViewElement GetElement_txtDescription() {
			return _txtDescription;
		}
		private MVCViewElement GetElement_txtReference() {
			return _txtReference;
		}
		private MVCViewElement GetElement_selProcedureUniqueName() {
			return _selProcedureUniqueName;
		}
		#endregion

		#region Query parameters
		
		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool Generated_BypassAllWords2Search() {
			// Returning false keeps the all-words text in the query parameters. Returning true
			// drops it from every search on this screen.
			return false;
		}
		
		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool Generated_BypassAllWords2SearchAdvanced() {
			return false;
		}
		
		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool Generated_BypassReference() {
			return false;
		}
		
		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool Generated_BypassOwnerCompany() {
			// Keep this false. The subclass writes the user's company into OwnerCompany after the
			// base filling, and bypassing the field here would work against that restriction.
			return false;
		}
		/// <summary>
		/// The query, query-result and query-default getters all map to the same inputs. A field
		/// swapped in one group but not the others makes filters, results and defaults disagree.
		/// </summary>
		private MVCViewElement GetElement_query_AllWords2SearchAdvanced() {
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetElement_query_Name() {
			return _txtName;
		}
		private MVCViewElement GetElement_query_Description() {
			return _txtDescription;
		}
		private MVCViewElement GetElement_query_Reference() {
			return _txtReference;
		}
		private MVCViewElement GetElement_query_ProcedureUniqueName() {
			return _selProcedureUniqueName;
		}
		#endregion

		#region Query results

		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool Generated_QueryResult_HasName() {
			// False leaves Name out of the result mapping. Name then reaches the screen only
			// through its query-result element.
			return false;
		}
		
		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool? Generated_QueryResult_HasAllWords2Search() {
			// This is nullable, so the base may treat null as a third case. Only true is returned
			// here.
			return true;
		}
		
		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool Generated_QueryResult_HasOwnerCompany() {
			return false;
		}
		/// <summary>
		/// Query results are written back into the same inputs the user typed into, so the search
		/// terms stay shown after a search.
		/// </summary>
		private MVCViewElement GetElement_queryResult_AllWords2SearchAdvanced() {
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetElement_queryResult_Name() {
			return _txtName;
		}
		private MVCViewElement GetElement_queryResult_Description() {
			return _txtDescription;
		}
		private MVCViewElement GetElement_queryResult_Reference() {
			return _txtReference;
		}
		private MVCViewElement GetElement_queryResult_ProcedureUniqueName() {
			return _selProcedureUniqueName;
		}
		#endregion

		#region Default filling

		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool? Generated_QueryDefaultAllWords2Search() {
			// True turns on default filling of the all-words search when the screen opens without
			// user input.
			return true;
		}
		/// <summary>
		/// <para>GENERATED, CHANGE AT YOUR OWN RISK</para>
		/// </summary>
		private static bool Generated_BypassQueryDefaultOwnerCompany() {
			// False means the owner company is also set when defaults are filled, not only on an
			// explicit search.
			return false;
		}
		/// <summary>
		/// Default values go into the same inputs that the query and result groups use.
		/// </summary>
		private MVCViewElement GetElement_queryDefault_AllWords2SearchAdvanced() {
			return _txtAllWords2SearchAdvanced;
		}
		private MVCViewElement GetElement_queryDefault_Name() {
			return _txtName;
		}
		private MVCViewElement GetElement_queryDefault_Description() {
			return _txtDescription;
		}
		private MVCViewElement GetElement_queryDefault_Reference() {
			return _txtReference;
		}
		private MVCViewElement GetElement_queryDefault_ProcedureUniqueName() {
			return _selProcedureUniqueName;
		}
		#endregion

		#region Perspective folders

		/// <summary>
		/// <para>Generated. Change at your own risk.</para>
		/// </summary>
		private static bool Generated_BypassAddClick_ClosePopUp() {
			// False keeps the exit through ClosePopUp after an add click. True would skip it.
			return false;
		}

		/// <summary>
		/// <para>Defined valid views for transfer purposes.</para>
		/// </summary>
		protected enum PerpectiveFoldersEnum {
			/// <summary>
			/// <para>View: 'Back'</para>
			/// </summary>
			Back = 0,
			/// <summary>
			/// <para>View: 'Close pop up'</para>
			/// </summary>
			ClosePopUp = 1
		}
		#endregion
	}
}
