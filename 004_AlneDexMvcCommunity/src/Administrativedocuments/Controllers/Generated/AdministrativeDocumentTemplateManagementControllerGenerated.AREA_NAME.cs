/*
 * Supplies the area and controller names for a document template management controller and builds
 * the grid link that switches paging style. The link initializer runs only while the link field is
 * null. It creates the link, gives it an Ajax POST trigger to the ChangePagingStyle action, and
 * then applies service action configuration to it. The trigger carries the model's paging and
 * search state as strings fixed when the link is built. It also carries the search form fields,
 * which are read through lambdas, so their current field values are used rather than those present
 * at build time.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Collections;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.CommonLibrary.Common.Services;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
	using Fenlalio.CommonLibrary.Services.Contracts.Model;
	using AlneDex.CommonBusiness.Services.Contracts.Model;
	using AlneDex.Mvc.Community.Administrativedocuments.Models;
	using AlneDex.Services.Community.Contracts.Model;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
	{
		/// <summary>
		/// Specifies the associated area with the element.
		/// </summary>
		private const string AREA_NAME = "Administrativedocuments";

		/// <summary>
		/// Specifies the associated area with the controller.
		/// </summary>
		public override string AreaName
		{
			get
			{
				// The same constant names the area in the trigger below, so the link's target area
				// always matches this property.
				return AREA_NAME;
			}
		}

		/// <summary>
		/// Specifies the associated controller with the action.
		/// </summary>
		public override string ControllerName
		{
			get
			{
				// The same literal is repeated as the trigger's controller name and as the prefix
				// of the service action key, so all three must change together.
				return "AdministrativeDocumentTemplateManagement";
			}
		}

		/// <summary>
		/// Visual variable declarations
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		protected MVCViewTextBox _txtDocumentTemplateName;
		protected MVCViewTextBox _txtDossierTemplateName;
		protected MVCViewRadioButtonGroup _rdbgValidationTime;
		protected MVCViewRadioButtonGroup _rdbgPeriodicity;
		protected MVCViewRadioButtonGroup _rdbgSpecificLanguage;
		protected MVCViewSelect _selState;
		/// <summary>
		/// The grid field becomes the link's ParentElement when the link is built, so if the grid
		/// is still null at that moment the link gets a null parent.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

		/// <summary>
		/// Builds the link only when its field is null, so calling it again after the first success
		/// leaves the existing link and its single click trigger unchanged.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			///
			/// Declaration Part.
			/// Variables, Constants declarations.
			///
			StringValueWrapper _generatedValueWrapper0;
			List<object> _generatedJavascriptRowObjectJsAttributeListValues2;
			StringFormatValueWrapper _generatedStringFormatValueWrapper5;
			MVCViewElementCallActionTrigger _generatedCallActionTrigger6;

			///
			/// Element/Control instantiation, values assignment and
			/// initialization.
			///
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// always show the same string.
				_generatedValueWrapper0 = new StringValueWrapper("Change paging style");
				// The constructor argument is the Id prefixed with the community area and
				// controller path, giving each element a key distinct from the other controllers.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = _generatedValueWrapper0,
					Title = _generatedValueWrapper0,
					Text = _generatedValueWrapper0,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				// The branch runs only when Text holds a StringFormatValueWrapper; Text was just
				// set to the StringValueWrapper above, so whether it runs depends on how those two
				// types relate.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					_generatedJavascriptRowObjectJsAttributeListValues2 = new List<object>();
					_generatedStringFormatValueWrapper5 = (StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text;
					// Each format value becomes an entry with an empty key, and a value without
					// content becomes an empty string, so values "a" and none yield
					// [{key:"",value:"a"},{key:"",value:""}].
					foreach (IValueWrapper<string> _value in _generatedStringFormatValueWrapper5.Values)
					{
						_generatedJavascriptRowObjectJsAttributeListValues2.Add(
							new
							{
								key = string.Empty,
								value = _value.HasValue ? _value.Value : string.Empty
							});
					}
					// The entry list is serialized for use inside an HTML attribute, making the
					// values readable from the link's data-sentencevalues attribute in the page.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(_generatedJavascriptRowObjectJsAttributeListValues2);
				}
				// The trigger posts by Ajax and blocks the form while the call runs, and the
				// argument order below defines the order in which the action receives its values.
				_generatedCallActionTrigger6 = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "AdministrativeDocumentTemplateManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// Perspective, init action, page number, indices, paging style, order
							// and the search flag are converted with ToString now, so they reflect
							// the model at build time. displayAdvancedParams is a jQuery
							// expression that reports whether trAdvancedSearchParams is visible in
							// the browser at click time. The text field, radio group and select
							// arguments go through lambdas and pick up whatever the fields hold
							// when the argument is resolved.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => { return _txtAllWords2SearchAdvanced; }
							}
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument
						{
							Name = "documentTemplateName",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => { return _txtDocumentTemplateName; }
							}
						},
						new MVCViewArgument
						{
							Name = "dossierTemplateName",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => { return _txtDossierTemplateName; }
							}
						},
						new MVCViewArgument
						{
							Name = "validationTime",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => { return _rdbgValidationTime; }
							}
						},
						new MVCViewArgument
						{
							Name = "periodicity",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => { return _rdbgPeriodicity; }
							}
						},
						new MVCViewArgument
						{
							Name = "specificLanguage",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => { return _rdbgSpecificLanguage; }
							}
						},
						new MVCViewArgument
						{
							Name = "state",
							Value = new MVCViewFormElementArgumentValue
							{
								Element = () => { return _selState; }
							}
						}
					})
				};
				// Adding rather than replacing keeps any triggers already on OnClick, and the null
				// guard above keeps this trigger from being added twice.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(_generatedCallActionTrigger6);
				// The key joins controller and action names with a dot, and the link is passed in
				// so that configuration for that service action is applied to it.
				GetServiceActionConfiguration(new[]
				{
					"AdministrativeDocumentTemplateManagement.ChangePagingStyle"
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	}
}
