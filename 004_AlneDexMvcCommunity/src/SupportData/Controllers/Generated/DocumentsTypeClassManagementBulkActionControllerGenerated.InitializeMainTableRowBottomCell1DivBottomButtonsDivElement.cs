/*
 * Builds the bottom toolbar of the bulk-action page, with a Cancel link on the left and Delete and
 * Close buttons on the right, and sets what each one does when clicked. It also finishes the
 * page's element setup and returns per-perspective title, help and tooltip texts. Each
 * Initialize…Element method creates its element only while the backing field is still null, so a
 * repeated call keeps the first instance. The toolbar method runs the child initializers before
 * adding their fields to its collections. The current perspective in the model controls whether
 * Delete is visible and which placeholder texts exist.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Services.Request;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Composers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Services.Community.Contracts.ServiceFacades;
using AlneDex.Mvc.Community.Core.Controllers;
using AlneDex.Services.Archive.Contracts.ServiceFacades;
using AlneDex.Services.Community.Contracts.ServiceFacades;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Receiver.Services.Contracts.ServiceFacades;
using System.Web;
using AlneDex.CommonBusiness.Services.Contracts.ServiceFacades;
using AlneDex.Mvc.Community.SupportData.Models;
using System.Collections.Generic;
using AlneDex.Mvc.Community.SupportData.Controllers;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
	{
		/// <summary>
		/// The toolbar copies DefaultSelected and Selected from the top perspective-folders
		/// toolbar, so that field must already be set when this runs or the property read throws.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			//We need to be sure that this element was not initialized by method
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
						DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
						Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
						ReleaseName = "Community",
						TranslatedTextFunction = 
							delegate(string folderName, string folderLabel)
							{
									// The folder name is ignored and the label is returned
									// unchanged as the text.
									return new StringValueWrapper(folderLabel);
							}
				};

				#region Left elements initialization
				// Each child initializer runs right before its field is added, so the field is set
				// when Add reads it. If a child was built earlier, its null check skips creation
				// and the existing instance is added.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				#endregion //Left element initialization

				#region Right elements initialization
				// Right-side order is Delete first, then Close; adding to the collection in this
				// order sets their order in the toolbar.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				#endregion //Right element initialization
				// The hook is called only when the toolbar is first created, after both sides are
				// filled, so it receives the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

		/// <summary>
		/// Creates the Delete button in the bottom toolbar. Its visibility delegate reads
		/// Model.CurrentPerspective each time it is evaluated. InitializeElements later replaces it
		/// with a fixed value.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			//We need to be sure that this element was not initialized by method
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// The same wrapper serves as both help text and visible text, so both show the
				// same string.
				var helpTextValue = new StringValueWrapper("Delete");
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
					{
						Controller = this,
						Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = 
							new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective,DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete)),
						ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
						HelpText = helpTextValue,
						Text = helpTextValue
					};

				// This runs only when the text is a format wrapper. Each format value is stored as
				// a pair with an empty ReleaseName and the value as SentenceName, and a value
				// without HasValue becomes an empty string. The list is written to
				// data-sentencevalues.
				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParams = new List<object>();
					var sentenceText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> param in sentenceText.Values)
						sentenceParams.Add(new { ReleaseName = String.Empty, SentenceName = param.HasValue ? param.Value : String.Empty });
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = sentenceParams.SerializeToHtmlAttribute();
				}
				// A click posts the grid's multi-row selection to DeleteDocumentsTypeClasss over
				// Ajax and blocks the form while the call runs. The perspective and initAction
				// arguments are converted to strings here, so the request carries the values the
				// model had during initialization, not at click time.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "DocumentsTypeClassManagementBulkAction",
						ActionName = "DeleteDocumentsTypeClasss",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
							new MVCViewArgument(){ 
								// The selection value comes from the grid id passed through GetId,
								// so the argument names the rows the user checked in the result
								// grid.
								Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", 
								Value = new MVCViewSelectionArgumentValue(){
									GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), 
									MultiSelection = true
								}
							},
							new MVCViewArgument(){ 
								Name = "perspective", 
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							},
							new MVCViewArgument(){ 
								Name = "initAction", 
								Value = new StringValueWrapper(Model.InitAction.ToString())
							}
						})
						
					});
				// Passes the key of the action this button posts to, together with the button, to
				// the controller's service-action configuration.
				this.GetServiceActionConfiguration(new string[] {"DocumentsTypeClassManagementBulkAction.DeleteDocumentsTypeClasss"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
		}


		/// <summary>
		/// Creates the Close button. It is visible when the model says the view is shown as a
		/// popup, or when IsSupportController is true, and this is checked each time the delegate
		/// is evaluated.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			//We need to be sure that this element was not initialized by method
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				var helpTextValue = new StringValueWrapper("Close");
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.SupportData.DocumentsTypeClassManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
					{
						Controller = this,
						Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
						IsVisible = 
							new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
						ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
						HelpText = helpTextValue,
						Text = helpTextValue
					};

				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParams = new List<object>();
					var sentenceText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> param in sentenceText.Values)
						sentenceParams.Add(new { ReleaseName = String.Empty, SentenceName = param.HasValue ? param.Value : String.Empty });
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = sentenceParams.SerializeToHtmlAttribute();
				}
				// A click only calls the client-side function CloseModalSupportView; it sends no
				// request to the server.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView"
					});
			}
		}




		/// <summary>
		/// Creates the Cancel link on the left. OpenInNewWindow is a delegate that always returns
		/// false, so the link opens in the same window.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			//We need to be sure that this element was not initialized by method
			if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
			   	this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.SupportData.DocumentsTypeClassManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceParams = new List<object>();
					var sentenceText = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> param in sentenceText.Values)
						sentenceParams.Add(new { ReleaseName = String.Empty, SentenceName = param.HasValue ? param.Value : String.Empty });
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = sentenceParams.SerializeToHtmlAttribute();
				}
				// The referer delegate reads Model.PreviousContextUrl when the trigger is
				// evaluated, and FallBackAction points to DocumentsTypeClassManagement.Index.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
					{
						Controller = this,
						Referer = 
							delegate()
							{
								return Model.PreviousContextUrl;
							},
						FallBackAction = new MVCViewElementRedirectToActionTrigger
						{
							Controller = this,
							AreaName = AREA_NAME,
							ControllerName = "DocumentsTypeClassManagement",
							ActionName = "Index"
						}
					}
				);

				//Fallback metod
				this.GetServiceActionConfiguration(new string[]{"DocumentsTypeClassManagement.Index"}, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}





		/// <summary>
		/// The order matters: base setup, then the main form, then the state fixes, then the
		/// after-hook.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			// ShowAdvancedSearch is overwritten only when the model has a value, so a missing
			// value keeps the widget's own default.
			if(Model.DisplayAdvancedParams.Value != null)
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

			// Grid state is applied after the main form is built, because the grid belongs to that
			// form.
			this.SetGridState();
			// Both Delete buttons are read here, so they must exist after
			// InitializeMainFormElement. Each gets a fixed flag computed now, replacing the bottom
			// button's delegate. If the perspective changes after this call, their visibility does
			// not change.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper((Model.CurrentPerspective == DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete));
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper((Model.CurrentPerspective == DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete));
			// Runs last, so overrides see the final visibility and grid state.
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Returns the display text for a placeholder key in the current perspective. Only the
		/// Delete perspective defines texts, for "Title" and "GridTitle". When an element is
		/// passed, it also gets the matching sentence code. Any other key, the Default perspective,
		/// or a perspective not listed here gives null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element = null)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete:
					{
						if (key == "Title")
						{
							result = new StringValueWrapper("Delete DocumentsTypeClasss");
							if (element != null)
							{
								// Without an element, only the untranslated text is returned and
								// no sentence code is attached.
								element.SetSentenceCode("Community.SupportData.DocumentsTypeClassManagementBulkAction.Delete_Title");
							}
						}
						else if (key == "GridTitle")
						{
							result = new StringValueWrapper("DOCUMENTSTYPECLASSS THAT CAN BE DELETED");
							if (element != null)
							{
								element.SetSentenceCode("Community.SupportData.DocumentsTypeClassManagementBulkAction.Delete_GridTitle");
							}
						}
					}
					break;
				case DocumentsTypeClassManagementBulkActionPerspectiveEnum.Default:
					{
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// Follows the same key and perspective rules as the value method. In the Delete
		/// perspective, the two known keys get an empty wrapper rather than null, so callers
		/// receive an empty help text and not a missing one.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete:
					{
						if (key == "Title")
						{
							result = new StringValueWrapper("");
						}
						else if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
					}
					break;
				case DocumentsTypeClassManagementBulkActionPerspectiveEnum.Default:
					{
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// Returns tooltips by the same rule: empty wrappers for "Title" and "GridTitle" in the
		/// Delete perspective, and null in every other case.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete:
					{
						if (key == "Title")
						{
							result = new StringValueWrapper("");
						}
						else if (key == "GridTitle")
						{
							result = new StringValueWrapper("");
						}
					}
					break;
				case DocumentsTypeClassManagementBulkActionPerspectiveEnum.Default:
					{
					}
					break;
			}
			return result;
		}
	}
}
