/*
 * Builds the toolbar for row 3, cell 1 of the user edit form: a Cancel link on the left, and Save
 * and Close buttons on the right. Each Initialize...Element method creates its element only when
 * its field is still null, so calling it again reuses the same instance. The toolbar method sets
 * its own field before calling the child methods, because each child reads that field as its
 * ParentElement. The Save button's text, help text and tooltip come from the placeholder methods
 * at the end, which choose a value by Model.CurrentPerspective and a key.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
using System.Collections.Generic;

using Fenlalio;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users;
using AlneDex.Mvc.Community.Users.Models;

public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
{
    #region InitializeElements()

    
		/// <summary>
		/// Reads DefaultSelected and Selected from _tdCell112TbToolBar while building the widget,
		/// so that field must already be set or this throws a NullReferenceException.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
		{
			// The null check makes repeated calls harmless: an existing toolbar keeps its element
			// collections, and OnPageToolBarInitialize runs once per toolbar instance.
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") 
				{ 
					Controller = this, Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1, DefaultSelected = _tdCell112TbToolBar.DefaultSelected, Selected = _tdCell112TbToolBar.Selected, 
					ReleaseName = "Community", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }				};
				// The toolbar field is already assigned at this point, so the child initializers
				// called below get this toolbar as their ParentElement.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack);
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				// Save is added before Close, so the right-hand collection holds Save first and
				// then Close.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);

				// The hook runs after all three children are attached, so an override sees the
				// finished toolbar and can change or reorder its elements.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Looks up the help text and tooltip with the key "SaveText" for the current perspective.
		/// In the Default perspective both lookups return null.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderSaveElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave == null)
			{
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave = new MVCViewButton(null) { Controller = this, Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder, HelpText = InitializePerspectivePlaceholderHelpText("SaveText"), Title = InitializePerspectivePlaceholderToolTip("SaveText") };
				 // The placeholder lookup returns the text and also sets the button's sentence
				 // code. For example, in the Update perspective the text is "Save and Return" and
				 // the code is "Community.Users.UserEdit.Update_SaveText".
				 _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveText", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave); InitializePerspectivePlaceholderValue("SaveText", _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);

				// A click posts the form to this controller's Save action through Ajax.
				// BypassFormSubmit is false, so the form is submitted, and BlockForm blocks the
				// form while the request runs.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                // Passes the button, together with the service action key "UserEdit.Save", to
                // GetServiceActionConfiguration.
                this.GetServiceActionConfiguration(new[] {"UserEdit.Save"}, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave);
			}
		}

		/// <summary>
		/// The Close button's visibility is a delegate, so it is evaluated when read. It is true
		/// when the model's DisplayViewAsPopup is true or IsSupportController is true.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
			{
				// Text and HelpText share this single wrapper instance.
				var close = new StringValueWrapper("Close");
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Users.UserEdit.tdCell112_tbToolBar_btnClosePopUp")
				{
					Controller = this, Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.DisplayViewAsPopup.Value.Value || IsSupportController); }), ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder, HelpText = close, Text = close
				};
				// This branch runs only for a format-style text. It writes each format argument
				// into the data-sentencevalues HTML attribute as a JSON list.
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
					var sentenceValues = new List<object>();
					var sentence = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in sentence.Values)
					{
						// Key is always the empty string. An argument without a value is written
						// as string.Empty, so the JSON list holds no nulls.
						sentenceValues.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// A click calls the client-side function CloseModalSupportView instead of posting
				// back.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
			}
		}

		/// <summary>
		/// The Cancel link never opens in a new window, because its delegate always returns false.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderBackElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
			{
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Users.UserEdit.nullCancel")
				{
					Controller = this, Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder, Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
					var sentenceValues = new List<object>();
					var sentence = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in sentence.Values)
					{
						sentenceValues.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// The referer is a lambda, so Model.PreviousContextUrl is read when the trigger
				// uses it, not when the link is built.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => { return Model.PreviousContextUrl; } });
			}
		}
		


    /// <summary>
    /// Runs the base initialization first, then builds the main form, and then calls
    /// OnAfterInitializeElements.
    /// </summary>
    public override void InitializeElements()
    {
        base.InitializeElements();
        InitializeMainFormElement();
        OnAfterInitializeElements();
    }

    #endregion

	#region PERSPECTIVES

	#region ON PERSPECTIVES ELEMENTS

	#region Placeholder specific elements
    
			
				/// <summary>
				/// Chooses a value first by perspective and then by key. For example, Create with
				/// "Title" gives "Create New User" and the code
				/// "Community.Users.UserEdit.Create_Title". An unknown key, or any perspective
				/// other than Create or Update, returns null and leaves the element unchanged.
				/// </summary>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
				{
				    IValueWrapper<string> val = null;
				
					// Model must be available here. This method is called while elements are
					// built, so it reads the perspective at that moment.
					switch (Model.CurrentPerspective)
					{
						case UserEditPerspectiveEnum.Create:
							if (key == "SaveText")
							{
								val = new StringValueWrapper(@"Create");
								// The element may be null. In that case only the value is returned
								// and no sentence code is set.
								if (element != null)
								{
									element.SetSentenceCode("Community.Users.UserEdit.Create_SaveText");
								}
							}
						
							if (key == "Title")
							{
								val = new StringValueWrapper(@"Create New User");
								if (element != null)
								{
									element.SetSentenceCode("Community.Users.UserEdit.Create_Title");
								}
							}
										
							if (key == "Confirmation")
							{
								val = new StringValueWrapper(@"You are about to create a new user. Do you confirm?");
								if (element != null)
								{
									element.SetSentenceCode("Community.Users.UserEdit.Create_Confirmation");
								}
							}
						break; 
						case UserEditPerspectiveEnum.Update:
							if (key == "SaveText")
							{
								val = new StringValueWrapper(@"Save and Return");
								if (element != null)
								{
									element.SetSentenceCode("Community.Users.UserEdit.Update_SaveText");
								}
							}
						
							if (key == "Title")
							{
								val = new StringValueWrapper(@"Update User");
								if (element != null)
								{
									element.SetSentenceCode("Community.Users.UserEdit.Update_Title");
								}
							}
										
							if (key == "Confirmation")
							{
								val = new StringValueWrapper(@"You are about to change this user details. Do you confirm?");
								if (element != null)
								{
									element.SetSentenceCode("Community.Users.UserEdit.Update_Confirmation");
								}
							}
						break; 
						// Default and any other enum value fall through to the null result.
						case UserEditPerspectiveEnum.Default:
						default: break;
					}

                    return val;
				}

				/// <summary>
				/// Has the same perspective and key structure as the value lookup, but sets no
				/// sentence code. It returns a new wrapper for "SaveText", "Title" or
				/// "Confirmation" under Create or Update, and null otherwise.
				/// </summary>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
				{
				    IValueWrapper<string> val = null;
				
					switch (Model.CurrentPerspective)
					{
						case UserEditPerspectiveEnum.Create:
							if (key == "SaveText")
							{
								val = new StringValueWrapper(@"");
							}
						
							if (key == "Title")
							{
								val = new StringValueWrapper(@"");
							}
										
							if (key == "Confirmation")
							{
								val = new StringValueWrapper(@"");
							}
						break; 
						case UserEditPerspectiveEnum.Update:
							if (key == "SaveText")
							{
								val = new StringValueWrapper(@"");
							}
						
							if (key == "Title")
							{
								val = new StringValueWrapper(@"");
							}
										
							if (key == "Confirmation")
							{
								val = new StringValueWrapper(@"");
							}
						break; 
						case UserEditPerspectiveEnum.Default:
						default: break;
					}

                    return val;
				}

				/// <summary>
				/// Follows the same rules as the help-text lookup: a new wrapper for the three
				/// known keys under Create or Update, and null for other keys and perspectives.
				/// </summary>
				protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
				{
				    IValueWrapper<string> val = null;
				
					switch (Model.CurrentPerspective)
					{
						case UserEditPerspectiveEnum.Create:
							if (key == "SaveText")
							{
								val = new StringValueWrapper(@"");
							}
						
							if (key == "Title")
							{
								val = new StringValueWrapper(@"");
							}
										
							if (key == "Confirmation")
							{
								val = new StringValueWrapper(@"");
							}
						break; 
						case UserEditPerspectiveEnum.Update:
							if (key == "SaveText")
							{
								val = new StringValueWrapper(@"");
							}
						
							if (key == "Title")
							{
								val = new StringValueWrapper(@"");
							}
										
							if (key == "Confirmation")
							{
								val = new StringValueWrapper(@"");
							}
						break; 
						case UserEditPerspectiveEnum.Default:
						default: break;
					}

                    return val;
				}

		#endregion
	
	#endregion

	#endregion
		
		
}

}
