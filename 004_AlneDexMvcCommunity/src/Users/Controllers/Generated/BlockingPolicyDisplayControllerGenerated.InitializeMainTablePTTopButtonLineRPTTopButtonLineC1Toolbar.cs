/*
 * Builds, on first use, the controller's page elements for a blocking policy display: the top
 * toolbar with its back link, edit and close buttons, the page title row and the main content row.
 * Each Initialize method checks its backing field for null, creates the element once and fills its
 * child collections, so repeated calls reuse the same instance. A container creates itself first
 * and then calls its children's initializers, which point ParentElement at the container field. A
 * child initialized before its container would therefore get a null parent. The toolbar, for
 * example, must exist before the back, edit and close initializers run.
 */
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class BlockingPolicyDisplayControllerGenerated : CommunityControllerBase<BlockingPolicyDisplayModel>
	{
		#region MainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement
		
		/// <summary>
		/// Creates the toolbar and its left and right element lists. Selected is a lambda, so
		/// GetToolbarSelectedItem is asked on each read rather than once here, with Edit as the
		/// default entry. The translation function ignores the folder name and wraps the label
		/// unchanged, so a label "Edit" comes back as "Edit".
		/// </summary>
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarElement()
		{
			if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar == null)
			{
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar",
                    ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1,
                    DefaultSelected = ToolbarEnum.Edit,
                    Selected = () => { return GetToolbarSelectedItem(); },
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };

                // The collection must exist before the back link is added to it, or the Add below
                // would have nothing to add to.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement();
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.LeftElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack);
                // Emits a script that hides the back link when the browser history holds a single
                // entry, which means there is no earlier page to return to. The selector must
                // match the link Id set in the back initializer, or the link stays visible.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack').hide(); </script>" });

                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements = new MVCViewElementCollection();
				// Right-side items are added in this order, edit first and close second, each
				// created just before it is added so the field is not null.
				InitializeEditElement();
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(this._btnEdit);
				InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement();
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.RightElements.Add(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp);
                // Runs the toolbar hook only after both sides are filled, so an override sees the
                // complete toolbar and can change or extend it.
                this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar);
			}
		}
		
		#endregion

		#region EditElement

		/// <summary>
		/// Creates the Edit button under the toolbar, with one text wrapper shared by its help
		/// text, title and label.
		/// </summary>
		public virtual void InitializeEditElement()
		{
			if (_btnEdit == null)
			{
				var _btnEdit_Text = new StringValueWrapper("Edit");
				this._btnEdit = new MVCViewButton("Community.Users.BlockingPolicyDisplay.btnEdit")
				{
					Controller = this,
					Id = "btnEdit",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,

					HelpText = _btnEdit_Text,
					Title = _btnEdit_Text,
					Text = _btnEdit_Text,
				};
				
				// For format texts, each placeholder value is written into a data-sentencevalues
				// attribute. Missing values become empty strings, and textToTranslate is always
				// empty. Two values, "A" and one without a value, serialize as
				// [{textToTranslate:"",value:"A"},{textToTranslate:"",value:""}].
				if (this._btnEdit.Text is StringFormatValueWrapper)
				{
					List<object> translatedValues = new List<object>();
					var btnEdit_Text_Format = (this._btnEdit.Text as StringFormatValueWrapper);
					foreach (var valueWrapper in btnEdit_Text_Format.Values)
					{
						translatedValues.Add(new { textToTranslate = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					this._btnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatedValues);
				}
                // Clicking redirects to the Update action of BlockingPolicyEdit in this area. The
                // id argument is read from Model.CurrentBlockingPolicy now, while the button is
                // built, not at click time. The model's current policy must therefore be loaded
                // before this initializer runs.
                this._btnEdit.OnClick.Add(
                    new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "BlockingPolicyEdit", ActionName = "Update",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
                            new MVCViewArgument() { Name = "id", Value = this.Model.CurrentBlockingPolicy.Value.Id},
                        })
                    }
                );
                // Hands the button to the service action configuration under the same controller
                // and action key that the redirect targets.
                GetServiceActionConfiguration(new[] { "BlockingPolicyEdit.Update" }, this._btnEdit);
			}
		}

		#endregion

		#region ClosePopUp

		/// <summary>
		/// Creates the Close button. It is shown when the view is displayed as a popup or when this
		/// is a support controller.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
		{
			if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)
			{
				var _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp_Text = new StringValueWrapper("Close");
				this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = new MVCViewButton("Community.Users.BlockingPolicyDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }),
					ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,

					HelpText = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp_Text,
					Title = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp_Text,
					Text = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp_Text,
				};
				
				// Same placeholder serialization as for the Edit button, applied to the Close
				// label.
				if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> translatedValues = new List<object>();
					var frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp_Text_Format = (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var valueWrapper in frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp_Text_Format.Values)
					{
						translatedValues.Add(new { textToTranslate = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatedValues);
				}
                		// The click trigger only names a page-side JavaScript function,
                		// CloseModalSupportView. It adds no controller or redirect arguments.
                		this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView"
					}
		        );
			}
		}

		#endregion

		#region Back

		/// <summary>
		/// Creates the back link, labelled Cancel, on the left of the toolbar. Its Id is the one
		/// the hiding script in the toolbar initializer looks up.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
		{
			if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack == null)
			{
				var _frmMainFormTblMainTableTrPTTopButtonLineRPTTopButtonLineC1TbToolbarBack_Text = new StringValueWrapper("Cancel");
				this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new MVCViewLink("Community.Users.BlockingPolicyDisplay.nullCancel")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar,

					HelpText = _frmMainFormTblMainTableTrPTTopButtonLineRPTTopButtonLineC1TbToolbarBack_Text,
					Title = _frmMainFormTblMainTableTrPTTopButtonLineRPTTopButtonLineC1TbToolbarBack_Text,
					Text = _frmMainFormTblMainTableTrPTTopButtonLineRPTTopButtonLineC1TbToolbarBack_Text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
				};
				
				// Same placeholder serialization as for the buttons, applied to the Cancel label.
				if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> translatedValues = new List<object>();
					var frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBack_Text_Format = (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text as StringFormatValueWrapper);
					foreach (var valueWrapper in frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBack_Text_Format.Values)
					{
						translatedValues.Add(new { textToTranslate = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatedValues);
				}
                		// Redirects to the URL given by the lambda, so Model.PreviousContextUrl is
                		// read when the trigger resolves it, not when the link is built.
                		this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(
					new MVCViewElementRedirectToRefererTrigger()
					{
						Controller = this,
						Referer = () => this.Model.PreviousContextUrl
					}
		        );
			}
		}

		#endregion

		#region MainFormMainTablePTR

		/// <summary>
		/// Creates the title row inside the main table and gives it a single cell, built by the
		/// cell initializer before it is added.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTRElement()
		{
			if (_frmMainFormTblMainTableTrPTR == null)
			{
				this._frmMainFormTblMainTableTrPTR = new MVCViewTableRow(null) 
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTR",
					ParentElement = this._frmMainFormTblMainTable,			
				};
				
				// The cell collection is created before the child initializer runs and its result
				// is added, so the Add has a list to append to.
				this._frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTablePTRPTCElement();
                this._frmMainFormTblMainTableTrPTR.Cells.Add(this._frmMainFormTblMainTableTrPTRTdPTC);
			}
		}

		#endregion
		
		#region MainFormMainTablePTRPTC

		/// <summary>
		/// Creates the title cell, styled as PageTitle and spanning three columns, and places the
		/// title span inside it.
		/// </summary>
		public virtual void InitializeMainFormMainTablePTRPTCElement()
		{
			if (_frmMainFormTblMainTableTrPTRTdPTC == null)
			{
				this._frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTR_tdPTC",
					CssClass = "PageTitle",
					ParentElement = this._frmMainFormTblMainTableTrPTR,
					ColumnSpan = new IntValueWrapper(3),
				};

                // The child list is created first. The span initializer then sets the span's
                // parent to this cell field, which is already assigned at this point.
                this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePageTitleElement();
				this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(this._spnPageTitle);
				// The column span is assigned again here with the same value of three that the
				// initializer above already set.
				this._frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		#endregion

		#region PageTitle

		/// <summary>
		/// Creates the title span with the fixed text "Blocking Policy Detail", used as its help
		/// text, title and label.
		/// </summary>
		public virtual void InitializePageTitleElement()
		{
			if (_spnPageTitle == null)
			{
				var _spnPageTitle_Text = new StringValueWrapper("Blocking Policy Detail");
				this._spnPageTitle = new MVCViewSpan("Community.Users.BlockingPolicyDisplay.spnPageTitle")
				{
					Controller = this,
					Id = "spnPageTitle",
					CssClass = "FenlalioSpan",
					ParentElement = this._frmMainFormTblMainTableTrPTRTdPTC,

					HelpText = _spnPageTitle_Text,
					Title = _spnPageTitle_Text,
					Text = _spnPageTitle_Text,
				};
				
				// Same placeholder serialization as for the toolbar items, applied to the title
				// text.
				if (this._spnPageTitle.Text is StringFormatValueWrapper)
				{
					List<object> translatedValues = new List<object>();
					var spnPageTitle_Text_Format = (this._spnPageTitle.Text as StringFormatValueWrapper);
					foreach (var valueWrapper in spnPageTitle_Text_Format.Values)
					{
						translatedValues.Add(new { textToTranslate = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					this._spnPageTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translatedValues);
				}
			}
		}

		#endregion

		#region MainFormMainTableMainR

		/// <summary>
		/// Creates the main content row of the main table, holding one cell that is built by its
		/// initializer before being added.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRElement()
		{
			if (_frmMainFormTblMainTableTrMainR == null)
			{
				this._frmMainFormTblMainTableTrMainR = new MVCViewTableRow(null) 
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR",
					ParentElement = this._frmMainFormTblMainTable,			
				};
				
				this._frmMainFormTblMainTableTrMainR.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableMainRMainCElement();
                this._frmMainFormTblMainTableTrMainR.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainC);
			}
		}

		#endregion
		
		#region MainFormMainTableMainRMainC

		/// <summary>
		/// Creates the main cell, spanning three columns like the title cell, and places the
		/// content table inside it.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCElement()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainC == null)
			{
				this._frmMainFormTblMainTableTrMainRTdMainC = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC",
					ParentElement = this._frmMainFormTblMainTableTrMainR,
					ColumnSpan = new IntValueWrapper(3),
				};

                this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The content table's initializer is called before the Add below so that its field
                // is set when it is appended to this cell's children.
                InitializeMainFormMainTableMainRMainCContentTElement();
				this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentT);
				this._frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
			}
		}
		
		#endregion
	}
}
