/*
 * Builds, on first use only, the three toolbar buttons (Activate, Deactivate and Delete) that sit
 * in the perspective folders toolbar of the bulk action page. Each method shares one pattern: it
 * creates the button once and caches it in its field, and it shows the button only while the
 * model's current perspective equals that button's own enum value. It can also attach format
 * values as a data attribute, and it wires a click trigger that posts the grid's multi-selection,
 * the perspective and the init action to the matching controller action by Ajax. Each method then
 * passes the button and its service action key to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.Translations;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Reflection;
using Microsoft.CSharp.RuntimeBinder;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the Activate button. Later calls return at once, so the settings below are fixed
		/// by the first call.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
		{
			// Acts as the lazy-initialization guard: once the field is set, nothing here runs
			// again, even if the model has changed since.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate == null)
			{
				// Uses one wrapper instance as the help text, the title and the label, so the
				// three always show the same text.
				var text = new StringValueWrapper(@"Activate");
				// ParentElement is read from the toolbar field at this point, so that field has to
				// be set before this method runs or the button gets a null parent.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(
					() => { return object.Equals(Model.CurrentPerspective
						, TSAProviderManagementBulkActionPerspectiveEnum.Activate); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = text,
					Title = text,

					Text = text
				};

				// Runs only when the label is a format wrapper. In that case each format value
				// becomes one entry for the client, so the text can be rebuilt from translation
				// keys there.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
				{
					var sentences = new List<object>();
					var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (var item in format.Values)
					{
						// Uses an empty string as the translation key when a format value is
						// missing, so the list keeps one entry per value in the same order.
						sentences.Add(new
						{
							SourceTranslationKey = string.Empty,
                        TranslationKey = item.HasValue ? item.Value : string.Empty

					});
					}
					// Serializes the list as JSON that fits in an HTML attribute and stores it on
					// the button under data-sentencevalues.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
				}

				// Appends to the button's existing OnClick trigger list, so any triggers already
				// there stay in place.
				var on = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick;
				// Sends a POST by Ajax and blocks the form while the request is open. The first
				// argument carries every row selected in the result grid, found through GetId. The
				// perspective and init action are turned into strings now, so they keep the values
				// from the time of initialization.
				var trigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = @"TSAProviderManagementBulkAction",
					ActionName = @"ActivateTSAProviders",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
								{
									GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
									, MultiSelection = true
								}
						}, 
						new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}, 
						new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						})
				};
				// Registers the trigger, so a click on the button calls ActivateTSAProviders.
				on.Add(trigger);

				// Passes the button together with its single service action key, which links it to
				// ActivateTSAProviders.
				GetServiceActionConfiguration(new List<string>{@"TSAProviderManagementBulkAction.ActivateTSAProviders"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
			}
		}

		/// <summary>
		/// Creates the Deactivate button. It follows the same steps as the Activate method and
		/// differs only in its text, its id, its visibility value and its target action.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
		{
			// Works as the guard for this button: the button is built on the first call only.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate == null)
			{
				var text = new StringValueWrapper(@"Deactivate");
				// Makes the button visible only while the current perspective is Deactivate. The
				// lambda runs each time visibility is read, so it follows later changes to the
				// perspective.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(
					() => { return object.Equals(Model.CurrentPerspective
						, TSAProviderManagementBulkActionPerspectiveEnum.Deactivate); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = text,
					Title = text,

					Text = text
				};

				// Builds the client-side list of translation keys only when the label is a format
				// wrapper.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					var sentences = new List<object>();
					var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
					foreach (var item in format.Values)
					{
						sentences.Add(new
						{
							SourceTranslationKey = string.Empty,
                        TranslationKey = item.HasValue ? item.Value : string.Empty

					});
					}
					// Stores that list, serialized for the attribute, under data-sentencevalues.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
				}

				var on = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick;
				// Posts to DeactivateTSAProviders with the same three arguments. The perspective
				// and init action are fixed as strings when this runs.
				var trigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = @"TSAProviderManagementBulkAction",
					ActionName = @"DeactivateTSAProviders",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
								{
									GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
									, MultiSelection = true
								}
						}, 
						new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}, 
						new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						})
				};
				// Adds the trigger to the button's click triggers.
				on.Add(trigger);

				// Links the button to the DeactivateTSAProviders service action.
				GetServiceActionConfiguration(new List<string>{@"TSAProviderManagementBulkAction.DeactivateTSAProviders"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
			}
		}

		/// <summary>
		/// Creates the Delete button in the same way. It is visible only in the Delete perspective
		/// and posts to DeleteTSAProviders.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
		{
			// Builds the button once; later calls leave the cached button unchanged.
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete == null)
			{
				var text = new StringValueWrapper(@"Delete");
				// Reads the toolbar field as the parent here, once, so that field has to be set
				// before this method is called.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = new MVCViewButton("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(
					() => { return object.Equals(Model.CurrentPerspective
						, TSAProviderManagementBulkActionPerspectiveEnum.Delete); }),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = text,
					Title = text,

					Text = text
				};

				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var sentences = new List<object>();
					var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Text as StringFormatValueWrapper;
					// Adds one entry for each format value, with an empty key where a value is
					// missing.
					foreach (var item in format.Values)
					{
						sentences.Add(new
						{
							SourceTranslationKey = string.Empty,
                        TranslationKey = item.HasValue ? item.Value : string.Empty

					});
					}
					// Puts the serialized entries into the data-sentencevalues attribute.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
				}

				var on = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick;
				// Sends the selected rows of the result grid, the perspective and the init action
				// as a blocking Ajax POST.
				var trigger = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = @"TSAProviderManagementBulkAction",
					ActionName = @"DeleteTSAProviders",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue
								{
									GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
									, MultiSelection = true
								}
						}, 
						new MVCViewArgument()
						{
							Name = @"perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						}, 
						new MVCViewArgument()
						{
							Name = @"initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						})
				};
				// Adds the trigger to the button's click triggers.
				on.Add(trigger);

				// Links the button to the DeleteTSAProviders service action.
				GetServiceActionConfiguration(new List<string>{@"TSAProviderManagementBulkAction.DeleteTSAProviders"}, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
			}
		}
	}

}
