/*
 * Lazily builds the "Change paging style" link inside the result-list grid and wires its click to
 * an AJAX POST to the ChangePagingStyle action of the ProcedureProfileInstanceManagement
 * controller. The single method creates the link only while its backing field is null. It sets the
 * link's texts, visibility and parent, and stores it on the controller. It then appends a
 * call-action trigger with sixteen named arguments. Most arguments are model values turned into
 * strings when the link is built, six point at search form elements through lambdas, and one is a
 * browser-side script expression.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Communication;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ElementsUtil;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Resources.Translations;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Startup;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueBindings;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout.Panels;
	using Fenlalio.CommonLibrary.Helpers.Data;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.Resources.Enums;

	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel>
	{
		/// <summary>
		/// Builds the link on the first call only; it reads the model, the grid field and the
		/// search form element fields of this controller.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// This guard makes later calls do nothing, so the model values captured below stay as
			// they were on the first call even if the model changes afterwards.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// The same wrapper instance is used for help text, title and visible text, so all
				// three show the same string.
				StringValueWrapper helpText1 = new StringValueWrapper("Change paging style");
				// The alias refers to the same instance as this, so assigning through it is the
				// same as assigning through this.
				ProcedureProfileInstanceManagementControllerGenerated @this = this;
				// The constructor string is the element Id set below, prefixed with
				// "BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.".
				MVCViewLink temp_link_1 = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
				temp_link_1.Controller = this;
				temp_link_1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
				// The visibility delegate returns true each time it is read, so the link is not
				// hidden by this setting.
				temp_link_1.IsVisible = new DelegateValueWrapper<bool?>(delegate()
				{
					return true;
				});
				// The grid field is read at this moment, so the grid must already be built for the
				// link to get a non-null parent.
				temp_link_1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				temp_link_1.HelpText = helpText1;
				temp_link_1.Title = helpText1;
				temp_link_1.Text = helpText1;
				// The delegate returns false each time, so the link does not ask to open in a new
				// window.
				temp_link_1.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
				{
					return false;
				});
				// From here on the backing field is non-null, which is what the guard at the top
				// checks.
				@this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = temp_link_1;
				// When the text is a format wrapper, each of its part values goes into a
				// data-sentencevalues attribute as an object with an empty text and the part's
				// value. A part without a value becomes an empty string, so two parts, "a" and one
				// with no value, give two objects whose values are "a" and "".
				if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> stringListConstructor_1 = new List<object>();
					StringFormatValueWrapper stringListConstructor_2 = (StringFormatValueWrapper)this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text;
					foreach (IValueWrapper<string> item in stringListConstructor_2.Values)
					{
						stringListConstructor_1.Add(new
						{
							text = string.Empty,
							value = item.HasValue ? item.Value : string.Empty
						});
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringListConstructor_1);
				}
				// The trigger is appended to the existing OnClick collection rather than replacing
				// it.
				Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElementTrigger> events_1 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger eventTrigger_9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				eventTrigger_9.AreaName = AREA_NAME;
				eventTrigger_9.ControllerName = "ProcedureProfileInstanceManagement";
				eventTrigger_9.ActionName = "ChangePagingStyle";
				// The call is sent by AJAX as an HTTP POST, and BlockForm is set for the duration
				// of the request.
				eventTrigger_9.UseAjax = true;
				eventTrigger_9.BlockForm = true;
				eventTrigger_9.Method = HttpVerbs.Post;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger temp_eventTrigger_1 = eventTrigger_9;
				// The array has exactly sixteen slots, and indices 0 to 15 are each filled below;
				// adding an argument means enlarging this size.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] triggerArgumentsConstructor_9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[16];
				// Model values such as the perspective are converted with ToString now, so the
				// request carries the value from build time, not from click time.
				triggerArgumentsConstructor_9[0] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "perspective",
					Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
				};
				triggerArgumentsConstructor_9[1] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(this.Model.InitAction.ToString())
				};
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument triggerArgumentsConstructor_10;
				triggerArgumentsConstructor_9[2] = triggerArgumentsConstructor_10 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
				triggerArgumentsConstructor_10.Name = "allWords2Search";
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue triggerArgumentsConstructor_11;
				// A form element argument takes its value from the referenced element. The lambda
				// delays reading the field until the argument is evaluated, so the field may still
				// be null at this point.
				triggerArgumentsConstructor_10.Value = triggerArgumentsConstructor_11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				triggerArgumentsConstructor_11.Element = () => _txtAllWords2SearchAdvanced;
				triggerArgumentsConstructor_9[3] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(this.Model.PageNumber.ToString())
				};
				triggerArgumentsConstructor_9[4] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(this.Model.StartIndex.ToString())
				};
				triggerArgumentsConstructor_9[5] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(this.Model.EndIndex.ToString())
				};
				triggerArgumentsConstructor_9[6] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
				};
				// The jQuery expression is sent as a literal and evaluated in the browser. It
				// gives true or false depending on whether the element with id
				// trAdvancedSearchParams is currently visible. Of the sixteen arguments, only this
				// one sets AvoidCommas and AvoidEncode.
				triggerArgumentsConstructor_9[7] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
					{
						AvoidCommas = true
					},
					AvoidEncode = true
				};
				// SearchCriteria.Value must be the generated indexed-search query parameters
				// model. Any other type throws an InvalidCastException here, and a null value
				// throws a NullReferenceException when OrderParam is read.
				triggerArgumentsConstructor_9[8] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.ToString())
				};
				triggerArgumentsConstructor_9[9] = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
				};
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument temp_argument_11;
				// Indices 10 to 15 all follow the same pattern. Each binds a request argument to a
				// search form element: four text fields and two date fields, createDateFrom and
				// createDateTo.
				triggerArgumentsConstructor_9[10] = temp_argument_11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
				temp_argument_11.Name = "uniqueIdentifier";
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue temp_triggerArgumentsConstructor_1;
				temp_argument_11.Value = temp_triggerArgumentsConstructor_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				temp_triggerArgumentsConstructor_1.Element = () => _txtUniqueIdentifier;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument temp_argument_12;
				triggerArgumentsConstructor_9[11] = temp_argument_12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
				temp_argument_12.Name = "catalogName";
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue temp_triggerArgumentsConstructor_2;
				temp_argument_12.Value = temp_triggerArgumentsConstructor_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				temp_triggerArgumentsConstructor_2.Element = () => _txtCatalogName;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument temp_argument_13;
				triggerArgumentsConstructor_9[12] = temp_argument_13 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
				temp_argument_13.Name = "catalogVersion";
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue temp_triggerArgumentsConstructor_3;
				temp_argument_13.Value = temp_triggerArgumentsConstructor_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				temp_triggerArgumentsConstructor_3.Element = () => _txtCatalogVersion;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument temp_argument_14;
				triggerArgumentsConstructor_9[13] = temp_argument_14 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
				temp_argument_14.Name = "documentsCatalogVersion";
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue temp_triggerArgumentsConstructor_4;
				temp_argument_14.Value = temp_triggerArgumentsConstructor_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				temp_triggerArgumentsConstructor_4.Element = () => _txtDocumentsCatalogVersion;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument temp_argument_15;
				triggerArgumentsConstructor_9[14] = temp_argument_15 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
				temp_argument_15.Name = "createDateFrom";
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue temp_triggerArgumentsConstructor_5;
				temp_argument_15.Value = temp_triggerArgumentsConstructor_5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				temp_triggerArgumentsConstructor_5.Element = () => _dtmbCreateDateFrom;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument temp_argument_16;
				triggerArgumentsConstructor_9[15] = temp_argument_16 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
				temp_argument_16.Name = "createDateTo";
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue temp_triggerArgumentsConstructor_6;
				temp_argument_16.Value = temp_triggerArgumentsConstructor_6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				temp_triggerArgumentsConstructor_6.Element = () => _dtmbCreateDateTo;
				// The collection is built from the array in index order, so the arguments keep the
				// order in which they were declared above.
				temp_eventTrigger_1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(triggerArgumentsConstructor_9);
				events_1.Add(temp_eventTrigger_1);
				// The key "ProcedureProfileInstanceManagement.ChangePagingStyle" joins the
				// trigger's controller and action names, and it is passed together with the newly
				// stored link.
				this.GetServiceActionConfiguration(new List<string>()
				{
					"ProcedureProfileInstanceManagement.ChangePagingStyle"
				}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	}
}
