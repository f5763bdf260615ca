/*
 * Builds the bottom row of the bulk-action page's main table: one cell holding a toolbar with a
 * Cancel link on the left and Integrate and Close buttons on the right. Each initializer creates
 * its element only while its field is still null, so repeated calls keep the existing instance.
 * Parents create their children before adding them, giving the order cell, then toolbar, then link
 * and buttons. InitializeElements drives the whole tree and then sets per-request state from the
 * model. The perspective helpers turn the current perspective and a placeholder key into title,
 * help text and tooltip values.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using StrongValueTypes = Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EnumExtension;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.EntityMetadata;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SystemService;
using Fenlalio.CommonLibrary.SystemService.Contracts;
using Fenlalio.CommonLibrary.Tasking.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;

using AlneDex.AlriTo.Services.Contracts;

using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Controllers;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
    {
		#region Elements Initializers
        /// <summary>
        /// Builds the table cell, gives it an empty child collection, then builds the toolbar and
        /// adds it as the only child. The toolbar's ParentElement points back to this cell, so the
        /// cell must exist before the toolbar initializer runs.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
			if (this._tblMainTableTrRowBottomTdCell1 == null)
            {
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = this._tblMainTableTrRowBottom };
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below, otherwise the field is still null and a null
				// child would be added.
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            } //if
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
				// Reads DefaultSelected and Selected from the top folder toolbar, so that
				// toolbar's field must already be set or this line throws a
				// NullReferenceException. TranslatedTextFunction ignores the folder name and wraps
				// the label unchanged, so a label "Open" shows as "Open".
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass = "ToolBarPlaceHolder", ParentElement = this._tblMainTableTrRowBottomTdCell1, DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = "AlriTo", TranslatedTextFunction = (folderName, folderLabel) => new StrongValueTypes::StringValueWrapper(folderLabel) };
				// The left side holds only the Cancel link. The right side gets Integrate and then
				// Close, in the order they are added.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopIntegrateElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate);
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// Runs the hook only after all three children are attached, so it sees the
				// complete toolbar.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            } //if
        }
		/// <summary>
		/// Creates the Integrate button. Its text and help text share one wrapper, and a click
		/// posts the grid selection to IntegrateSalesContracts.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopIntegrateElement()
        {
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate == null)
            {
				StrongValueTypes::StringValueWrapper __value = new StrongValueTypes::StringValueWrapper("Integrate");
				// IsVisible is a delegate, so it re-checks the model's perspective each time it is
				// read, and the button shows only under the Integrate perspective.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate = new MVCViewButton("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopIntegrate") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopIntegrate", CssClass = "btn btn-secondary btn-sm", IsVisible = new StrongValueTypes::DelegateValueWrapper<Boolean?>(() => object.Equals(this.Model.CurrentPerspective, global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Integrate)), ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = __value, Text = __value };
				// This block runs only when Text is a format wrapper. Each format value becomes a
				// {Name, Value} entry, and a value that is absent becomes an empty string. For
				// example, values "12" and none give two entries with Values "12" and "". The list
				// is stored as JSON in data-sentencevalues.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate.Text is StrongValueTypes::StringFormatValueWrapper)
                {
                    List<object> customValues = new List<object>();
					var valueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate.Text as StrongValueTypes::StringFormatValueWrapper;
                    foreach (var elem in valueWrapper.Values)
                    {
						customValues.Add(new { Name = String.Empty, Value = elem.HasValue? elem.Value : String.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customValues);
                }

				// The selection argument asks for every selected row of the result grid, with the
				// grid id resolved through GetId. Perspective and initAction are turned into
				// strings here, when the element is built, so a click sends the values current at
				// that moment. UseAjax and BlockForm send the POST asynchronously and block the
				// form.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SalesContractIntegrationBulkAction", ActionName = "IntegrateSalesContracts", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }, new MVCViewArgument() { Name = "perspective", Value = new StrongValueTypes::StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StrongValueTypes::StringValueWrapper(this.Model.InitAction.ToString()) } ) });
                // Passes the service action key of the click target together with the button.
                this.GetServiceActionConfiguration(new List<String>() { "SalesContractIntegrationBulkAction.IntegrateSalesContracts" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate);
			} //if
        }

		/// <summary>
		/// Creates the Close button. Clicking it calls the client-side method
		/// CloseModalSupportView, and no server action is involved.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
				StrongValueTypes::StringValueWrapper __value = new StrongValueTypes::StringValueWrapper("Close");
				// The button is visible when the model says the view is shown as a popup or when
				// this controller is a support controller. Both conditions are re-evaluated on
				// every read.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("AlriTo.Financial.SalesContractIntegrationBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new StrongValueTypes::DelegateValueWrapper<Boolean?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = __value, Text = __value };
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StrongValueTypes::StringFormatValueWrapper)
                {
                    List<object> customValues = new List<object>();
					var valueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StrongValueTypes::StringFormatValueWrapper;
                    foreach (var elem in valueWrapper.Values)
                    {
						customValues.Add(new { Name = String.Empty, Value = elem.HasValue? elem.Value : String.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customValues);
                }

				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			} //if
        }

		/// <summary>
		/// Creates the Cancel link. A click returns to the previous context URL.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
				// OpenInNewWindow always evaluates to false, so the redirect stays in the same
				// window.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("AlriTo.Financial.SalesContractIntegrationBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StrongValueTypes::StringValueWrapper("Cancel"), OpenInNewWindow = new StrongValueTypes::DelegateValueWrapper<Boolean>(() => false) };
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StrongValueTypes::StringFormatValueWrapper)
                {
                    List<object> customValues = new List<object>();
					var valueWrapper = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StrongValueTypes::StringFormatValueWrapper;
                    foreach (var elem in valueWrapper.Values)
                    {
						customValues.Add(new { Name = String.Empty, Value = elem.HasValue? elem.Value : String.Empty });
                    }

                    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(customValues);
                }

				// The referer comes lazily from Model.PreviousContextUrl, read at click time.
				// FallBackAction holds a redirect to the Index action of SalesContractIntegration
				// in the same area.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => this.Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "SalesContractIntegration", ActionName = "Index" } });
                // Registers the Index action key of the fallback target with the link.
                this.GetServiceActionConfiguration(new List<String>() { "SalesContractIntegration.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			} //if
        }

		
        /// <summary>
        /// Calls the base first, then builds the main form tree, which must create the search
        /// widget and both Integrate buttons used below. After that it applies model state and
        /// finally calls the after-initialization hook.
        /// </summary>
        public override void InitializeElements()
        {
			base.InitializeElements();

			this.InitializeMainFormElement();
            // ShowAdvancedSearch is overridden only when the model carries a value. When it does
            // not, the widget keeps its own default.
            if(this.Model.DisplayAdvancedParams.Value != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }

			this.SetGridState();
			// Replaces the bottom Integrate button's delegate with a fixed boolean computed now
			// from the current perspective. The top-row Integrate button gets the same value on
			// the next line.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopIntegrate.IsVisible = new StrongValueTypes::BooleanValueWrapper(this.Model.CurrentPerspective == global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Integrate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopIntegrate.IsVisible = new StrongValueTypes::BooleanValueWrapper(this.Model.CurrentPerspective == global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Integrate);

            this.OnAfterInitializeElements();
        }
		#endregion Elements Initializers
        #region Perspectives Text Value Initialization
        /// <summary>
        /// Returns the text for a placeholder key under the current perspective, or null for any
        /// other combination. For example, with the Integrate perspective, "Title" gives
        /// "Integrate" and "GridTitle" gives "Sales Contract ERP Integration". Any other key, or
        /// the Default perspective, gives null.
        /// </summary>
        protected virtual StrongValueTypes::IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
        {
            StrongValueTypes::IValueWrapper<String> result = null;

            switch (this.Model.CurrentPerspective)
            {
                case global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Integrate:
                    if (key == "Title")
                    {
                        result = new StrongValueTypes::StringValueWrapper("Integrate");
                        // A sentence code is set only when an element is passed, so a null element
                        // still gets the text but no code.
                        if (element != null)
                            element.SetSentenceCode("AlriTo.Financial.SalesContractIntegrationBulkAction.Integrate_Title");
                    }
                    else if (key == "GridTitle")
                    {
                        result = new StrongValueTypes::StringValueWrapper("Sales Contract ERP Integration");
                        if (element != null)
                            element.SetSentenceCode("AlriTo.Financial.SalesContractIntegrationBulkAction.Integrate_GridTitle");
                    }
                    break;
                case global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Default:
                // Default and any unlisted perspective leave the result null.
                default:
                    break;
            }

            return result;
        }

		/// <summary>
		/// Under Integrate, both known keys return a wrapper around an empty string rather than
		/// null. Other keys and perspectives return null, so callers can tell "empty" apart from
		/// "no value".
		/// </summary>
		protected virtual StrongValueTypes::IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            StrongValueTypes::IValueWrapper<String> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Integrate:
                    if (key == "Title")
                        result = new StrongValueTypes::StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StrongValueTypes::StringValueWrapper("");
                    break;
                case global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }

		/// <summary>
		/// Follows the same rules as the help-text method: under Integrate, "Title" and "GridTitle"
		/// give empty-string wrappers, and anything else gives null.
		/// </summary>
		protected virtual StrongValueTypes::IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            StrongValueTypes::IValueWrapper<String> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Integrate:
                    if (key == "Title")
                        result = new StrongValueTypes::StringValueWrapper("");
                    else if (key == "GridTitle")
                        result = new StrongValueTypes::StringValueWrapper("");
                    break;
                case global::AlneDex.AlriTo.Mvc.Financial.Models.SalesContractIntegrationBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }
		#endregion Perspectives Text Value Initialization
    }
}
