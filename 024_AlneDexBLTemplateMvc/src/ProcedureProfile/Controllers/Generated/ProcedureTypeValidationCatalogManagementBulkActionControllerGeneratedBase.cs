/*
 * Builds the bottom toolbar of the bulk-action page: a table cell holding a toolbar widget, with a
 * Cancel link on the left and Activate and Close buttons on the right. Each Initialize method
 * creates its element only while its field is null, and a parent calls its children's initializers
 * before adding them, so calling the cell initializer builds the whole subtree top-down exactly
 * once. InitializeElements runs the base and main-form setup, applies model flags to the search
 * widget and grid, and then fixes both Activate buttons' visibility from the current perspective.
 * The perspective placeholder methods supply title, help and tooltip text for the Activate
 * perspective only.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Configuration;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Container;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// The <see cref="ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated"/> class represents the generated base class for the <see cref="ProcedureTypeValidationCatalogManagementBulkActionController"/> class.
	/// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
#region Main Methods

#region Initialize Elements

		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// The null check makes repeated calls harmless; the cell and its children are built
			// only on the first call.
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom
				};

				// The collection must exist before the child is added; the child initializer runs
				// first so the field added on the next line is already set.
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				// DefaultSelected and Selected are copied from the top perspective-folders
				// toolbar, so that field must already be initialized when this runs; the values
				// are read once here rather than bound.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(string.Empty)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
					DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
				};

				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				// Left and right element collections are filled in order, so the Activate button
				// is placed before the Close button on the right side.
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);

				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

				// The hook runs only after all child elements are attached, so an override sees
				// the complete toolbar.
				OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
			{
				// One wrapper instance serves as both the caption and the help text.
				var captionStringFormatValueWrapper = new StringValueWrapper("Activate Catalog");

				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate; }),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = captionStringFormatValueWrapper,
					Text = captionStringFormatValueWrapper
				};

				// This branch runs only when Text is a StringFormatValueWrapper; it then writes
				// each format value into the data-sentencevalues attribute as JSON, with values
				// that have none becoming empty strings.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
				{
					var sentenceValues = 
						new List<object>();
					var modelStringProperty = 
						this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
					foreach (var item in modelStringProperty.Values)
					{
						sentenceValues.Add(new { Text = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Clicking posts via AJAX to ActivateProcedureTypeValidationCatalogs while
				// blocking the form, sending the rows selected in the result grid (multi-selection
				// allowed) plus the perspective and init action.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction",
					ActionName = "ActivateProcedureTypeValidationCatalogs",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument()
						{
							Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
							Value = new MVCViewSelectionArgumentValue()
							{
								GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
								MultiSelection = true
							}
						},
						new MVCViewArgument()
						{
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						})
				});

				// The action key matches the controller and action the click trigger posts to, and
				// is passed together with this button.
				this.GetServiceActionConfiguration(new string[]
				{
					"ProcedureTypeValidationCatalogManagementBulkAction.ActivateProcedureTypeValidationCatalogs"
				}, 
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				var captionStringFormatValueWrapper = new StringValueWrapper("Close");

				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = captionStringFormatValueWrapper,
					Text = captionStringFormatValueWrapper
				};

				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = 
						new List<object>();
					var modelStringProperty = 
						this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var item in modelStringProperty.Values)
					{
						sentenceValues.Add(new { Text = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Close runs only the client-side CloseModalSupportView function; no server
				// request is attached.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}

		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				var captionStringFormatValueWrapper = new StringValueWrapper("Cancel");

				// Unlike the buttons, the link sets no help text.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = captionStringFormatValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};

				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = 
						new List<object>();
					var modelStringProperty = 
						this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in modelStringProperty.Values)
					{
						sentenceValues.Add(new { Text = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Cancel redirects to the model's previous context URL, read when the trigger
				// fires, with a redirect to the management controller's Index action configured as
				// the fallback.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => { return this.Model.PreviousContextUrl; },
					FallBackAction = new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "ProcedureTypeValidationCatalogManagement",
						ActionName = "Index"
					}
				});

				// The key names the fallback Index action rather than the referer.
				this.GetServiceActionConfiguration(new string[]
				{
					"ProcedureTypeValidationCatalogManagement.Index"
				}, 
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
#endregion

#region Initialize Configurations

		/// <summary>
		/// Initializes the elements.
		/// </summary>
		public override void InitializeElements()
		{
			// Base initialization runs first, then the main form, which must create the search
			// widget and Activate buttons used below.
			base.InitializeElements();
			this.InitializeMainFormElement();

			// ShowAdvancedSearch is changed only when the model flag has a value; with no value
			// the widget keeps its initialized setting.
			if (this.Model.DisplayAdvancedParams.Value.HasValue)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = 
					this.Model.DisplayAdvancedParams.Value.Value;
			}

			SetGridState();

			// Both the bottom and top Activate buttons get a constant BooleanValueWrapper computed
			// now, replacing the bottom button's delegate; a perspective change after this point
			// no longer affects their visibility.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = 
				new BooleanValueWrapper(this.Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = 
				new BooleanValueWrapper(this.Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate);
			// The hook runs last so overrides see every element and visibility setting in place.
			this.OnAfterInitializeElements();
		}
#endregion

#region Perspective Initialization

		/// <summary>
		/// Returns display text for a placeholder key under the current perspective, or null.
		/// Example: perspective Activate with key "Title" yields "Activate Catalog" and, when an
		/// element is given, sets its sentence code ending in Activate_Title; any other key or
		/// perspective returns null and leaves the element untouched.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						result = new StringValueWrapper(@"Activate Catalog");
						// A null element is allowed; only the text is returned then.
						if (element != null)
							element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.Activate_Title");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"Activate Catalog");
						if (element != null)
							element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.Activate_GridTitle");
					}
					break;
				// Default and unknown perspectives fall through with a null result, so callers
				// must handle null.
				case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Default:
					break;
				default:
					break;
			}

			return result;
		}

		/// <summary>
		/// Under Activate, "Title" and "GridTitle" get an empty wrapper rather than null; every
		/// other case returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						result = new StringValueWrapper(@"");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
				case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Default:
					break;
				default:
					break;
			}

			return result;
		}

		/// <summary>
		/// Mirrors the help-text method: empty wrappers for the two Activate keys and null
		/// otherwise, with no sentence code set.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;

			switch (Model.CurrentPerspective)
			{
				case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate:
					if (key == "Title")
					{
						result = new StringValueWrapper(@"");
					}
					else if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
				case ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Default:
					break;
				default:
					break;
			}

			return result;
		}
#endregion
#endregion
	}
}
