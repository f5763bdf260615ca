/*
 * Builds the bottom toolbar of the ad campaign bulk action page on demand and fills it with
 * buttons that post the grid selection to the controller. The toolbar initializer creates the
 * toolbar widget once and copies its folder selection from the perspective-folders toolbar, which
 * must already exist. It then calls each child's initializer and adds the field that initializer
 * set, putting a back link on the left and the activate, deactivate, delete and close buttons on
 * the right. Each of the three action buttons shown here is visible only when the model's current
 * perspective matches its action, and on click it posts by ajax to the matching controller action.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using AlneDex.CommonBusiness.Services.Contracts.Enums;
	using AlneDex.Core;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Collections;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Paging;
	using Fenlalio.CommonLibrary.MvcLib.Result;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using AlneDex.Mvc.Community.Advertising.Models;

    /// <summary>
    /// Mvc controller code generated based on 'Fenlalio.MVCGenerator'. User can create his own controller partial
    /// class instance to add properties and methods to the controller. User cannot alter or remove properties 
    /// and methods which are generated in this piece of code.
    /// </summary>
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the bottom toolbar and its child elements. It must run after the
        /// perspective-folders toolbar field is set, because that field is read with no null check,
        /// and it needs Controller and Model to be usable by the time the child buttons are built.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // The null check means repeat calls do nothing, so the children are never added twice
            // and the OnPageToolBarInitialize hook runs only once per controller instance.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                var memberInstance = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._tblMainTableTrRowBottomTdCell1
                };
                // The bottom toolbar shares the top folder toolbar's default and current
                // selection, so both show the same perspective folder.
                memberInstance.DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected;
                memberInstance.Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected;
                memberInstance.ReleaseName = "Community";
                // The label function ignores the folder name and returns the label unchanged
                // inside a string wrapper, so folder labels get no further lookup here.
                memberInstance.TranslatedTextFunction = ((folderName, folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); });
                // The field is set before any child initializer runs because each child button
                // reads this field as its ParentElement; setting it later would leave the buttons
                // with a null parent.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = memberInstance;
				
				// Fresh collections replace any left or right elements the widget held, and the
				// order of the Add calls below decides the order in which the elements appear in
				// each group.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
								// Each initializer sets its own field, and the Add that follows
								// reads that field, so the call must come before its Add.
								InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				// The back link is the only left element. The right collection is created on this
				// same line, before the first right button is added.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				// The right group is filled in a fixed order: activate, deactivate, delete, then
				// close.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				// The hook runs only after all children are in place, so an override sees the
				// complete toolbar and can change or remove its elements.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }            
        }

        
        /// <summary>
        /// Builds the Activate button once. Visibility is a delegate that is evaluated on demand,
        /// so it follows the model's current perspective. With the perspective set to Activate this
        /// button shows, and the Deactivate and Delete buttons stay hidden.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // An existing button is kept as it is, so changes to the model after the first call do
            // not rebuild its trigger arguments.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {				var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate");
								// The same wrapper serves as both Text and HelpText, so the
								// tooltip and the caption show the same word.
								_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",					CssClass = "btn btn-secondary btn-sm",					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Activate)),					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,					HelpText = text,					Text = text				};				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)				{
					// When the text is a format wrapper, each of its values becomes a pair with an
					// empty key, and a value with no content becomes an empty string. For two
					// values with only the first one set, the list holds the first value and an
					// empty string, serialized into the data-sentencevalues attribute.
					var values = new List<object>();
					// The click trigger posts by ajax and blocks the form while it runs. It sends
					// the grid's multi-selection plus the perspective and init action. Those last
					// two are turned into strings now, at build time, and not when the button is
					// clicked.
					var wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
						values.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);				}				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdCampaignManagementBulkAction", ActionName = "ActivateAdCampaigns", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) },  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) } }) });
				// The service action configuration is looked up by the controller and action key
				// and applied to the finished button after its click trigger has been added.
				GetServiceActionConfiguration(new string[] { "AdCampaignManagementBulkAction.ActivateAdCampaigns" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);};
        }        
        /// <summary>
        /// Builds the Deactivate button in the same way as Activate. It is visible only when the
        /// current perspective is Deactivate, and it posts the selection to DeactivateAdCampaigns.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // As with Activate, the button is built only once, so its captured perspective and
            // init action strings keep their first values.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {				var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate");
								// The button's Id places it under the bottom toolbar, which must
								// be set as the parent before this runs.
								_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",					CssClass = "btn btn-secondary btn-sm",					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Deactivate)),					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,					HelpText = text,					Text = text				};				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)				{
					// This does the same sentence-value serialization as the Activate button: each
					// format value gets an empty key, and missing values become empty strings.
					var values = new List<object>();
					var wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
						values.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);				}				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdCampaignManagementBulkAction", ActionName = "DeactivateAdCampaigns", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) },  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) } }) });
				// This configuration key names DeactivateAdCampaigns, the same action its click
				// trigger posts to.
				GetServiceActionConfiguration(new string[] { "AdCampaignManagementBulkAction.DeactivateAdCampaigns" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);};
        }        
        /// <summary>
        /// Builds the Delete button. It is visible only when the current perspective is Delete, and
        /// it posts the multi-selection from the result grid to DeleteAdCampaigns.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // A second call leaves the existing Delete button and its trigger unchanged.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {				var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
								// The caption and help text share the plain "Delete" wrapper, so
								// the format-wrapper branch below applies only if that wrapper is
								// a format wrapper.
								_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",					CssClass = "btn btn-secondary btn-sm",					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Equals(this.Model.CurrentPerspective, AdCampaignManagementBulkActionPerspectiveEnum.Delete)),					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,					HelpText = text,					Text = text				};				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)				{
					// Each format value is stored with an empty key and an empty string when it
					// has no value, then written to the data-sentencevalues attribute.
					var values = new List<object>();
					var wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
						values.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);				}				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "AdCampaignManagementBulkAction", ActionName = "DeleteAdCampaigns", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } },  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) },  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) } }) });
				// The configuration for DeleteAdCampaigns is applied last, after the click
				// trigger, matching the order used by the other two buttons.
				GetServiceActionConfiguration(new string[] { "AdCampaignManagementBulkAction.DeleteAdCampaigns" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);};
        }        
    }
}
