/*
 * Builds two cached view elements for the companies management screen: a creation-type dropdown
 * bound to the search criteria, and a Search button that posts a quick search over Ajax. Each
 * Initialize method builds its element only when its backing field is null, then stores it in that
 * field and in ViewData under the element id. Both read Model, so the model and its search
 * criteria must be set before either method is called.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Formatting;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>{



		#region Properties

		#region AreaName


		#endregion

		#region ControllerName


		#endregion

		#endregion


		#region Methods

		#region InitializeViewElements

		#region InitializeCreationTypeElement

		public virtual void InitializeCreationTypeElement() {
			// The null check makes repeat calls do nothing, so the select and its label are built
			// once per controller instance.
			if(_selCreationType == null) {
				// One empty wrapper is shared by the help text and the title, so the select shows
				// neither.
				var nullStringWrapper = new StringValueWrapper(string.Empty);

				// The ValueNode lambda ties the select to the CreationType node of the search
				// criteria, which is also used below to mark the selected option.
				var elSelCreationType = new MVCViewSelect("Community.Companies.CompaniesManagement.selCreationType") {
					Controller = this,
					Id = "selCreationType",
					Name = "selCreationType",
					ValueNode = () => Model.SearchCriteria.Value.CreationType,
					HelpText = nullStringWrapper,
					Title = nullStringWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Down
				};
				
				// One option is made per entry in Model.CreationTypes. Its text is the enum name
				// and its value is the enum's integer. For example, an entry whose enum casts to 2
				// gets value "2", and it is marked selected only when the criteria's CreationType
				// has a value equal to that entry.
				elSelCreationType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CreationTypeValueNode, AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract?>(
					Model.CreationTypes,
					valueCreationType => new MVCViewOption("Community.Companies.CreationType." + valueCreationType.Value.ToString()) {
						Text = new StringValueWrapper(valueCreationType.Value.ToString()),
						Value = new StringValueWrapper( (( int )valueCreationType.Value.Value).ToString()),
						Selected = Model.SearchCriteria.Value.CreationType.HasValue && Model.SearchCriteria.Value.CreationType.Value.Equals(valueCreationType.Value)
					});
				

				_selCreationType = elSelCreationType;
				// Registers the screen-code prefix that the option keys above are built from;
				// AddIfNew keeps it from being added twice.
				IncludedScreenCodes.AddIfNew("Community.Companies.CreationType");

				// The identifier links the criteria node back to the select by name. Its Label
				// wrapper is the same object the label element shows as its text.
				var nodeIdTmpCreationType = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreationType) {
					Name = "selCreationType"
				};
				Model.SearchCriteria.Value.CreationType.NodeId = nodeIdTmpCreationType;
				nodeIdTmpCreationType.Label = new StringValueWrapper("Creation Type");
				
				var elAssociatedLabelCreationType = new MVCViewLabel("Community.Companies.CompaniesManagement.selCreationType") {
					Id = "CreationTypeLabel",
					Controller = this,
					Text = nodeIdTmpCreationType.Label
				};

				_selCreationType.AssociatedLabel = elAssociatedLabelCreationType;
				ViewData["selCreationType"] = _selCreationType;
			}
		}

		#endregion

		#region InitializeGoButtonElement

		public virtual void InitializeGoButtonElement() {
			if(_btnGoButton == null) {
				var nullStringWrapper = new StringValueWrapper(string.Empty);

				var elGoButton = new MVCViewButton("Community.Companies.CompaniesManagement.btnGoButton") {
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = new StringValueWrapper("Search"),
					Title = new StringValueWrapper("Search"),
					Text = new StringValueWrapper("Search")
				};
				// When the button text is a format wrapper, its values are written to a
				// data-sentencevalues attribute as entries with an empty key. A value that has
				// none is written as an empty string.
				if(elGoButton.Text is StringFormatValueWrapper) {
					var resourceSentenceValues = new List<object>();
					var formatTextValueAnonymous = elGoButton.Text as StringFormatValueWrapper;
					foreach(var value in	formatTextValueAnonymous.Values) 
						resourceSentenceValues.Add(new{Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});

					elGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resourceSentenceValues);
				}
				
				// Clicking posts to QuickSearchAjax over Ajax and blocks the form. Perspective and
				// initAction are sent as strings, and advanced parameters are always sent as
				// "false". The search text is read from _txtAllWords2Search through a lambda and
				// URI-encoded.
				elGoButton.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "CompaniesManagement",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument {
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) as IMVCViewArgumentValue
						},
						new MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString()) as IMVCViewArgumentValue
						},
						new MVCViewArgument {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtAllWords2Search,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "displayAdvancedParams",
							Value = new StringValueWrapper("false") as IMVCViewArgumentValue
						}
					)
				});

				_btnGoButton = elGoButton;
				ViewData["btnGoButton"] = _btnGoButton;

				// This runs after _btnGoButton is assigned, so the cached button is what gets
				// passed with the QuickSearchAjax action key.
				GetServiceActionConfiguration(new string[] {
					"CompaniesManagement.QuickSearchAjax"
				}, _btnGoButton);

			}
		}

		#endregion

		#endregion

		#endregion

	}
}
