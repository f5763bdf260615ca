/*
 * Lazily builds the toolbar div inside the marketplace cell and its two buttons for adding and
 * removing marketplace configurations. The toolbar initializer creates the div and empty child
 * list, then calls each button initializer and appends the resulting button. Each button takes the
 * div field as its ParentElement, so the div must be assigned before the buttons are built. Every
 * initializer is guarded by a null check on its backing field, so repeated calls reuse the
 * existing element. The add button opens a search page from the Administration area in a modal and
 * calls back to AddMarkets, while the remove button posts the grid's selected rows to
 * RemoveMarketplace over Ajax.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Base.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Common.Extensions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	/// <summary>
	/// Generated abstract CommunityControllerBase for the "OpportunitiesWidgetConfiguration"
	/// </summary>
	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel> {

		#region Initialize
		/// <summary>
		/// Initializes the [MarketplaceCell_divSpecifyMarketToolbar]  element
		/// </summary>
		public virtual void InitializeMarketplaceCellSpecifyMarketToolbarElement() {

				// Built only on the first call, and later calls leave the existing div and its
				// children untouched.
				if (_tdMarketplaceCellDivSpecifyMarketToolbar == null) {
					// IsVisible wraps a delegate, so Model.CurrentPerspective is read when
					// visibility is evaluated, not here. The div shows in the Create or Edit
					// perspective and is hidden in any other.
					_tdMarketplaceCellDivSpecifyMarketToolbar = new MVCViewDiv(null) {
						Controller = this, 
						Id = "tdMarketplaceCell_divSpecifyMarketToolbar",
						IsVisible = new DelegateValueWrapper<bool?>(() =>	 Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Create || Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Edit),
						ParentElement = _tdMarketplaceCell };
					// The child collection starts empty so the two button calls below have
					// something to add to.
					_tdMarketplaceCellDivSpecifyMarketToolbar.ChildElements = new MVCViewElementCollection<MVCViewElement> {  };

					// Runs after the div field is set because the button captures that field as
					// its parent when it is constructed.
					InitializeAddMarketplaceConfigurationGenElement(); 
					// Children are appended in call order, so the add button comes before the
					// remove button.
					_tdMarketplaceCellDivSpecifyMarketToolbar.ChildElements.Add(_btnAddMarketplaceConfigurationGen);

					InitializeRemoveMarketplaceConfigurationsGenElement(); 
					_tdMarketplaceCellDivSpecifyMarketToolbar.ChildElements.Add(_btnRemoveMarketplaceConfigurationsGen);
				}

		}

		/// <summary>
		/// Initializes the [btnAddMarketplaceConfigurationGen] element
		/// </summary>
		public virtual void InitializeAddMarketplaceConfigurationGenElement() {

				if (_btnAddMarketplaceConfigurationGen == null) {
					// One wrapper is shared by HelpText, Title and Text, so all three show "Add".
					var sentenceText_btnAddMarketplaceConfigurationGen = new StringValueWrapper("Add");
					_btnAddMarketplaceConfigurationGen = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnAddMarketplaceConfigurationGen") { 
						Controller = this, 
						Id = "btnAddMarketplaceConfigurationGen", 
						ParentElement = _tdMarketplaceCellDivSpecifyMarketToolbar, 
						HelpText = sentenceText_btnAddMarketplaceConfigurationGen, 
						Title = sentenceText_btnAddMarketplaceConfigurationGen, 
						Text = sentenceText_btnAddMarketplaceConfigurationGen 
					};
					// This branch applies only when Text is a StringFormatValueWrapper. Each
					// format value becomes an entry with an empty fieldName and the value, or an
					// empty string when it has none. The entries are serialized into the
					// data-sentencevalues attribute.
					if (_btnAddMarketplaceConfigurationGen.Text is StringFormatValueWrapper) {
						var sentenceValues_btnAddMarketplaceConfigurationGen = new List<dynamic>();
						var sentenceStringFormatValue_btnAddMarketplaceConfigurationGen = _btnAddMarketplaceConfigurationGen.Text as StringFormatValueWrapper;
						foreach (var stringValue in sentenceStringFormatValue_btnAddMarketplaceConfigurationGen.Values) {
							sentenceValues_btnAddMarketplaceConfigurationGen.Add(new { fieldName = string.Empty, fieldValue = stringValue.HasValue ? stringValue.Value : string.Empty });
						}
						_btnAddMarketplaceConfigurationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_btnAddMarketplaceConfigurationGen);
					}
					// A click asks for confirmation with a translated message that falls back to
					// the default text. It then opens MarketSearchView/MultipleFiltered in the
					// modal, passing the current model key as parentModelKey. The callback URL is
					// built from Model.ModelKey.Value when this runs, so the key must already be
					// set before initialization.
					_btnAddMarketplaceConfigurationGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
						ModalDialogId = "AddMarketplaceConfigurationModal", 
						ScrollBar = false, 
						EscClose = false, 
						ModalClose = true, 
						ShowTitle = true, 
						IframeScrollBar = true, 
						AreaName = "Administration", 
						ControllerName = "MarketSearchView", 
						ActionName = "MultipleFiltered", 
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "parentModelKey", Value = Model.ModelKey }), 
						ConfirmationMessage = new TranslatorValueWrapper { 
							ScreenCode = "Community.Tendering.OpportunitiesWidgetConfiguration.confMsg_AddMarketplaceConfigurationGen", 
							ScopeCode = SentenceTypeDataContract.Constant,
							DefaultValue = new StringValueWrapper("Adding markets will reset the companies and the procedure profiles selection. Do you wish to continue?") },
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "OpportunitiesWidgetConfiguration", "AddMarkets", false)
					});
					// The action name passed here matches the page the modal trigger opens.
					GetServiceActionConfiguration(new[] { "MarketSearchView.MultipleFiltered" }, _btnAddMarketplaceConfigurationGen);
				}

		}

		/// <summary>
		/// Initializes the [btnRemoveMarketplaceConfigurationsGen] element
		/// </summary>
		public virtual void InitializeRemoveMarketplaceConfigurationsGenElement() {

				if (_btnRemoveMarketplaceConfigurationsGen == null) {
					// As with the add button, one wrapper supplies the help text, title and text.
					var sentenceText_btnRemoveMarketplaceConfigurationsGen = new StringValueWrapper("Remove");
					_btnRemoveMarketplaceConfigurationsGen = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnRemoveMarketplaceConfigurationsGen") { 
						Controller = this, 
						Id = "btnRemoveMarketplaceConfigurationsGen", 
						ParentElement = _tdMarketplaceCellDivSpecifyMarketToolbar, 
						HelpText = sentenceText_btnRemoveMarketplaceConfigurationsGen, 
						Title = sentenceText_btnRemoveMarketplaceConfigurationsGen, 
						Text = sentenceText_btnRemoveMarketplaceConfigurationsGen 
					};
					// This branch works the same way as the add button's: format values are
					// serialized into data-sentencevalues with empty field names.
					if (_btnRemoveMarketplaceConfigurationsGen.Text is StringFormatValueWrapper) {
						var sentenceValues_btnRemoveMarketplaceConfigurationsGen = new List<dynamic>();
						var sentenceStringFormatValue_btnRemoveMarketplaceConfigurationsGen = _btnRemoveMarketplaceConfigurationsGen.Text as StringFormatValueWrapper;
						foreach (var stringValue in sentenceStringFormatValue_btnRemoveMarketplaceConfigurationsGen.Values) {
							sentenceValues_btnRemoveMarketplaceConfigurationsGen.Add(new { fieldName = string.Empty, fieldValue = stringValue.HasValue ? stringValue.Value : string.Empty });
						}
						_btnRemoveMarketplaceConfigurationsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues_btnRemoveMarketplaceConfigurationsGen);
					}
					// Posts to RemoveMarketplace with Ajax while blocking the form. The argument
					// is the selection of the grid whose id GetId resolves, and MultiSelection
					// lets several selected rows go in one request.
					_btnRemoveMarketplaceConfigurationsGen.OnClick.Add(new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
						ControllerName = "OpportunitiesWidgetConfiguration", 
						ActionName = "RemoveMarketplace", 
						UseAjax = true, 
						BlockForm = true, 
						Method= HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "grdMarketplaceConfigurationsGridSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdMarketplaceConfigurationsGrid"), MultiSelection = true } })
					});
					// The action name matches the controller action the trigger posts to.
					GetServiceActionConfiguration(new[] { "OpportunitiesWidgetConfiguration.RemoveMarketplace" }, _btnRemoveMarketplaceConfigurationsGen);
				}

		}
		#endregion Initialize

	}

}
