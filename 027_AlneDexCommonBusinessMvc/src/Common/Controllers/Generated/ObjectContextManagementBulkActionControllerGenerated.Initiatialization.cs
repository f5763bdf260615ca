/*
 * Builds the bottom toolbar of the bulk-action page and its Activate, Deactivate and Delete
 * buttons on first use, keeping each element in a controller field that is filled only while it is
 * still null. The toolbar method assigns its own field first, then calls each child initializer
 * and adds that child's field to the left or right collection. Each button shows only while
 * Model.CurrentPerspective equals its own perspective value. A click posts the rows selected in
 * the result grid, plus the perspective and init action, to a matching controller action over
 * Ajax. The top perspective folders toolbar must be initialized before this one, because its
 * selection state is copied here.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Dtos;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.FilterValidation;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Text;
using Fenlalio.CommonLibrary.Security.Auth.Services.Contracts;
using Fenlalio.CommonLibrary.ServiceModelBase;
using Fenlalio.CommonLibrary.MvcLib.Boosting;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Common.Models;
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	public abstract partial class ObjectContextManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementBulkActionModel>
	{
		#region Initiatialization

		#region MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div

		/// <summary>
		/// A second call finds the field set and leaves the existing widget and its collections
		/// untouched, so no element is added twice.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv)
			{
				// DefaultSelected and Selected are read once from the top perspective folders
				// toolbar, so that field must be non-null here or a NullReferenceException is
				// thrown. TranslatedTextFunction returns the folder label unchanged and ignores
				// the folder name.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new  MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass = "ToolBarPlaceHolder", ParentElement = _tblMainTableTrRowBottomTdCell1, DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = "CommonBusiness", TranslatedTextFunction = ((string folderName, string folderLabel) => {return new  StringValueWrapper(folderLabel);})
				};
				// The toolbar field is assigned above before any child initializer runs, because
				// each button built in this file copies it into ParentElement; building a child
				// earlier would leave that parent null.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				// Each initializer fills its field only when empty, and the field is read after
				// the call, so an element created earlier is reused rather than replaced.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				
				// Right-side elements are added in this order: Activate, Deactivate, Delete, then
				// close pop-up.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

				
				// Runs once per widget creation, after both collections are filled, so an override
				// sees the full set of elements.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		#region MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div - Button [Top Activate]

		/// <summary>
		/// The null guard means repeated calls keep the first button and never attach a second
		/// click trigger.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
		{
			if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate)
			{
				// One wrapper instance serves as both Text and HelpText, so the label and the help
				// text show the same value.
				var buttonText = (IValueWrapper<string>) new StringValueWrapper("Activate");
				// IsVisible is a delegate, so the perspective is compared each time visibility is
				// read. With CurrentPerspective set to Activate this button shows; with Deactivate
				// it is hidden.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new  MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => {return (Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Activate));}), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = buttonText, Text = buttonText
				};

				// Add Data (under Text) -- addMVCViewButtonBuildingBlockAttributeTexts
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
				{
					// For a format wrapper, each value becomes an object with an empty Type, and a
					// value without HasValue becomes an empty string. For example, the values "a"
					// and a missing one give [{Type:"",Value:"a"},{Type:"",Value:""}], which is
					// serialized into the data-sentencevalues attribute.
					var sentenceValues = new List<object>();
					var localizable = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (var item in localizable.Values)
					{
						sentenceValues.Add(new {Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Ajax POST to Common/ObjectContextManagementBulkAction/ActivateMetaObjectContexts
				// with the form blocked. The selection argument collects the selected rows of the
				// result-list grid with multi-selection allowed. Perspective and initAction are
				// turned into strings now, at build time, unlike IsVisible, so they carry the
				// Model values from when the button was created.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new  MVCViewElementCallActionTrigger()
				{
					AreaName = "Common", ControllerName = "ObjectContextManagementBulkAction", ActionName = "ActivateMetaObjectContexts", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
						)
				});

				// The key names the same controller and action that the click trigger posts to,
				// tying this button to that service action.
				GetServiceActionConfiguration(new string[] { "ObjectContextManagementBulkAction.ActivateMetaObjectContexts" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}

		#endregion MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div - Button [Top Activate]

		#region MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div - Button [Top Deactivate]

		/// <summary>
		/// Mirrors the Activate button, differing only in text, Id, perspective test and target
		/// action. The three argument lists use identical names, so each server action receives the
		/// same parameters.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
		{
			if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate)
			{
				var buttonText = (IValueWrapper<string>) new StringValueWrapper("Deactivate");
				// Visible only while CurrentPerspective equals Deactivate, re-checked on every
				// read of IsVisible.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new  MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
				{
					Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => {return (Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Deactivate));}), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = buttonText, Text = buttonText
				};

				// Add Data (under Text) -- addMVCViewButtonBuildingBlockAttributeTexts
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
				{
					// Same conversion as for Activate: missing values become empty strings before
					// being serialized into data-sentencevalues.
					var sentenceValues = new List<object>();
					var localizable = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
					foreach (var item in localizable.Values)
					{
						sentenceValues.Add(new {Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Posts the grid selection to DeactivateMetaObjectContexts; perspective and
				// initAction are fixed at the values the Model held when this button was built.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new  MVCViewElementCallActionTrigger()
				{
					AreaName = "Common", ControllerName = "ObjectContextManagementBulkAction", ActionName = "DeactivateMetaObjectContexts", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
						)
				});

				// The key matches the DeactivateMetaObjectContexts action used by the trigger
				// above.
				GetServiceActionConfiguration(new string[] { "ObjectContextManagementBulkAction.DeactivateMetaObjectContexts" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			}
		}

		#endregion MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div - Button [Top Deactivate]

		#region MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div - Button [Top Delete]

		/// <summary>
		/// Built only while its field is null, like the other two buttons, so its single click
		/// trigger is never duplicated.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			if (null == this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete)
			{
				var buttonText = (IValueWrapper<string>) new StringValueWrapper("Delete");
				// Visible only while CurrentPerspective equals Delete, so the Delete action is
				// offered only in that perspective.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new  MVCViewButton("CommonBusiness.Common.ObjectContextManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => {return (Equals(Model.CurrentPerspective, ObjectContextManagementBulkActionPerspectiveEnum.Delete));}), ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = buttonText, Text = buttonText
				};

				// Add Data (under Text) -- addMVCViewButtonBuildingBlockAttributeTexts
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					// Same sentence-value conversion as the other buttons, writing the
					// data-sentencevalues attribute only when Text is a format wrapper.
					var sentenceValues = new List<object>();
					var localizable = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
					foreach (var item in localizable.Values)
					{
						sentenceValues.Add(new {Type = string.Empty, Value = item.HasValue ? item.Value : string.Empty});
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Posts the multi-row selection to DeleteMetaObjectContexts via Ajax, with the
				// form blocked while the request runs.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new  MVCViewElementCallActionTrigger()
				{
					AreaName = "Common", ControllerName = "ObjectContextManagementBulkAction", ActionName = "DeleteMetaObjectContexts", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} },
						new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }
						)
				});

				// The key matches the DeleteMetaObjectContexts action named in the click trigger.
				GetServiceActionConfiguration(new string[] { "ObjectContextManagementBulkAction.DeleteMetaObjectContexts" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}

		#endregion MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div - Button [Top Delete]

		#endregion MainTable - Row Bottom - Cell 1 - Div Bottom Buttons Div

		#endregion Initiatialization
	}
}
