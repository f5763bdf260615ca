/*
 * Builds the toolbar elements at the bottom of the edit form and serves the Save and SaveAndReturn
 * posts. Each element initializer creates its element only while its backing field is null, and
 * CleanElements sets those fields back to null so the next pass builds them again. Button captions
 * come from InitializePerspectivePlaceholderValue, which picks text and a sentence code by the
 * model's current perspective (Create or Update). The top save-and-return button posts the form by
 * Ajax to SaveAndReturn. SaveAndReturn binds the posted fields, validates, checks credits, runs
 * the before and after meta actions around SaveAndReturnInternal, and records the action with
 * CreditManagementHelper when it succeeds.
 */
using AlneDex.CommonBusiness.Mvc.Filters;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Controllers;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio;
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Html;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.Translator;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{	
	public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
	{
		///<summary>
		///This method initializes the model part associated with the element "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSaveAndReturn"
		///</summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSaveAndReturnElement()
		{
			// Builds the button only once. The field stays set until CleanElements clears it, so
			// repeated InitializeElements calls reuse this element and do not add a second click
			// trigger to it.
			if (null == _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn)
            {

                
                // ParentElement reads the toolbar placeholder field at this moment, so the
                // placeholder must already be built or the button gets a null parent. Help text
                // and tooltip come from the perspective lookups. They give an empty string for
                // "SaveAndBack" in Create and Update, and null in any other perspective.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = 
                    new MVCViewButton(null)
                                         {
                                                     Controller = this,
                                                     Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSaveAndReturn",
                                                     CssClass = "btn btn-secondary btn-sm",
                                                     ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder,
													 HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBack"),
 																						Title = InitializePerspectivePlaceholderToolTip("SaveAndBack"),
                                         };
				
				// The caption depends on the perspective. Create gives "Create & Back" and Update
				// gives "Update & Back", and the element gets the matching Create_SaveAndBack or
				// Update_SaveAndBack sentence code. Any other perspective leaves Text null and
				// sets no sentence code.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);

				InitializePerspectivePlaceholderValue("SaveAndBack", _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);
					
				
				// Clicking posts the form by Ajax to the SaveAndReturn action of this same area
				// and controller, with the form submit not bypassed. The posted fields arrive as
				// the FormCollection that SaveAndReturn below binds.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger()
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "SaveAndReturn",
					UseAjax = true,
					BlockForm = true
				});

                 // Uses the same "AdInstanceEdit.SaveAndReturn" string that SaveAndReturn passes
                 // to HasCreditsToPerformAction. Renaming the action means changing both strings.
                 GetServiceActionConfiguration( new string[] { "AdInstanceEdit.SaveAndReturn" }, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn);

			}
		}

		///<summary>
		///This method initializes the model part associated with the element "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp"
		///</summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
		{
			

			if (null == _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp)
            {
			
			
					// One wrapper instance serves as both Text and HelpText, so both carry the
					// same "Close" string.
					var nullCancel = new StringValueWrapper("Close");
			
					
                // Visibility is a delegate that is evaluated whenever visibility is read, so it
                // follows the model's current DisplayViewAsPopup value. It is true when the view
                // is shown as a popup or IsSupportController is true. IsSupportController is read
                // only when the popup flag is false.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = 
                        new MVCViewButton("Community.Advertising.AdInstanceEdit.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
                    {
                         Controller = this,
                            Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp",
							IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                            ParentElement =_trButtonRowTdButtonCellTbToolBarPlaceHolder,
							HelpText = nullCancel,
                                           Text =nullCancel ,
                                        
                                        };
                    // Only when the caption is a format wrapper are its values written to the
                    // element as a data-sentencevalues HTML attribute.
                    if(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                         {
                             var bindings = new List<object>(); ;
                                
                              var stringFormat = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                              foreach (var value in stringFormat.Values)
                             {
                                                            // Every value becomes an object with an empty Format
                                                            // and its Value, or an empty string when it has
                                                            // none. For example, the values "Ad" and one without
                                                            // a value give two entries whose Value fields are
                                                            // "Ad" and "".
                                                            bindings.Add(new { Format = "", Value = value.HasValue ? value.Value : string.Empty });

                         }
                             // JsonHelper.SerializeToHtmlAttribute turns the list into the
                             // attribute text. A format wrapper with no values still writes the
                             // attribute, serialized from an empty list.
                             _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bindings);
                    }
                        		
                			
				// Clicking calls the client-side CloseModalSupportView method rather than posting
				// to the server.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					 MethodName = "CloseModalSupportView"
				});

			}
		}

		///<summary>
		///This method initializes the model part associated with the element "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack"
		///</summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
		{
			

			// Like the buttons, the back link is built once and reused until CleanElements clears
			// its field.
			if (null == _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack)
            {
                // OpenInNewWindow is a delegate that always yields false. The caption is a plain
                // "Cancel" string wrapper.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = 
                        new MVCViewLink("Community.Advertising.AdInstanceEdit.nullCancel")
                    {
                            Controller = this,
							Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack",
							CssClass = "LinkBack",
							ParentElement =_trButtonRowTdButtonCellTbToolBarPlaceHolder,
							Text = new StringValueWrapper("Cancel"),
							OpenInNewWindow = new DelegateValueWrapper<bool>(()=>false),
					};

				// Same sentence-values step as the close button, applied to the link's caption.
				if(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				 {
					var bindings = new List<object>(); ;
					
					var stringFormat = _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						bindings.Add(new { Format = "", Value = value.HasValue ? value.Value : string.Empty });
					}

					_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(bindings);
				 }
                        		
                			
                // The referer is given as a lambda, so Model.PreviousContextUrl is read when the
                // trigger uses it, not when the link is built. A URL stored on the model after
                // this point is still picked up.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () =>Model.PreviousContextUrl
				});

			}
		}

		///<summary>
		///This method initializes all the model parts of the current view. (Generated)
		///</summary>
		public override void InitializeElements()
		{
			// The base class runs first, then the main form tree is built.
			// OnAfterInitializeElements runs last, so it sees the elements that
			// InitializeMainFormElement created.
			base.InitializeElements();

			InitializeMainFormElement();
	
			OnAfterInitializeElements();
		}
		
		///<summary>
		///This method returns a translation value for the given key and element depending on the current perspective. 
		///If an element is given, it sets the sentencecode of that element.
		///</summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Stays null when the perspective is neither Create nor Update, or when the key is not
			// SaveButton, PageTitle or SaveAndBack. Callers then get a null caption and the
			// element is left untouched.
			IValueWrapper<string> valueToReturn = null;
			// The outer switch picks the perspective and the inner switch picks the key. For
			// example, Update with "PageTitle" returns "Edit Instance" and, if an element is
			// passed, gives it the sentence code Update_PageTitle. Passing null for the element
			// only returns the text.
			switch (Model.CurrentPerspective)
			{
				case AdInstanceEditPerspectiveEnum.Create: 
					switch (key)
					{
						case "SaveButton" :
						
							valueToReturn = new StringValueWrapper("Create");
							if (null != element) element.SetSentenceCode("Community.Advertising.AdInstanceEdit.Create_SaveButton");;
							break;
						case "PageTitle" :
						
							valueToReturn = new StringValueWrapper("Create new Instance");
							if (null != element) element.SetSentenceCode("Community.Advertising.AdInstanceEdit.Create_PageTitle");;
							break;
						case "SaveAndBack" :
						
							valueToReturn = new StringValueWrapper("Create & Back");
							if (null != element) element.SetSentenceCode("Community.Advertising.AdInstanceEdit.Create_SaveAndBack");;
							break;
					}
					break;
				case AdInstanceEditPerspectiveEnum.Update: 
					switch (key)
					{
						case "SaveButton" :
						
							valueToReturn = new StringValueWrapper("Update");
							if (null != element) element.SetSentenceCode("Community.Advertising.AdInstanceEdit.Update_SaveButton");;
							break;
						case "PageTitle" :
						
							valueToReturn = new StringValueWrapper("Edit Instance");
							if (null != element) element.SetSentenceCode("Community.Advertising.AdInstanceEdit.Update_PageTitle");;
							break;
						case "SaveAndBack" :
						
							valueToReturn = new StringValueWrapper("Update & Back");
							if (null != element) element.SetSentenceCode("Community.Advertising.AdInstanceEdit.Update_SaveAndBack");;
							break;
					}
					break;
			
			
			}
			return valueToReturn;
		}
		
		
		
		///<summary>
		///This method returns a translation value of a hint for the given key depending on the current perspective. 
		///</summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Same perspective and key table as the value lookup, but every matching case returns
			// an empty-string wrapper. Unmatched pairs return null instead of an empty wrapper.
			IValueWrapper<string> valueToReturn = null;
			switch (Model.CurrentPerspective)
			{
				case AdInstanceEditPerspectiveEnum.Create: 
					switch (key)
					{
						case "SaveButton" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "PageTitle" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "SaveAndBack" :
							valueToReturn = new StringValueWrapper("");				
							break;
					}
					break;
				
				case AdInstanceEditPerspectiveEnum.Update: 
					switch (key)
					{
						case "SaveButton" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "PageTitle" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "SaveAndBack" :
							valueToReturn = new StringValueWrapper("");				
							break;
					}
					break;
				
			
			}
			return valueToReturn;
		}
		
		///<summary>
		///This method returns a translation value of a tooltip for the given key depending on the current perspective. 
		///</summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Tooltip lookup with the same shape: an empty-string wrapper for the three known keys
			// in Create and Update, and null otherwise. The save-and-return button uses this
			// result as its Title.
			IValueWrapper<string> valueToReturn = null;
			switch (Model.CurrentPerspective)
			{
				case AdInstanceEditPerspectiveEnum.Create: 
					switch (key)
					{
						case "SaveButton" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "PageTitle" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "SaveAndBack" :
							valueToReturn = new StringValueWrapper("");				
							break;
					}
					break;
				case AdInstanceEditPerspectiveEnum.Update: 
					switch (key)
					{
						case "SaveButton" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "PageTitle" :
							valueToReturn = new StringValueWrapper("");				
							break;
						case "SaveAndBack" :
							valueToReturn = new StringValueWrapper("");				
							break;
					}
					break;
			
			}
			return valueToReturn;
		}

		/// <summary>
		/// This method cleans all view model references. Its used to avoid the circular dependencies that viewModel may have
		/// </summary>
		protected virtual void CleanElements()
		{
			// Setting each field to null makes the initializers' null checks true again, so the
			// next initializer call creates a new element instead of reusing the old one.
			_frmMainForm = null;
			_frmMainFormTblMain = null;
			_trTopButtonRow = null;
			_trTopButtonRowTdCell1 = null;
			_trTopButtonRowTdCell1TbToolBar = null;
			_btnTopSave = null;
			_btnTopSaveAndReturn = null;
			_trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
			_trTopButtonRowTdCell1TbToolBarLnkBack = null;
			_trInstanceInformationRow = null;
			_trInstanceInformationRowTdInstanceInformationCell = null;
			_fdsInstanceInformationAreaP2Gen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformation = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell = null;
			_lblNameLabel = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell = null;
			_txtNameGen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation = null;
			_helpNameHelpText = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell = null;
			_spnDescriptionLabel = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell = null;
			_txaDescriptionGen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation = null;
			_helpDescriptionHelpText = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell = null;
			_spnFileToDisplayLabel = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell = null;
			_txtFileToDisplayName = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation = null;
			_btnSelectGen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell = null;
			_spnContentLabel = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell = null;
			_txtContentGen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation = null;
			_helpContentHelpText = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell = null;
			_spnTargetURLLabel = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell = null;
			_txtTargetURLGen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation = null;
			_helpTargetURLHelpText = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell = null;
			_spnTargetCategoryLabel = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell = null;
			_lkpCategorySelection = null;
			_hdnCategorySelectionHidden = null;
			_txtCategorySelectionText = null;
			_btnCategorySelectionButton = null;
			_lkpCategorySelectionAcplAutoComplete1SpnItemCode1 = null;
			_lkpCategorySelectionAcplAutoComplete1SpnSeparator1 = null;
			_lkpCategorySelectionAcplAutoComplete1SpnItemName1 = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation = null;
			_helpTargetCategoryHelpText = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneLabelCell = null;
			_spnZoneInstanceGen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdZoneCell = null;
			_selZoneSelect = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrZoneRowTdValidation = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell = null;
			_spnTypeInstanceGen = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell = null;
			_selTypeSelect = null;
			_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation = null;
			_trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak = null;
			_fdsInstanceCompaniesAreaP2Gen = null;
			_btnAddGen = null;
			_btnRemoveGen = null;
			_trButtonRow = null;
			_trButtonRowTdButtonCell = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSave = null;
			// These elements are cleared together with the placeholder they attach to. After a
			// clean, the placeholder has to be rebuilt before them, or their ParentElement comes
			// out null.
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSaveAndReturn = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
		}
		
		/// <summary>
		/// Empty override with no base call, so no default values are set at this step.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		///<summary>
		///This method initializes all the Model Attributes used in the View Model.
		///</summary>
		/// 
		protected override void InitializeModelAttributes()
		{
			
			// Gives the model a fresh instance model, a fresh campaign model and a new selection
			// node, replacing whatever these attributes held before.
			Model.CurrentInstance.Value = new AdInstanceModel();
			Model.CurrentCampaign.Value = new AdCampaignModel();
			Model.ActiveCompaniesSelected.Value = new NodeBase<Int64ValueNode> ();
			// Child nodes are initialized right after the node is created, so
			// ActiveCompaniesSelected holds a node with initialized children when this method
			// returns.
			Model.ActiveCompaniesSelected.Value.InitializeChildNodes();
		}
		
		///<summary>Responsible for serving requests from the server to  Save the current view
		///<b>Business Domain Logic Rules:</b>
		///<list type="bullet">
		///<item>This action is only visible if the current view's permissions permit so.</item>
		///<item>This action is only executable, if the current view's credit conditions and access conditions are met</item>
		///<item>This action is only executable if the action model states permit so.</item>
		///<item>This action is only executable if the user has permissions to execute the current action.</item>
		///</list>
		///</summary>
		public ActionResult Save(FormCollection frmData)
		{
		    // A new model is built before form binding only when model storage is disabled and no
		    // model exists. With storage enabled, no model is created here.
		    if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Posted values are written into the model's value nodes before validation, so the
			// checks below see the submitted data. The reference data version update then runs on
			// that bound model.
			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			// IsValid is checked first. Validate runs only when IsValid is true, because &&
			// short-circuits.
			if (Model.IsValid && Model.Validate())
			{
				// The result starts as an empty result. An Ajax request gets that empty result
				// whenever the credit or before-action check fails.
				var viewToReturn = (ActionResult)new EmptyResult();
                // The credit check uses the key "AdInstanceEdit.Save", while the credit record
                // below uses ScreenCode followed by ".AdInstanceEdit.Save".
                if (HasCreditsToPerformAction("AdInstanceEdit.Save"))
				{
					if( ExecuteBeforeActionMetaAction("Save"))
					{
						// SaveInternal produces the result, and the after-action meta action runs
						// once it returns. Credits are recorded only when IsActionSuccesful
						// reports success.
						viewToReturn = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
						if(IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceEdit.Save", "AdInstanceEdit", "Community");
						}
					}
					else
					{
						// When the before-action check fails, a message is added. A normal request
						// re-renders the view with that message, while an Ajax request keeps the
						// empty result.
						AddExecuteBeforeActionFailedMessage("Save");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							viewToReturn = View(ViewName, Model);
						}
					}
				}
				else
				{
					// Insufficient credits follow the same pattern: a message is added, and the
					// view is rebuilt only for non-Ajax requests.
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						viewToReturn = View(ViewName, Model);
					}
				}
				return viewToReturn;
			}
			else
			{
				// For an invalid model, Ajax callers get an empty result and other requests get
				// the view rebuilt around the current model.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				InitializeElements();
				return View(ViewName, Model);
			}
		}

		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			// The default body only rebuilds the elements and renders the view. The method is
			// virtual, so a derived class can override it.
			InitializeElements();
			return View(ViewName, Model);
		}
		protected virtual void AddValidationNodesForSave()
		{
		}
		///<summary>Responsible for serving requests from the server to  Save and return to a previous page the current view
		///<b>Business Domain Logic Rules:</b>
		///<list type="bullet">
		///<item>This action is only visible if the current view's permissions permit so.</item>
		///<item>This action is only executable, if the current view's credit conditions and access conditions are met</item>
		///<item>This action is only executable if the action model states permit so.</item>
		///<item>This action is only executable if the user has permissions to execute the current action.</item>
		///</list>
		///</summary>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
		    // Same pipeline as Save, with "SaveAndReturn" as the meta action name and
		    // "AdInstanceEdit.SaveAndReturn" as the credit key. This is the action the top
		    // save-and-return button posts to.
		    if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

			if (Model.IsValid && Model.Validate())
			{
				var viewToReturn = (ActionResult)new EmptyResult();
                if (HasCreditsToPerformAction("AdInstanceEdit.SaveAndReturn"))
				{
					if( ExecuteBeforeActionMetaAction("SaveAndReturn"))
					{
						// The after-action meta action runs once SaveAndReturnInternal returns.
						// CreditViewAction is called only when IsActionSuccesful is true, with
						// ScreenCode followed by ".AdInstanceEdit.SaveAndReturn" as its key.
						viewToReturn = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
						if(IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceEdit.SaveAndReturn", "AdInstanceEdit", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							viewToReturn = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						viewToReturn = View(ViewName, Model);
					}
				}
				// Ajax requests that fail the credit or before-action check reach this point and
				// return the empty result set above.
				return viewToReturn;
			}
			else
			{
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				// Non-Ajax requests with an invalid model rebuild the elements first, so the
				// re-rendered view has its toolbar and form again.
				InitializeElements();
				return View(ViewName, Model);
			}
		}
	}
}
