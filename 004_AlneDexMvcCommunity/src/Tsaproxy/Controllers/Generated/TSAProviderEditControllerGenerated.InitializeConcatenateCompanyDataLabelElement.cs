/*
 * Builds, on demand, the provider edit page's elements for the company-data label, a validation
 * cell and the bottom button row, whose toolbar holds a Cancel link and Save and Close buttons.
 * Each Initialize method creates its element only while its field is still null and links it to a
 * parent field, so repeat calls do nothing. A container first creates its child collection, then
 * calls the child's Initialize method, then adds the child field, so the tree is assembled
 * top-down. Save button texts depend on the model's CurrentPerspective, and InitializeElements
 * starts the whole build after the base class.
 */
#region 

using System.Web;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Archive.Client.Helpers;
#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<Models.TSAProviderEditModel>
	{
		#region Methods

		/// <summary>
		/// Creates the label once. ParentElement is read from the CCDC2 cell field at call time, so
		/// that cell must already exist for the label to be linked to it. AssociatedElementId ties
		/// the label to the element with id "chkConcatenateCompanyData".
		/// </summary>
		public virtual void InitializeConcatenateCompanyDataLabelElement()
		{
			if (this._lblConcatenateCompanyDataLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same sentence.
				var text = new StringValueWrapper("Concatenate Company Data to timestamp URL");
				this._lblConcatenateCompanyDataLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblConcatenateCompanyDataLabel")
				{
					Controller = this,
					Id = "lblConcatenateCompanyDataLabel",
					ParentElement = this._fdsAOFSGenTblAOTTrCCDR1TdCCDC2,
					HelpText = text,
					Title = text,
					Text = text,
					AssociatedElementId = "chkConcatenateCompanyData"
				};

				// For a format wrapper, each value becomes a pair with an empty Key, and a missing
				// value becomes an empty string. The list is serialized into the
				// data-sentencevalues attribute. For example, values "A" and one missing value
				// give [{Key:"",Value:"A"},{Key:"",Value:""}].
				if (this._lblConcatenateCompanyDataLabel.Text is StringFormatValueWrapper)
				{
					var parameterValues = new System.Collections.Generic.List<object>();

					var sfvw = (this._lblConcatenateCompanyDataLabel.Text as StringFormatValueWrapper);
					foreach (var val in sfvw.Values)
					{
						parameterValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					this._lblConcatenateCompanyDataLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterValues);
				}
			}
		}

		/// <summary>
		/// Creates the cell with CSS class "Validation" under the CCDC1 row field. It gets no child
		/// elements here.
		/// </summary>
		public virtual void InitializeAOFSGenAOTCCDR1CCDC3Element()
		{
			if (this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3 == null)
			{
				this._fdsAOFSGenTblAOTTrCCDR1TdCCDC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsAOFSGen_tblAOT_trCCDR1_tdCCDC3",
					CssClass = "Validation",
					ParentElement = this._fdsAOFSGenTblAOTTrCCDR1
				};
			}
		}

		/// <summary>
		/// Creates the button row under the main table field and gives it exactly one cell.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLineElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLine == null)
			{
				this._frmMainFormTblMainTableTrPTButtonLine = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine",
					ParentElement = this._frmMainFormTblMainTable
				};

				this._frmMainFormTblMainTableTrPTButtonLine.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell's Initialize method runs before Add, so the field that is added has
				// already been created.
				this.InitializeMainFormMainTablePTButtonLinePTBLElement();
				this._frmMainFormTblMainTableTrPTButtonLine.Cells.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBL);
			}
		}

		/// <summary>
		/// Creates the button-line cell spanning three columns, with the toolbar placeholder as its
		/// only child.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBL == null)
			{
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBL = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL",
					CssClass = "VortalButtonLine",
					ParentElement = this._frmMainFormTblMainTableTrPTButtonLine,
					ColumnSpan = new IntValueWrapper(3)
				};

				this._frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBL.ChildElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBL.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Creates the toolbar placeholder. Its DefaultSelected and Selected are taken from the top
		/// toolbar field, which must already be initialized, because its members are read here
		/// directly.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder == null)
			{
				TSAProviderEditControllerGenerated _c_ = this;
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolbarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBL,
					DefaultSelected = _c_._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected,
					Selected = _c_._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected,
					ReleaseName = "Community",
					TranslatedTextFunction = delegate(string folderName, string folderLabel)
					{
						return new StringValueWrapper(folderLabel);
					}
				};

				// The Cancel link goes into the left group. Save and then Close go into the right
				// group, in the order they are added.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
				this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs only after every child has been added, so an override sees the
				// complete toolbar.
				this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Creates the Save button. HelpText and Title come from the perspective lookups, which
		/// give an empty-string wrapper for the Create and Update perspectives and null for
		/// Default.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave == null)
			{
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
					HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")
				};

				// The lookup returns "Create" or "Update" according to the perspective. It also
				// sets the button's sentence code, because the button is passed in as the element.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
				this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
				// Clicking posts to the "Save" action of this controller and area via Ajax. The
				// form is submitted (BypassFormSubmit is false) and blocked while the request
				// runs.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});

				// Passes the single service action key "TSAProviderEdit.Save" together with the
				// button to GetServiceActionConfiguration.
				this.GetServiceActionConfiguration(new List<string>(new string[] {"TSAProviderEdit.Save"}), this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
			}
		}

		/// <summary>
		/// Creates the Close button with the fixed text "Close" for both its text and its help
		/// text.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
			{
				var text = new StringValueWrapper("Close");
				TSAProviderEditControllerGenerated _c_ = this;

				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSAProviderEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?> (() => { return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
					ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
					HelpText = text,
					Text = text
				};

				// Same format-wrapper handling as the label: each value becomes an empty-Key pair,
				// and missing values become empty strings before serialization into
				// data-sentencevalues.
				if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var parameterValues = new System.Collections.Generic.List<object>();

					var sfvw = (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var val in sfvw.Values)
					{
						parameterValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterValues);
				}

				// Clicking only calls the client-side method CloseModalSupportView. No request is
				// posted.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}

		/// <summary>
		/// Creates the Cancel link with text "Cancel" and CSS class "LinkBack". Its OpenInNewWindow
		/// delegate always returns false.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement()
		{
			if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null)
			{
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tsaproxy.TSAProviderEdit.nullCancel")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;})
				};

				// Same format-wrapper handling as the other text elements.
				if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					var parameterValues = new System.Collections.Generic.List<object>();

					var sfvw = (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
					foreach (var val in sfvw.Values)
					{
						parameterValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
					}

					this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterValues);
				}

				// Clicking redirects to the referer. The lambda reads Model.PreviousContextUrl
				// when the trigger evaluates it, not when the link is built.
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => { return this.Model.PreviousContextUrl; }
				});
			}
		}

		/// <summary>
		/// The base elements come first, then the main form tree. OnAfterInitializeElements runs
		/// last, so it sees every element.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		#endregion

		/// <summary>
		/// Maps the current perspective and key to display text and, when an element is given, sets
		/// that element's sentence code. For example, Update with "SaveButton" returns "Update" and
		/// sets the code Community.Tsaproxy.TSAProviderEdit.TSAProviderUpdate_SaveButton. Any other
		/// key, the Default perspective or an unlisted perspective returns null and sets no code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			switch (this.Model.CurrentPerspective)
			{
				case Models.TSAProviderEditPerspectiveEnum.TSAProviderCreate:
					if (key == "Title")
					{
						value = new StringValueWrapper("Create New Provider");

						// A null element is allowed; the text is still returned, just without a
						// sentence code.
						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderEdit.TSAProviderCreate_Title");
						}
					}
					else if (key == "SaveButton")
					{
						value = new StringValueWrapper("Create");

						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderEdit.TSAProviderCreate_SaveButton");
						}
					}
					break;
				case Models.TSAProviderEditPerspectiveEnum.TSAProviderUpdate:
					if (key == "Title")
					{
						value = new StringValueWrapper("Edit Provider");

						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderEdit.TSAProviderUpdate_Title");
						}
					}
					else if (key == "SaveButton")
					{
						value = new StringValueWrapper("Update");

						if (element != null)
						{
							element.SetSentenceCode("Community.Tsaproxy.TSAProviderEdit.TSAProviderUpdate_SaveButton");
						}
					}
					break;
				case Models.TSAProviderEditPerspectiveEnum.Default:
					break;
			}

			return value;
		}
		/// <summary>
		/// Has the same shape as the value lookup but sets no sentence code. Title and SaveButton
		/// both yield an empty-string wrapper under Create and Update, and every other case yields
		/// null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> value = null;
			switch (this.Model.CurrentPerspective)
			{
				case Models.TSAProviderEditPerspectiveEnum.TSAProviderCreate:
					if (key == "Title")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						value = new StringValueWrapper("");
					}
					break;
				case Models.TSAProviderEditPerspectiveEnum.TSAProviderUpdate:
					if (key == "Title")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						value = new StringValueWrapper("");
					}
					break;
				case Models.TSAProviderEditPerspectiveEnum.Default:
					break;
			}

			return value;
		}
		/// <summary>
		/// Tool-tip lookup with the same rules: an empty-string wrapper for Title or SaveButton
		/// under Create and Update, and null for any other key or perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> value = null;
			switch (this.Model.CurrentPerspective)
			{
				case Models.TSAProviderEditPerspectiveEnum.TSAProviderCreate:
					if (key == "Title")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						value = new StringValueWrapper("");
					}
					break;
				case Models.TSAProviderEditPerspectiveEnum.TSAProviderUpdate:
					if (key == "Title")
					{
						value = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						value = new StringValueWrapper("");
					}
					break;
				case Models.TSAProviderEditPerspectiveEnum.Default:
					break;
			}

			return value;
		}
	}
}
