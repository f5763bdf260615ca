/*
 * Builds, on first demand, part of the edit page's view tree: a content row whose single cell
 * holds a steps placeholder, and a fourth main-table row whose cell holds a toolbar with a Back
 * link on the left and Export All and Close buttons on the right. Each element initializer checks
 * its field for null, creates the element with this controller and its parent field, then calls
 * each child's initializer and adds the child to its collection, so a parent is assigned before
 * its children read it. InitializeElements fixes the top-level order, and three perspective
 * methods supply per-perspective placeholder text.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	/// <summary>
	/// This class is automatically generated.
	/// Do not change this file as it can be overwritten by the generator.
	/// Instead create a new class that extends this class.
	/// For example: AnnualPurchasingPlanEditPublicController extends AnnualPurchasingPlanEditPublicControllerGenerated.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
	{
		#region View Elements Initializers

		
		/// <summary>
		/// The row is stored in its field before the cell initializer is called because the cell's
		/// ParentElement reads that field; reversing the steps would give the cell a null parent.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			
			// Repeat calls do nothing while the field stays set, so the row and its children are
			// built only once.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
				};
				// The cell collection must exist before the Add below, and the child initializer
				// does not create it.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				// Add subelements
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain,
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The placeholder is built while this cell's field is already set, so its
				// ParentElement points at this cell.
				InitializeStepPlaceElement();
				// Add subelements
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_stphStepPlace);
			}
		}
		public virtual void InitializeStepPlaceElement()
		{
			
			if (_stphStepPlace == null)
			{
				_stphStepPlace = new MVCViewStepsPlaceHolder()
				{
					Controller = this,
					Id = "stphStepPlace",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1,
				};
				// The placeholder names its step manager only by this string id. The object link
				// is made only if the step manager field is already set; if it is null here,
				// PostElement is not set, and later calls do not retry because the null guard
				// stops re-entry.
				_stphStepPlace.AssociatedStepManagerId = "StepsFormStepManager";
				if (_frmStepsFormStpmStepManager != null)
					_frmStepsFormStpmStepManager.PostElement = _stphStepPlace;
			}
		}
		public virtual void InitializeMainFormMainTableRow4Element()
		{
			
			if (_frmMainFormTblMainTableTrRow4 == null)
			{
				_frmMainFormTblMainTableTrRow4 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow4",
					ParentElement = _frmMainFormTblMainTable,
				};
				_frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
				// Same parent-then-child order as the content row: the row field is set before its
				// cell reads it as ParentElement.
				InitializeMainFormMainTableRow4Cell1Element();
				// Add subelements
				_frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			
			if (_frmMainFormTblMainTableTrRow4TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow4_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow4,
				};
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The toolbar is the cell's only child.
				InitializeToolBarPlaceHolderElement();
				// Add subelements
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
			}
		}
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			
			if (_tbToolBarPlaceHolder == null)
			{
				// DefaultSelected and Selected are copied from the row 1 toolbar field, so that
				// toolbar must be initialized before this runs, or reading its members throws a
				// NullReferenceException. TranslatedTextFunction ignores the folder name and wraps
				// the folder label unchanged.
				_tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>()
				{                
					Controller = this,
					Id = "tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _frmMainFormTblMainTableTrRow4TdCell1,
					DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
					ReleaseName = "Community",
				TranslatedTextFunction = (folderName, folderLabel) => (new StringValueWrapper(folderLabel)),
				};
				
				// Only the Back link goes into the left group.
				_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeToolBarPlaceHolderBackElement();
				// Add subelements
				_tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
				// The right group keeps insertion order, so Export All renders before Close.
				_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeToolBarPlaceHolderExportAllElement();
				// Add subelements
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnExportAll);
				InitializeToolBarPlaceHolderClosePopUpElement();
				// Add subelements
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs last, after all three children are attached, so an override
				// receives a complete toolbar.
				OnPageToolBarInitialize(_tbToolBarPlaceHolder);
			}
		}
		public virtual void InitializeToolBarPlaceHolderExportAllElement()
		{
			
			if (_tbToolBarPlaceHolderBtnExportAll == null)
			{
				// One wrapper is shared by Text and HelpText, so both show the same label.
				var BtnExportAll64c64f7d4c554084857c5d62f04c1f25sentence = new StringValueWrapper((@"Export All"));
				_tbToolBarPlaceHolderBtnExportAll = new MVCViewButton((@"Community.App.AnnualPurchasingPlanEditPublic.btnExportAll"))
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnExportAll",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = BtnExportAll64c64f7d4c554084857c5d62f04c1f25sentence,
					Text = BtnExportAll64c64f7d4c554084857c5d62f04c1f25sentence,
				};
				
				// Only when the text is a StringFormatValueWrapper are its values serialized into
				// a data-sentencevalues attribute. Each value becomes an object with an empty
				// original and its value, or an empty string when HasValue is false. For example,
				// one set value A and one unset value yield two entries whose values are A and an
				// empty string.
				if (_tbToolBarPlaceHolderBtnExportAll.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatValueWrapper = _tbToolBarPlaceHolderBtnExportAll.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							original = "",
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					_tbToolBarPlaceHolderBtnExportAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click posts by AJAX to the ExportAll action of this controller name within
				// AREA_NAME, with BlockForm set to false.
				_tbToolBarPlaceHolderBtnExportAll.OnClick.Add(
				new MVCViewElementCallActionTrigger{
					AreaName = AREA_NAME,
					ControllerName = "AnnualPurchasingPlanEditPublic",
					ActionName = "ExportAll",
					UseAjax = true,
					BlockForm = false,
					Method = HttpVerbs.Post,
				}
				);
				// The configuration key is the controller name, a dot and the action name, giving
				// AnnualPurchasingPlanEditPublic.ExportAll.
				GetServiceActionConfiguration(new List<string>() { "AnnualPurchasingPlanEditPublic"+"."+"ExportAll" }, _tbToolBarPlaceHolderBtnExportAll);
			}
		}
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			
			if (_tbToolBarPlaceHolderBtnClosePopUp == null)
			{
				var btnClosePopUpsentence = new StringValueWrapper((@"Close"));
				// Visibility is a delegate, so it reads Model.DisplayViewAsPopup and
				// IsSupportController when it is evaluated rather than when the button is built.
				// The button shows if either value is true.
				_tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton((@"Community.App.AnnualPurchasingPlanEditPublic.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp"))
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = btnClosePopUpsentence,
				Text = btnClosePopUpsentence,
				};
				
				// Same sentence-value serialization as the Export All button, applied to the Close
				// text.
				if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatValueWrapper = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							original = "",
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click calls the client-side CloseModalSupportView method instead of posting to
				// an action.
				_tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = @"CloseModalSupportView"
				}
				);
			}
		}
		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
			
			if (_tbToolBarPlaceHolderLnkBack == null)
			{
				// OpenInNewWindow is fixed to false through a delegate wrapper.
				_tbToolBarPlaceHolderLnkBack = new MVCViewLink((@"Community.App.AnnualPurchasingPlanEditPublic.nullCancel"))
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tbToolBarPlaceHolder,
					Text = new StringValueWrapper("Back"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				
				// Same sentence-value serialization as the buttons, applied to the Back text.
				if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var stringFormatValueWrapper = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							original = "",
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					_tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger reads Model.PreviousContextUrl through a lambda when it runs.
				// FallBackAction is a redirect to the Index action of
				// AnnualPurchasingPlanManagementPublic.
				_tbToolBarPlaceHolderLnkBack.OnClick.Add(
				new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "AnnualPurchasingPlanManagementPublic",
						ActionName = "Index"
					}
				}
				);
				// The key matches the fallback action, AnnualPurchasingPlanManagementPublic.Index,
				// built the same way as the Export All key.
				GetServiceActionConfiguration(new List<string>() { "AnnualPurchasingPlanManagementPublic"+"."+"Index" }, _tbToolBarPlaceHolderLnkBack);
			}
		}
		public override void InitializeElements()
		{
			// Base elements are built first. The steps form comes before the main form, so if the
			// steps form sets the step manager field, the steps placeholder can link to it.
			// OnAfterInitializeElements runs once all three groups exist.
			base.InitializeElements();
			InitializePostItContainerElement();
			InitializeStepsFormElement();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		#endregion
		/// <summary>
		/// Returns a value only for the ViewAPP perspective with key Title, and in that case also
		/// sets the matching sentence code on element when element is not null. Every other
		/// perspective or key returns null. For example, ViewAPP with Title gives View Annual
		/// Purchasing Plan, while Default with Title gives null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> valueWrapper = null;
			switch (Model.CurrentPerspective)
			{
				case AnnualPurchasingPlanEditPublicPerspectiveEnum.ViewAPP :
					if (key == "Title")
					{
						valueWrapper = new StringValueWrapper(@"View Annual Purchasing Plan");
						element?.SetSentenceCode(@"Community.App.AnnualPurchasingPlanEditPublic.ViewAPP_Title");
					}
					break;
				case AnnualPurchasingPlanEditPublicPerspectiveEnum.Default:
					break;
				default:
					//Nothing to show
					break;
			}
			return valueWrapper;
		}
		/// <summary>
		/// Uses the same selection as the value method but touches no element. ViewAPP with Title
		/// gives a wrapper around an empty string, which differs from the null returned in every
		/// other case.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			switch (Model.CurrentPerspective)
			{
				case AnnualPurchasingPlanEditPublicPerspectiveEnum.ViewAPP :
					if (key == "Title")
					{
						valueWrapper = new StringValueWrapper(@"");
					}
					break;
				case AnnualPurchasingPlanEditPublicPerspectiveEnum.Default:
					break;
				default:
					//Nothing to show
					break;
			}
			return valueWrapper;
		}
		/// <summary>
		/// Uses the same selection as the help-text method: a wrapper for ViewAPP with Title, and
		/// null for any other perspective or key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			switch (Model.CurrentPerspective)
			{
				case AnnualPurchasingPlanEditPublicPerspectiveEnum.ViewAPP :
					if (key == "Title")
					{
						valueWrapper = new StringValueWrapper(@"");
					}
					break;
				case AnnualPurchasingPlanEditPublicPerspectiveEnum.Default:
					break;
				default:
					//Nothing to show
					break;
			}
			return valueWrapper;
		}
	}
}
