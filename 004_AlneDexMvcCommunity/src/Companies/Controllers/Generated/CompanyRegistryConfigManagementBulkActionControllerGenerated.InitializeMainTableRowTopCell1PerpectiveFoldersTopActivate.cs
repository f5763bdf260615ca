/*
 * Builds, on first use, four toolbar buttons of the bulk-action view and keeps each one in a
 * controller field, so a later call for the same button returns without doing anything. The
 * Activate, Deactivate and Delete buttons follow one pattern. Each has one label wrapper used as
 * text, title and help, and a visibility delegate that tests the model's current perspective
 * against one enum member. Each also has a click trigger that posts the grid's selected rows, the
 * perspective and the init action to a controller action by Ajax. The close button instead shows
 * for popups or support controllers and runs a client-side script method. Every button takes as
 * its parent the toolbar element already held in a field, so that element has to be initialized
 * before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {

	
	/// <summary>
	/// Class for generated controller <see cref="CompanyRegistryConfigManagementBulkActionControllerGenerated"/>. 
	/// </summary>
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel> {

		/// <summary>
		/// Initializes the element <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate"/>. <para/>
		/// Activate individual from AlneDex Community
		/// </summary>
		/// <remarks><para/>Extension Point: InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement(),<para/>These can be used to initialize elements. <para/></remarks>		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement() {
			// Initializing sub elements
			
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null) {
				// Wrappers
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper newStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate"); 
				// Assigned only inside the format-text branch below, where it holds the button's
				// text cast to the format wrapper type.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper newStringFormatValueWrapper; 
				
				// Objects
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger newMVCViewElementCallActionTrigger;
				// Alias of this, used for the field assignment once the button has been
				// configured.
				CompanyRegistryConfigManagementBulkActionControllerGenerated __CompanyRegistryConfigManagementBulkActionControllerGenerated = this; 
				// The constructor string is a dotted name that ends in the same element id that Id
				// is set to below, so a changed element id has to be changed in both places.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton __MVCViewButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate");
				__MVCViewButton.Controller = this;
				__MVCViewButton.Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate";
				// Bootstrap classes for a small secondary-styled button, the same set used by the
				// Deactivate and Delete buttons.
				__MVCViewButton.CssClass = @"btn btn-secondary btn-sm";
				// The delegate runs whenever visibility is read, not now, so the button follows
				// perspective changes made to the model after initialization. For example, with
				// CurrentPerspective set to Activate, object.Equals on the boxed enum values
				// returns true and the button shows, while Delete returns false and hides it.
				__MVCViewButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
					return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate);
				});
				// Reads the toolbar field at this moment. If the toolbar has not been initialized
				// yet, the button gets a null parent, and it is never re-parented because later
				// calls skip the whole body once the button field is set.
				__MVCViewButton.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				// One wrapper instance serves help text, title and visible text, so all three
				// always show the same label.
				__MVCViewButton.HelpText = newStringValueWrapper;
				__MVCViewButton.Title = newStringValueWrapper;
				__MVCViewButton.Text = newStringValueWrapper;
				 
				// Stored before the format branch and the trigger setup, which both read the
				// button back through this field. From here on, the null check at the top fails
				// and later calls return without rebuilding.
				__CompanyRegistryConfigManagementBulkActionControllerGenerated._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = __MVCViewButton;
				
				// Creating subelements and setting values for those subelements
				 
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					// Collects one entry for each value of a format-text label and stays empty
					// when the format wrapper has no values.
					List<object> _sentenceValues = new List<object>();
					newStringFormatValueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper); 
					// Each value becomes an anonymous object with an empty elementName and the
					// wrapped string, or an empty string when the wrapper has no value. For
					// example, one value "3" and one empty wrapper give
					// [{elementName:"",value:"3"},{elementName:"",value:""}].
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in newStringFormatValueWrapper.Values) {
						_sentenceValues.Add(new{
							elementName = string.Empty,
							value = _value.HasValue ? _value.Value : string.Empty
						});
					 }
					// The list is serialized to JSON by the attribute-specific helper and stored
					// under the data-sentencevalues key of the button's attributes.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					 
				 }
				
				// api specific, workpackage specific configuration
				newMVCViewElementCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				// Uses this controller's area constant and its own controller name, so the request
				// goes back to the controller that built the button.
				newMVCViewElementCallActionTrigger.AreaName = AREA_NAME;
				newMVCViewElementCallActionTrigger.ControllerName = "CompanyRegistryConfigManagementBulkAction";
				// ControllerName and this ActionName, joined by a dot, form the key passed to
				// GetServiceActionConfiguration below, so renaming the action means changing both
				// places.
				newMVCViewElementCallActionTrigger.ActionName = "ActivateCompanyRegistryConfigs";
				newMVCViewElementCallActionTrigger.UseAjax = true;
				newMVCViewElementCallActionTrigger.BlockForm = true;
				// Ajax POST, matching UseAjax and Method above, with BlockForm also switched on
				// for this trigger.
				newMVCViewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
				// Three named arguments are built. The first is the result grid's selection with
				// multi-selection enabled, so several rows can be sent at once. The grid id goes
				// through GetId, so the posted id is whatever the base controller returns for the
				// raw element id. Perspective and init action are turned into strings now, unlike
				// the visibility delegate, so they keep the values the model had when the button
				// was built.
				newMVCViewElementCallActionTrigger.Arguments = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
				(
					 
					(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){
							GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
						
					})
					 
					,(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "perspective", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
					})
					 
					,(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "initAction", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
					})
					 
				);
				// Add appends this trigger to the button's click trigger collection instead of
				// replacing the collection.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(newMVCViewElementCallActionTrigger);
			 
				// Runs after the trigger is attached, so the base controller receives a button
				// that already has its id, parent, label and click action set, together with the
				// Controller.Action key.
				this.GetServiceActionConfiguration(
					new List<string>{
					"CompanyRegistryConfigManagementBulkAction.ActivateCompanyRegistryConfigs"
					}
					, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate
				);
				
			}
			
		}
		/// <summary>
		/// Initializes the element <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate"/>. <para/>
		/// Deactivate individual from AlneDex Community
		/// </summary>
		/// <remarks><para/>Extension Point: InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement(),<para/>These can be used to initialize elements. <para/></remarks>		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement() {
			// Initializing sub elements
			
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null) {
				// Wrappers
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper newStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate"); 
				// Same role as in the Activate initializer: assigned only when the label turns out
				// to be a format wrapper.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper newStringFormatValueWrapper; 
				
				// Objects
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger newMVCViewElementCallActionTrigger;
				// Alias of this used for the field assignment below.
				CompanyRegistryConfigManagementBulkActionControllerGenerated __CompanyRegistryConfigManagementBulkActionControllerGenerated = this; 
				// Dotted name ending in the element id set on the next lines; both have to stay in
				// step.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton __MVCViewButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate");
				__MVCViewButton.Controller = this;
				__MVCViewButton.Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate";
				__MVCViewButton.CssClass = @"btn btn-secondary btn-sm";
				// Same lazy check as the Activate button but against the Deactivate member, so
				// this button appears only while the model's perspective equals Deactivate.
				__MVCViewButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
					return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate);
				});
				// The parent is read now, so the toolbar must already be initialized when this
				// method runs.
				__MVCViewButton.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				// The shared "Deactivate" wrapper becomes help text, title and label at once.
				__MVCViewButton.HelpText = newStringValueWrapper;
				__MVCViewButton.Title = newStringValueWrapper;
				__MVCViewButton.Text = newStringValueWrapper;
				 
				// Setting the field here makes later calls skip the body and lets the following
				// steps reach the button through the field.
				__CompanyRegistryConfigManagementBulkActionControllerGenerated._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = __MVCViewButton;
				
				// Creating subelements and setting values for those subelements
				 
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> _sentenceValues = new List<object>();
					newStringFormatValueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper); 
					// Each format value is mapped as in the Activate button: an empty elementName,
					// plus the value or an empty string when there is none.
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in newStringFormatValueWrapper.Values) {
						_sentenceValues.Add(new{
							elementName = string.Empty,
							value = _value.HasValue ? _value.Value : string.Empty
						});
					 }
					// Stores the serialized list in the data-sentencevalues attribute of the
					// Deactivate button.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					 
				 }
				
				// api specific, workpackage specific configuration
				newMVCViewElementCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				newMVCViewElementCallActionTrigger.AreaName = AREA_NAME;
				newMVCViewElementCallActionTrigger.ControllerName = "CompanyRegistryConfigManagementBulkAction";
				// Posts to DeactivateCompanyRegistryConfigs with the same three arguments as
				// Activate; the key passed at the end of this method must match this name.
				newMVCViewElementCallActionTrigger.ActionName = "DeactivateCompanyRegistryConfigs";
				newMVCViewElementCallActionTrigger.UseAjax = true;
				newMVCViewElementCallActionTrigger.BlockForm = true;
				newMVCViewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
				// Perspective and init action are taken as strings at build time, while the grid
				// selection is described by grid id and multi-selection flag.
				newMVCViewElementCallActionTrigger.Arguments = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
				(
					 
					(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){
							GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
						
					})
					 
					,(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "perspective", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
					})
					 
					,(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "initAction", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
					})
					 
				);
				// Appends the Ajax POST trigger to the button's click triggers.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(newMVCViewElementCallActionTrigger);
			 
				// Key built from controller and action name, given to the base controller with the
				// finished button.
				this.GetServiceActionConfiguration(
					new List<string>{
					"CompanyRegistryConfigManagementBulkAction.DeactivateCompanyRegistryConfigs"
					}
					, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate
				);
				
			}
			
		}
		/// <summary>
		/// Initializes the element <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete"/>. <para/>
		/// Delete from AlneDex Community
		/// </summary>
		/// <remarks><para/>Extension Point: InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement(),<para/>These can be used to initialize elements. <para/></remarks>		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement() {
			// Initializing sub elements
			
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null) {
				// Wrappers
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper newStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete"); 
				// Holds the label cast to the format wrapper, only in the branch where that cast
				// applies.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper newStringFormatValueWrapper; 
				
				// Objects
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger newMVCViewElementCallActionTrigger;
				CompanyRegistryConfigManagementBulkActionControllerGenerated __CompanyRegistryConfigManagementBulkActionControllerGenerated = this; 
				// Dotted name ending in the Delete element id used on the next lines.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton __MVCViewButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete");
				__MVCViewButton.Controller = this;
				__MVCViewButton.Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete";
				__MVCViewButton.CssClass = @"btn btn-secondary btn-sm";
				// Visible only while the model's perspective equals the Delete member; the check
				// reruns on each read of IsVisible.
				__MVCViewButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
					return object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete);
				});
				// Parent toolbar read at this moment; a null field here gives a null parent that
				// later calls never replace.
				__MVCViewButton.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				__MVCViewButton.HelpText = newStringValueWrapper;
				__MVCViewButton.Title = newStringValueWrapper;
				__MVCViewButton.Text = newStringValueWrapper;
				 
				// From here on, the null check makes this method a no-op on repeated calls.
				__CompanyRegistryConfigManagementBulkActionControllerGenerated._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = __MVCViewButton;
				
				// Creating subelements and setting values for those subelements
				 
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> _sentenceValues = new List<object>();
					newStringFormatValueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper); 
					// Same mapping as the other buttons, with empty strings for wrappers that have
					// no value.
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in newStringFormatValueWrapper.Values) {
						_sentenceValues.Add(new{
							elementName = string.Empty,
							value = _value.HasValue ? _value.Value : string.Empty
						});
					 }
					// Serialized list stored under data-sentencevalues on the Delete button.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					 
				 }
				
				// api specific, workpackage specific configuration
				newMVCViewElementCallActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				newMVCViewElementCallActionTrigger.AreaName = AREA_NAME;
				newMVCViewElementCallActionTrigger.ControllerName = "CompanyRegistryConfigManagementBulkAction";
				// Posts to DeleteCompanyRegistryConfigs; the key at the end of the method repeats
				// this name with the controller prefix.
				newMVCViewElementCallActionTrigger.ActionName = "DeleteCompanyRegistryConfigs";
				newMVCViewElementCallActionTrigger.UseAjax = true;
				newMVCViewElementCallActionTrigger.BlockForm = true;
				newMVCViewElementCallActionTrigger.Method = System.Web.Mvc.HttpVerbs.Post;
				// Same selection, perspective and init-action arguments as the Activate and
				// Deactivate buttons.
				newMVCViewElementCallActionTrigger.Arguments = 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
				(
					 
					(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue(){
							GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
							MultiSelection = true
						}
						
					})
					 
					,(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "perspective", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())
					})
					 
					,(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){
						Name = "initAction", 
						Value = 
						new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())
					})
					 
				);
				// Appends the Ajax POST trigger to the Delete button's click triggers.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.Add(newMVCViewElementCallActionTrigger);
			 
				// Registers the Delete key together with the configured button after its trigger
				// is attached.
				this.GetServiceActionConfiguration(
					new List<string>{
					"CompanyRegistryConfigManagementBulkAction.DeleteCompanyRegistryConfigs"
					}
					, this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete
				);
				
			}
			
		}
		/// <summary>
		/// Initializes the element <see cref="_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp"/>. <para/>
		/// Close popup from AlneDex Community
		/// </summary>
		/// <remarks><para/>Extension Point: InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement(),<para/>These can be used to initialize elements. <para/></remarks>		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement() {
			// Initializing sub elements
			
			if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null) {
				// Wrappers
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper newStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close"); 
				// Used only if the label turns out to be a format wrapper.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper newStringFormatValueWrapper; 
				
				// Objects
				CompanyRegistryConfigManagementBulkActionControllerGenerated __CompanyRegistryConfigManagementBulkActionControllerGenerated = this; 
				// Dotted name ending in the close button's element id set below.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton __MVCViewButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				__MVCViewButton.Controller = this;
				// Unlike the three action buttons, no CssClass is assigned to this one.
				__MVCViewButton.Id = @"tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
				// Evaluated on each visibility read; the popup flag is checked first, and
				// IsSupportController is read only when that flag is false.
				__MVCViewButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
					return (base.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController);
				});
				// Same toolbar parent as the action buttons, read at this moment.
				__MVCViewButton.ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				__MVCViewButton.HelpText = newStringValueWrapper;
				__MVCViewButton.Title = newStringValueWrapper;
				__MVCViewButton.Text = newStringValueWrapper;
				 
				// Once stored, repeated calls return early, and the close trigger below is added
				// only once.
				__CompanyRegistryConfigManagementBulkActionControllerGenerated._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = __MVCViewButton;
				
				// Creating subelements and setting values for those subelements
				 
				if(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
					List<object> _sentenceValues = new List<object>();
					newStringFormatValueWrapper = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper); 
					// Format values mapped to elementName/value pairs as for the other buttons.
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _value in newStringFormatValueWrapper.Values) {
						_sentenceValues.Add(new{
							elementName = string.Empty,
							value = _value.HasValue ? _value.Value : string.Empty
						});
					 }
					// Serialized pairs stored in the close button's data-sentencevalues attribute.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
					 
				 }
				
				 
				 
				// No server request and no service action configuration are set up here: clicking
				// runs the client-side JavaScript method CloseModalSupportView.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "CloseModalSupportView"
				} );
				
			}
			
		}
	}
}
