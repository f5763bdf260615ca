/*
 * Builds the bottom button bar of the categories-groups bulk-action page and supplies text that
 * depends on the current perspective. Each Initialize…Element method creates its element once,
 * guarded by a null check on its backing field. It hangs the element under the shared
 * bottom-buttons div field, copies any format-wrapper values into a data-sentencevalues attribute,
 * and attaches a click trigger. InitializeElements runs the base setup and the main form setup,
 * then sets the visibility of each perspective's top and bottom action buttons from
 * Model.CurrentPerspective. The three placeholder methods switch on that same perspective and on
 * the keys "Title" and "GridTitle".
 */
namespace AlneDex.Mvc.Community.Categories.Controllers.Generated
{
	public abstract partial class CategoriesGroupsManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.CategoriesGroupsManagementBulkActionModel>
	{
		#region Initializers
		
		/// <summary>
		/// Later calls leave the existing button untouched because of the null check. ParentElement
		/// is read from the div field when this method runs, so whatever that field holds at that
		/// moment becomes the parent. IsVisible here is a delegate, so it rereads
		/// Model.CurrentPerspective each time it is evaluated and is true only for Delete.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
		{
			if (null == _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete)
			{
				// The same wrapper instance is assigned to both HelpText and Text.
				var titleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete");
				 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>  object.Equals(this.Model.CurrentPerspective, Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete)),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = titleText,
					Text = titleText,
				};
				// Setup args for StringFormatValueWrapper (sentencecode)
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// This block runs only when Text is a StringFormatValueWrapper. Each format
					// value becomes an {id, value} pair with an empty id, and a value with no
					// HasValue becomes an empty string. For example, the values "x" and an absent
					// value give [{id:"",value:"x"},{id:"",value:""}].
					var containerElements = new System.Collections.Generic.List<object>();
					var elementValues = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values;
					foreach (var sentenceValue in elementValues)
					{
						containerElements.Add(new {id = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
					}
					// The list is serialized into the data-sentencevalues HTML attribute, and it
					// overwrites any earlier value under that key.
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containerElements);
				}
				// Trigger setup
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CategoriesGroupsManagementBulkAction",
					ActionName = "DeleteCategoriesGroups",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] { new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						// The posted arguments are the result grid's selection (multi-select, with
						// the grid id resolved through GetId) plus perspective and initAction.
						// Those last two are converted to strings here, at initialization, not
						// when the button is clicked. The trigger posts them by AJAX to
						// DeleteCategoriesGroups and blocks the form.
						Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
						Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue{ GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true},
					},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "perspective",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()),
					},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
					{
						Name = "initAction",
						Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()),
					} })
				});
				// Pairs the button with the service action key
				// "CategoriesGroupsManagementBulkAction.DeleteCategoriesGroups", the same action
				// its trigger posts to.
				GetServiceActionConfiguration(new string[] { "CategoriesGroupsManagementBulkAction.DeleteCategoriesGroups" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}	
		}
		
		/// <summary>
		/// Creates the Close button once. It is visible when Model.DisplayViewAsPopup.Value.Value
		/// is true or when IsSupportController is true. The left operand is read first, so it must
		/// yield a value whenever visibility is evaluated.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if (null == _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp)
			{
				var titleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				 // Clicking calls the client-side JavaScript method CloseModalSupportView, and no
				 // server action is involved.
				 _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Categories.CategoriesGroupsManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>  Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
					HelpText = titleText,
					Text = titleText,
				};
				// Setup args for StringFormatValueWrapper (sentencecode)
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var containerElements = new System.Collections.Generic.List<object>();
					var elementValues = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values;
					foreach (var sentenceValue in elementValues)
					{
						containerElements.Add(new {id = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containerElements);
				}
				// Trigger setup
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "CloseModalSupportView",
				});
			}	
		}
		
		/// <summary>
		/// Creates the Cancel link once. It uses the LinkBack CSS class, and OpenInNewWindow is a
		/// delegate that always returns false.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if (null == _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack)
			{
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Categories.CategoriesGroupsManagementBulkAction.nullCancel") {
	Controller = this,
	Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
	CssClass = "LinkBack",
	ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
	Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"),
	OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
};
				// Setup args for StringFormatValueWrapper (sentencecode)
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// This block follows the same sentence-value pattern as the buttons. It only
					// acts if Text is a StringFormatValueWrapper, and here Text is built as a
					// StringValueWrapper.
					var containerElements = new System.Collections.Generic.List<object>();
					var elementValues = (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values;
					foreach (var sentenceValue in elementValues)
					{
						containerElements.Add(new {id = string.Empty, value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containerElements);
				}
				// Trigger setup
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => {return Model.PreviousContextUrl;},
					FallBackAction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
			ControllerName = "CategoriesGroupsManagement",
			ActionName = "Index",
					}
				});
				// The service action key "CategoriesGroupsManagement.Index" matches the Index
				// action set as FallBackAction in the redirect trigger. The trigger's Referer
				// lambda reads Model.PreviousContextUrl only when it is invoked, not during
				// initialization.
				GetServiceActionConfiguration(new string[] { "CategoriesGroupsManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}	
		}
		
		/// <summary>
		/// Runs base.InitializeElements first, then InitializeMainFormElement. After that it reads
		/// and writes several element fields, including the search widget and the six perspective
		/// buttons, so those fields must be non-null by the time these lines run.
		/// OnAfterInitializeElements comes last, so an override there sees the final visibility
		/// settings.
		/// </summary>
		public override void InitializeElements()
		{		
			base.InitializeElements();
			InitializeMainFormElement();
			// The advanced-search flag is copied only when the model carries a value; otherwise
			// the widget keeps its current ShowAdvancedSearch setting.
			if (Model.DisplayAdvancedParams.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			SetGridState();
			// Each perspective (Activate, Deactivate, Delete) has a top and a bottom button, and
			// each pair gets the same fixed BooleanValueWrapper computed now. This replaces the
			// delegate that InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement
			// set on the bottom Delete button. For example, with CurrentPerspective = Deactivate,
			// only the two Deactivate buttons get true and the other four get false.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(Model.CurrentPerspective == Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete);
			OnAfterInitializeElements();
	
		}
		
		#endregion
		
		#region Overrides
		
		/// <summary>
		/// Returns a fixed title string for the current perspective and key, or null for any other
		/// key or perspective. For keys "Title" and "GridTitle" it also sets the element's sentence
		/// code, built as "…BulkAction." plus the perspective name, "_" and the key. For example,
		/// Delete with "GridTitle" returns "CATEGORIESGROUPS THAT CAN BE DELETED" and sets the code
		/// ending "Delete_GridTitle".
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Activate CategoriesGroups");
						// A null element is allowed: the text is still returned, but no sentence
						// code is set.
						if (element != null)
						{
							element.SetSentenceCode("Community.Categories.CategoriesGroupsManagementBulkAction.Activate_Title");
						}
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CATEGORIESGROUPS AVAILABLE FOR ACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("Community.Categories.CategoriesGroupsManagementBulkAction.Activate_GridTitle");
						}
					}
					break;
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deactivate CategoriesGroups");
						if (element != null)
						{
							element.SetSentenceCode("Community.Categories.CategoriesGroupsManagementBulkAction.Deactivate_Title");
						}
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CATEGORIESGROUPS AVAILABLE FOR DEACTIVATION");
						if (element != null)
						{
							element.SetSentenceCode("Community.Categories.CategoriesGroupsManagementBulkAction.Deactivate_GridTitle");
						}
					}
					break;
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete CategoriesGroups");
						if (element != null)
						{
							element.SetSentenceCode("Community.Categories.CategoriesGroupsManagementBulkAction.Delete_Title");
						}
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CATEGORIESGROUPS THAT CAN BE DELETED");
						if (element != null)
						{
							element.SetSentenceCode("Community.Categories.CategoriesGroupsManagementBulkAction.Delete_GridTitle");
						}
					}
					break;
				// Perspectives other than the three listed leave result null, whatever the key is.
				default:
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Returns an empty-string wrapper for "Title" or "GridTitle" under Activate, Deactivate or
		/// Delete, and null otherwise. A null result therefore means that the key or the
		/// perspective was not matched, while an empty wrapper means it was matched and the text is
		/// blank.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				default:
					break;
			}
			return result;
		}
		
		/// <summary>
		/// This method has the same shape as the help-text method. It gives an empty tooltip
		/// wrapper for the two known keys in the three perspectives, and null in every other case.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch(Model.CurrentPerspective)
			{
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Activate:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Deactivate:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				case Models.CategoriesGroupsManagementBulkActionPerspectiveEnum.Delete:
					if(key == "Title")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					else if (key == "GridTitle")
					{
			    		result = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					}
					break;
				default:
					break;
			}
			return result;
		}
		
		#endregion
	}
}
