/*
 * Builds the buttons of the bulk action view's bottom button bar: Activate, Deactivate, Delete and
 * Close. Each initializer creates its button only while the button's backing field is null. It
 * takes the bottom buttons container field as the parent, read at call time, so that container
 * should be set first. The three action buttons show only in their matching model perspective. On
 * click they post the result grid's multi-selection, the perspective and the init action to the
 * matching action of this controller. The Close button instead calls a client-side script method.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Extensions;
	using AlneDex.Mvc.Community.Advertising.Models;
	
	/// <summary>
	/// Represents base class for 'AdZoneManagementBulkActionController' controller.
	/// </summary>
	public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdZoneManagementBulkActionModel>
	{
		#region *** Constants Area                                   ***
		#endregion
		#region *** Elements Area                                    ***
        #endregion
        
        #region *** Properties Area                                  ***
		#endregion

		#region *** Initialization Area                              ***
		/// <summary>
		/// Method that initializes element 'TbDiv Top Activate' in AdZoneManagementBulkActionController.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
		{
			// The null check makes repeated calls harmless: the first button and its click trigger
			// are kept, so the trigger is never added twice.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
			{
				// One wrapper serves as both Text and HelpText, so the tooltip always matches the
				// label.
				var localizedText = new StringValueWrapper(@"Activate");
				// IsVisible is a delegate read later, not now, so visibility follows the
				// perspective at render time; in the Deactivate perspective, for example, only the
				// Deactivate button of the three shows.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective.Equals(AdZoneManagementBulkActionPerspectiveEnum.Activate) ; }),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = localizedText,
					Text = localizedText,
					
				};
				// This branch runs only when Text is a format wrapper, and it exposes that
				// wrapper's values to the client through a data-sentencevalues attribute.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
				{
					var serializableSentenceValuesBoth = new List<object>();
					var sentenceBoth = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in sentenceBoth.Values)
					{
						// Each value becomes an {One, Two} pair with One empty; values "3" and an
						// unset one give [{One:"",Two:"3"},{One:"",Two:""}].
						serializableSentenceValuesBoth.Add(new {One = string.Empty, Two = val.HasValue ? val.Value : string.Empty});
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializableSentenceValuesBoth);
				}var on20 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick;
				// The trigger posts by ajax with BlockForm set. Perspective and InitAction are
				// turned into strings here, at initialization, so a later change to the model does
				// not change what a click sends.
				var newTrigger21 = new MVCViewElementCallActionTrigger()
				{
					AreaName = "Advertising",
					ControllerName = "AdZoneManagementBulkAction",
					ActionName = "ActivateAdZones",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection() 
					{
						new MVCViewArgument()
								{
									// This name is the key under which the grid's selected rows
									// are posted, and MultiSelection lets more than one row go.
									// The grid is found through GetId on its local id, so renaming
									// either string changes what the action receives.
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
									Value = new MVCViewSelectionArgumentValue()
									{
										GridId = this.GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection =  true 
									}
								}, new MVCViewArgument()
								{
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								}, new MVCViewArgument()
								{
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								}
					}
				};
				// Adding to the existing OnClick collection keeps any triggers already on it and
				// puts this one after them.
				on20.Add(newTrigger21);
				// The key names the same action as the trigger's ActionName; keep the two in step
				// if the action is renamed.
				this.GetServiceActionConfiguration(new [] {@"AdZoneManagementBulkAction.ActivateAdZones"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}

		/// <summary>
		/// Method that initializes element 'TbDiv Top Deactivate' in AdZoneManagementBulkActionController.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
		{
			// Same pattern as Activate; the null check keeps one button and one trigger per
			// controller instance.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
			{
				// Shared label and help text for the Deactivate button.
				var localizedText = new StringValueWrapper(@"Deactivate");
				// This button is visible only while CurrentPerspective equals Deactivate, checked
				// each time visibility is read.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective.Equals(AdZoneManagementBulkActionPerspectiveEnum.Deactivate) ; }),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = localizedText,
					Text = localizedText,
					
				};
				// Runs only if Text is a format wrapper; its values become the {One, Two} pairs of
				// the data-sentencevalues attribute.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					var serializableSentenceValuesBoth = new List<object>();
					var sentenceBoth = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in sentenceBoth.Values)
					{
						serializableSentenceValuesBoth.Add(new {One = string.Empty, Two = val.HasValue ? val.Value : string.Empty});
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializableSentenceValuesBoth);
				}var on20 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick;
				// Same argument set as Activate; only ActionName differs, so the server side tells
				// the bulk operations apart by action alone.
				var newTrigger21 = new MVCViewElementCallActionTrigger()
				{
					AreaName = "Advertising",
					ControllerName = "AdZoneManagementBulkAction",
					ActionName = "DeactivateAdZones",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection() 
					{
						new MVCViewArgument()
								{
									// Selection key of the result grid. It must match the key used
									// by the other two action buttons if the receiving actions
									// share one binding.
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
									Value = new MVCViewSelectionArgumentValue()
									{
										GridId = this.GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection =  true 
									}
								}, new MVCViewArgument()
								{
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								}, new MVCViewArgument()
								{
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								}
					}
				};
				// Appends to the existing OnClick triggers rather than replacing them.
				on20.Add(newTrigger21);
				// Configuration key paired with DeactivateAdZones; it changes together with the
				// trigger's ActionName.
				this.GetServiceActionConfiguration(new [] {@"AdZoneManagementBulkAction.DeactivateAdZones"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}

		/// <summary>
		/// Method that initializes element 'TbDiv Top Delete' in AdZoneManagementBulkActionController.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			// Null-guarded like the others, so a second call adds no second delete trigger.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// Label and help text for the Delete button.
				var localizedText = new StringValueWrapper(@"Delete");
				// Visible only in the Delete perspective. With the other two, at most one of the
				// three action buttons shows for any single perspective value.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentPerspective.Equals(AdZoneManagementBulkActionPerspectiveEnum.Delete) ; }),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = localizedText,
					Text = localizedText,
					
				};
				// Skipped unless Text is a format wrapper.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var serializableSentenceValuesBoth = new List<object>();
					var sentenceBoth = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in sentenceBoth.Values)
					{
						serializableSentenceValuesBoth.Add(new {One = string.Empty, Two = val.HasValue ? val.Value : string.Empty});
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializableSentenceValuesBoth);
				}var on20 = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick;
				// Posts the selected rows to DeleteAdZones with the form blocked while the ajax
				// call runs. Perspective and InitAction are captured as strings now.
				var newTrigger21 = new MVCViewElementCallActionTrigger()
				{
					AreaName = "Advertising",
					ControllerName = "AdZoneManagementBulkAction",
					ActionName = "DeleteAdZones",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection() 
					{
						new MVCViewArgument()
								{
									// Same selection key and grid as the other bulk actions.
									Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
									Value = new MVCViewSelectionArgumentValue()
									{
										GridId = this.GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
										MultiSelection =  true 
									}
								}, new MVCViewArgument()
								{
									Name = "perspective",
									Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								}, new MVCViewArgument()
								{
									Name = "initAction",
									Value = new StringValueWrapper(Model.InitAction.ToString())
								}
					}
				};
				// Hooks the delete call onto the button's click.
				on20.Add(newTrigger21);
				// Configuration key matching DeleteAdZones.
				this.GetServiceActionConfiguration(new [] {@"AdZoneManagementBulkAction.DeleteAdZones"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}

		/// <summary>
		/// Method that initializes element 'TbDiv Close PopUp' in AdZoneManagementBulkActionController.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// Null-guarded so the client-side close trigger is attached once.
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				// Label and help text for the close button.
				var localizedText = new StringValueWrapper(@"Close");
				// The button shows when the model asks for popup display or the controller is a
				// support controller. It has no server action, no arguments and no service
				// configuration; its click only calls the client method CloseModalSupportView.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController ; }),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = localizedText,
					Text = localizedText,
					
				};
				// As with the other buttons, the sentence values are serialized only for a
				// format-wrapper Text.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var serializableSentenceValuesBoth = new List<object>();
					var sentenceBoth = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in sentenceBoth.Values)
					{
						serializableSentenceValuesBoth.Add(new {One = string.Empty, Two = val.HasValue ? val.Value : string.Empty});
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serializableSentenceValuesBoth);
				}_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView",
				});
			}
		}

		#endregion
	}
} 
