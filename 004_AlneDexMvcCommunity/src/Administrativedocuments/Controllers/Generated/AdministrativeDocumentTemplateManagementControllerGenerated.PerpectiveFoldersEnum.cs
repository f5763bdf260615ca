/*
 * Supplies one part of the abstract generated base controller for administrative document template
 * management, built on CommunityManagementControllerBase with the template management model as its
 * type argument. It holds the three perspective folder names, a label helper, and four numbered
 * sets of accessors that hand back search and filter view elements. Static methods between the
 * sets return fixed booleans and read no state. Each accessor returns a stored field rather than
 * building a new element, so every set points at the same element instances, and a change made
 * through one set shows through all the others.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementModel>
	{
		// Perspective Folders:
		protected enum PerpectiveFoldersEnum { Back, CreateTopButton, ClosePopUp }

		/// <summary>
		/// Ignores folderName and wraps only folderLabel. For example, GetFolderLabel("Back",
		/// "Return") yields a wrapper holding "Return", so two folders given the same label get
		/// equal labels.
		/// </summary>
		private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel) { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); }

		/// <summary>
		/// The first set is the only one that includes the simple search box _txtAllWords2Search,
		/// giving eight accessors. Sets two to four begin with the advanced search box and have
		/// seven each.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement() { return _txtAllWords2Search; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement() { return _txtAllWords2SearchAdvanced; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDocumentTemplateNameElement() { return _txtDocumentTemplateName; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDossierTemplateNameElement() { return _txtDossierTemplateName; }
		/// <summary>
		/// The radio button group fields are returned as the MVCViewElement base type, so callers
		/// see only that type's members unless they cast.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetValidationTimeElement() { return _rdbgValidationTime; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPeriodicityElement() { return _rdbgPeriodicity; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSpecificLanguageElement() { return _rdbgSpecificLanguage; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement() { return _selState; }

		/// <summary>
		/// Each call yields false without input or state. Logic that branches on any of these
		/// therefore always takes the false path.
		/// </summary>
		private static bool FalseCondition1() { return false; }
		private static bool FalseCondition2() { return false; }
		private static bool FalseCondition3() { return false; }
		private static bool FalseCondition4() { return false; }

		/// <summary>
		/// The second set mirrors the first without the simple search box. Because it returns the
		/// same fields, an element edited through this set is also edited as seen through the first
		/// set.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement2() { return _txtAllWords2SearchAdvanced; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDocumentTemplateNameElement2() { return _txtDocumentTemplateName; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDossierTemplateNameElement2() { return _txtDossierTemplateName; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetValidationTimeElement2() { return _rdbgValidationTime; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPeriodicityElement2() { return _rdbgPeriodicity; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSpecificLanguageElement2() { return _rdbgSpecificLanguage; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement2() { return _selState; }

		private static bool FalseCondition5() { return false; }
		private static bool FalseCondition6() { return false; }
		/// <summary>
		/// Declared as a nullable bool but always returns true and never null. Callers testing
		/// HasValue or comparing to null always find a value.
		/// </summary>
		private static bool? TrueCondition1() { return true; }
		private static bool FalseCondition7() { return false; }

		/// <summary>
		/// The third set returns the same seven fields in the same order as sets two and four, so
		/// position n in each of these sets is the same element.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement3() { return _txtAllWords2SearchAdvanced; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDocumentTemplateNameElement3() { return _txtDocumentTemplateName; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDossierTemplateNameElement3() { return _txtDossierTemplateName; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetValidationTimeElement3() { return _rdbgValidationTime; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPeriodicityElement3() { return _rdbgPeriodicity; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSpecificLanguageElement3() { return _rdbgSpecificLanguage; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement3() { return _selState; }

		/// <summary>
		/// Same behaviour as TrueCondition1: a non-null true, typed as bool?.
		/// </summary>
		private static bool? TrueCondition2() { return true; }
		private static bool FalseCondition8() { return false; }

		/// <summary>
		/// The fourth set again repeats the seven shared elements, so adding an element to one set
		/// leaves the others unchanged unless each set is updated.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement4() { return _txtAllWords2SearchAdvanced; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDocumentTemplateNameElement4() { return _txtDocumentTemplateName; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetDossierTemplateNameElement4() { return _txtDossierTemplateName; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetValidationTimeElement4() { return _rdbgValidationTime; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetPeriodicityElement4() { return _rdbgPeriodicity; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSpecificLanguageElement4() { return _rdbgSpecificLanguage; }
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement4() { return _selState; }

		/// <summary>
		/// Seven more constant false results end the part. Like the earlier ones they take no
		/// arguments, so their result never changes between calls.
		/// </summary>
		private static bool FalseCondition9() { return false; }
		private static bool FalseCondition10() { return false; }
		private static bool FalseCondition11() { return false; }
		private static bool FalseCondition12() { return false; }
		private static bool FalseCondition13() { return false; }
		private static bool FalseCondition14() { return false; }
		private static bool FalseCondition15() { return false; }
	}
}
