/*
 * Builds the bottom button row of the display form the first time it is needed: a table cell that
 * holds a toolbar, with a back link on its left and edit and close buttons on its right. Each
 * Initialize method creates its element only while its backing field is still null. It then sets
 * the controller and parent links and builds and adds its children, so repeated calls reuse the
 * objects that already exist. InitializeElements runs the base setup, then the main form, then the
 * after-initialize hook. The three perspective placeholder methods each return null.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
	{
		/// <summary>
		/// Creates the three-column cell that hosts the toolbar. Its ParentElement is read from the
		/// row field when the cell is built, so the cell is linked to whatever that field holds at
		/// that moment, or to null if the row is not built yet.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBL == null)
			{
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL",
					CssClass = "VortalButtonLine",
					ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLine,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				// The cell field is assigned before this call, and the toolbar reads that field as
				// its ParentElement, so this order is what links the toolbar back to this cell.
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Creates the toolbar and fills it with its children. DefaultSelected and Selected are
		/// copied from the top toolbar field, so that field must already be built, or dereferencing
		/// it throws a NullReferenceException. TranslatedTextFunction ignores the folder name and
		/// wraps the label unchanged, so no translation is applied.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder == null)
			{
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<TSAProviderDisplayControllerGenerated.ToolbarEnum>("")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBL,
					DefaultSelected = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected,
					Selected = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected,
					ReleaseName = "Community",
					TranslatedTextFunction = (System.Func<System.String, System.String, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>)((string folderName, string folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); }),
					LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection(),
					RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection(),
				};
				// Each child is built before it is added, because the Add calls read the child
				// fields, which stay null until their Initialize method runs.
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);
				// Edit is added to RightElements before Close, so Edit comes first in that
				// collection.
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
				// The page hook receives the toolbar only after the back link, edit button and
				// close button are all in place, so it can inspect or change the finished set.
				this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Creates the edit button. The same "Edit" wrapper serves as both its help text and its
		/// label.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderEditElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit == null)
			{
				var mvcViewConstantValue2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.TSAProviderDisplay.btnEdit")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnEdit",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
					HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)mvcViewConstantValue2,
					Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)mvcViewConstantValue2,
				};
				// When the label is a format wrapper, each of its values becomes an object with an
				// empty Name and a Value, and the list is stored as JSON in data-sentencevalues.
				// For example, values "A" and one with no value give
				// [{Name:"",Value:"A"},{Name:"",Value:""}].
				if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var stringFormatValuesParameters = new System.Collections.Generic.List<object>();
					var stringFormat = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						stringFormatValuesParameters.Add((new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty,
						}));
					}
					this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValuesParameters);
				}
				// A click redirects to the Update action of the TSAProviderEdit controller in the
				// TSAProxy area.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit.OnClick.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					AreaName = "TSAProxy",
					ControllerName = "TSAProviderEdit",
					ActionName = "Update",
					Arguments = 
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
					{
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// The id is read once, when the trigger is built.
							// Model.CurrentTSAProvider.Value must therefore be available before
							// this method runs, and later changes to the model do not update the
							// argument.
							Name = "id",
							Value = this.Model.CurrentTSAProvider.Value.Id,
						},
					}),
				}));
				// The button is registered under the same "TSAProviderEdit.Update" key as its
				// redirect target, so the configuration lookup and the click refer to the same
				// action.
				this.GetServiceActionConfiguration(new System.Collections.Generic.List<System.String>()
				{
					"TSAProviderEdit.Update",
				}, (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit);
			}
		}

		/// <summary>
		/// Creates the close button. It gets no CssClass, and its identifier string passed to the
		/// constructor differs from its Id.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
			{
				var mvcViewConstantValue6 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				// IsVisible is a delegate, so it is evaluated each time it is read, not at
				// construction. It yields true when the model's DisplayViewAsPopup is true or this
				// controller is a support controller.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tsaproxy.TSAProviderDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<System.Boolean>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return new System.Nullable<System.Boolean>(this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController); })),
					ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
					HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)mvcViewConstantValue6,
					Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)mvcViewConstantValue6,
				};
				// Same format-value step as for the edit button: it runs only when the label is a
				// format wrapper and turns its values into the data-sentencevalues JSON list.
				if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var stringFormatValuesParameters = new System.Collections.Generic.List<object>();
					var stringFormat = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						stringFormatValuesParameters.Add((new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty,
						}));
					}
					this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValuesParameters);
				}
				// Instead of redirecting, a click names the JavaScript method
				// CloseModalSupportView to be called.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView",
				}));
			}
		}

		/// <summary>
		/// Creates the back link. Its text is a builder wrapper with one part, "Back".
		/// OpenInNewWindow is a delegate that always yields false.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null)
			{
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
					Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
					{
						Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[]
						{
							new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Back"),
						}),
					}),
					OpenInNewWindow = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Boolean>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => { return false; })),
				};
				// Same format-value step as for the buttons. It runs only if the link text is a
				// format wrapper.
				if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var stringFormatValuesParameters = new System.Collections.Generic.List<object>();
					var stringFormat = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						stringFormatValuesParameters.Add((new
						{
							Name = string.Empty,
							Value = value.HasValue ? value.Value : string.Empty,
						}));
					}
					this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValuesParameters);
				}
				// Referer is a function, so Model.PreviousContextUrl is read when the trigger uses
				// it, not when the link is built. A URL set on the model after initialization is
				// therefore still honored.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger)(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
				{
					Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this,
					Referer = (System.Func<Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper>)(() => { return (this.Model.PreviousContextUrl); }),
				}));
			}
		}

		/// <summary>
		/// Order matters: the base elements are set up first, then the main form tree, which
		/// reaches this button row, and only then the after-initialize hook, so the hook sees every
		/// element already built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Reads CurrentPerspective but returns null for every key and element. Derived classes can
		/// override this to supply a placeholder value, and callers must handle a null result.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> result = null;
			var currentPerspective = this.Model.CurrentPerspective;
			return result;
		}

		/// <summary>
		/// Like the value variant, this reads the perspective and returns null for every key unless
		/// an override supplies help text.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> result = null;
			var currentPerspective = this.Model.CurrentPerspective;
			return result;
		}

		/// <summary>
		/// Returns null for every key in this base form. An override can use CurrentPerspective and
		/// the key to supply a tooltip.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String> result = null;
			var currentPerspective = this.Model.CurrentPerspective;
			return result;
		}
	}
} 
