/*
 * Builds the toolbar buttons in the third row of the support data edit view's main form, and
 * resolves the text that changes with the perspective for the view's title and back button. Each
 * of the five button methods creates its button once, stores it in a field, attaches it to the
 * toolbar placeholder element and adds a click trigger. Create and Update post to Save, Edit
 * redirects to Update for the current record, Close calls a client script, and Back redirects to
 * the management index. The first four buttons take their visibility from the model's current
 * perspective or popup state. InitializeElements runs the base setup, then the main form, then a
 * hook, and finally applies the selected language culture. The three
 * InitializePerspectivePlaceholder methods switch on Model.CurrentPerspective and the keys "Title"
 * and "BackButton", returning null for any other combination.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.Collections;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	/// <summary>
	/// The SupportDataEditControllerGenerated class.
	/// Defines the AlneDex.Mvc.Community.SupportData.Controllers.SupportDataEditControllerGenerated class. 
	/// This class is inherited from the Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase class, and it 
	/// is designed to handle the MVC Controller behaviors, with access to the underlying view. View is defined 
	/// through the Model property, which is of type AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel.
	/// 
	/// This is a generated controller, and should NOT be modified. Instead, create a partial class under the 
	/// same name, which would then override the default implementation. In case you want to use some of the 
	/// defined methods below, you should make calls to the base method(s).
	/// 
	///  IMPORTANT NOTICE: 
	/// By declaring your partial controller class, you must EXTEND this specific generated class, and not 
	/// CommunityControllerBase or any other specific base class. 
	/// </summary>
	public abstract partial class SupportDataEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel>
	{
		/// <summary>
		/// Creates the Create button on the first call only; later calls find the field already set
		/// and return, so its click trigger is added once per controller instance. The placeholder
		/// field assigned to ParentElement is read here, so it has to be initialized before this
		/// runs or the button is built with a null parent.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement()
		{
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate == null)
			{
				// One wrapper serves as both HelpText and Text, so both carry the same caption.
				// Visibility is held as a lambda over Model.CurrentPerspective rather than a fixed
				// value, so the button shows only while the perspective is Create at the time the
				// wrapper is read.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create"); 

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement_BEFORE  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement_BEFORE
				
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate = new MVCViewButton("Community.SupportData.SupportDataEdit.btnCreate")
                        {
                            Controller = this,
                            Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnCreate",
                            IsVisible = new DelegateValueWrapper<bool?>(() =>object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Create)), 
                            ParentElement = this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
                            HelpText = helpText, 
                            Text = helpText, 
                            CssClass = "btn btn-secondary btn-sm", 
                        };

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement_AFTER  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement_AFTER
				
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Runs only when Text holds a StringFormatValueWrapper at this point. Each of
					// its Values becomes one entry with an empty key, and a value whose HasValue
					// is false becomes an empty string. For example, two values where the second
					// is unset yield two entries, the second with an empty value.
					var values = new List<object>();
					StringFormatValueWrapper formatedTextValue = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.Text as StringFormatValueWrapper;
					if (formatedTextValue != null)
					{
						foreach (var sentence in formatedTextValue.Values)
						{
							values.Add(new {
                                              key = string.Empty,
							                  value = sentence.HasValue ? sentence.Value : string.Empty
							              });
						}
						// The entries keep the order of Values and are serialized by JsonHelper
						// into the button's data-sentencevalues attribute.
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
                // A click posts back to the Save action, using this controller's own AreaName and
                // ControllerName. The flags request an Ajax call that submits the form and blocks
                // it while the request runs.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.OnClick.Add( new MVCViewElementPostBackTrigger
                                                                                                    {
                                                                                                           AreaName = this.AreaName, 
                                                                                                           ControllerName = this.ControllerName, 
                                                                                                           BypassFormSubmit = false, 
                                                                                                           ActionName = "Save", 
                                                                                                           UseAjax = true, 
                                                                                                           BlockForm = true, 
                                                                                                    });
                // Passes the "SupportDataEdit.Save" action key with the button to
                // GetServiceActionConfiguration; Create and Update share this key because both
                // post to the same Save action.
                GetServiceActionConfiguration(new List<string>{"SupportDataEdit.Save"}, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate);
			}
		}
		/// <summary>
		/// Follows the same build sequence as the Create button, differing only in caption,
		/// sentence code and element Id; it is shown only in the Update perspective and posts to
		/// the same Save action.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderUpdateElement()
		{
			// The null check makes repeated calls harmless; without it a second call would replace
			// the button and its trigger.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate == null)
			{
				// The caption "Update" becomes both the visible text and the help text of the
				// button.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update"); 

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderUpdateElement_BEFORE  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderUpdateElement_BEFORE
				
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate = new MVCViewButton("Community.SupportData.SupportDataEdit.btnUpdate")
                        {
                            Controller = this,
                            Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnUpdate",
                            IsVisible = new DelegateValueWrapper<bool?>(() =>object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Update)), 
                            ParentElement = this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
                            HelpText = helpText, 
                            Text = helpText, 
                            CssClass = "btn btn-secondary btn-sm", 
                        };

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderUpdateElement_AFTER  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderUpdateElement_AFTER
				
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Same conversion as for Create: one entry per format value, with unset values
					// turned into empty strings.
					var values = new List<object>();
					StringFormatValueWrapper formatedTextValue = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.Text as StringFormatValueWrapper;
					if (formatedTextValue != null)
					{
						foreach (var sentence in formatedTextValue.Values)
						{
							values.Add(new {
                                              key = string.Empty,
							                  value = sentence.HasValue ? sentence.Value : string.Empty
							              });
						}
						// The attribute is written only when the text is a format wrapper; a plain
						// caption leaves data-sentencevalues unset.
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
                // Posts to Save just like the Create button; which perspective triggered the save
                // is not part of the trigger.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate.OnClick.Add( new MVCViewElementPostBackTrigger
                                                                                                    {
                                                                                                           AreaName = this.AreaName, 
                                                                                                           ControllerName = this.ControllerName, 
                                                                                                           BypassFormSubmit = false, 
                                                                                                           ActionName = "Save", 
                                                                                                           UseAjax = true, 
                                                                                                           BlockForm = true, 
                                                                                                    });
                // Same Save key as the Create button.
                GetServiceActionConfiguration(new List<string>{"SupportDataEdit.Save"}, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnUpdate);
			}
		}
		/// <summary>
		/// Builds the Edit button, shown only in the View perspective. Instead of posting the form,
		/// its click redirects to the Update action so the record opens for editing.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderEditElement()
		{
			// Built once per controller instance, like the other buttons.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit == null)
			{
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit"); 

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderEditElement_BEFORE  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderEditElement_BEFORE
				
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit = new MVCViewButton("Community.SupportData.SupportDataEdit.btnEdit")
                        {
                            Controller = this,
                            Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnEdit",
                            IsVisible = new DelegateValueWrapper<bool?>(() =>object.Equals(Model.CurrentPerspective, AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.View)), 
                            ParentElement = this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
                            HelpText = helpText, 
                            Text = helpText, 
                            CssClass = "btn btn-secondary btn-sm", 
                        };

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderEditElement_AFTER  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderEditElement_AFTER
				
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Same sentence-value conversion as the other captioned buttons.
					var values = new List<object>();
					StringFormatValueWrapper formatedTextValue = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit.Text as StringFormatValueWrapper;
					if (formatedTextValue != null)
					{
						foreach (var sentence in formatedTextValue.Values)
						{
							values.Add(new {
                                              key = string.Empty,
							                  value = sentence.HasValue ? sentence.Value : string.Empty
							              });
						}
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
                // The redirect targets the fixed SupportDataEdit controller in AREA_NAME, whereas
                // the Save triggers use the runtime AreaName and ControllerName properties.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit.OnClick.Add( new MVCViewElementRedirectToActionTrigger
                                                                                                    {
                                                                                                           Controller = this, 
                                                                                                           AreaName = AREA_NAME, 
                                                                                                           ControllerName = "SupportDataEdit",                                                                                                           ActionName = "Update",
                                                                                                           Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>
                                                                                                                                       {
                                                                                                                                           new MVCViewArgument
                                                                                                                                               {
                                                                                                                                                   // The uniqueIdentifier value is read from
                                                                                                                                                   // Model.CurrentData when the button is built, not
                                                                                                                                                   // when it is clicked. Model.CurrentData therefore
                                                                                                                                                   // has to be loaded before this method runs, and
                                                                                                                                                   // later changes to the current record do not reach
                                                                                                                                                   // the redirect.
                                                                                                                                                   Name = "uniqueIdentifier",
                                                                                                                                                   Value = Model.CurrentData.Value.UniqueIdentifier,
                                                                                                                                               },
                                                                                                                                       } ),
                                                                                                    });
                // Uses the "SupportDataEdit.Update" key, which matches the redirect target rather
                // than Save.
                GetServiceActionConfiguration(new List<string>{"SupportDataEdit.Update"}, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnEdit);
			}
		}
		/// <summary>
		/// Builds the Close button. Unlike the other captioned buttons it sets no CssClass and
		/// registers no service action key, and its click is handled on the client.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement()
		{
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
			{
				// The button shows whenever the model's DisplayViewAsPopup flag is true or the
				// controller reports IsSupportController; either one is enough.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close"); 

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement_BEFORE  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement_BEFORE
				
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.SupportData.SupportDataEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                        {
                            Controller = this,
                            Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
                            IsVisible = new DelegateValueWrapper<bool?>(() =>Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
                            ParentElement = this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
                            HelpText = helpText, 
                            Text = helpText, 
                        };

// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement_AFTER  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement_AFTER
				
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Same sentence-value conversion as the other buttons, applied to the "Close"
					// caption.
					var values = new List<object>();
					StringFormatValueWrapper formatedTextValue = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					if (formatedTextValue != null)
					{
						foreach (var sentence in formatedTextValue.Values)
						{
							values.Add(new {
                                              key = string.Empty,
							                  value = sentence.HasValue ? sentence.Value : string.Empty
							              });
						}
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
                // The trigger names the client-side method CloseModalSupportView instead of a
                // controller action.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add( new MVCViewElementJavascriptMethodCallTrigger
                                                                                                    {
                                                                                                           MethodName = "CloseModalSupportView", 
                                                                                                    });
			}
		}
		/// <summary>
		/// Builds the Back button. Its text, help text and tooltip come from the perspective
		/// placeholder methods with the key "BackButton", so the same button reads "Cancel" in
		/// Create or Update and "Back" in View.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderBackElement()
		{
			// Built once per controller instance, like the other buttons.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack == null)
			{
				// Help text and tooltip are resolved while the button is built, so they reflect
				// the perspective at that moment and not when it renders.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack = new MVCViewButton() { Controller = this, 
                                            Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnBack",
                                            ParentElement = this._frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
                                            HelpText = InitializePerspectivePlaceholderHelpText("BackButton"), 
                                            Title = InitializePerspectivePlaceholderToolTip("BackButton"),
											};
                // Passing the button lets InitializePerspectivePlaceholderValue also set its
                // sentence code to the BackButton code of the current perspective. In a
                // perspective outside the three handled cases the text is null and no code is set.
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack.Text = InitializePerspectivePlaceholderValue("BackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack); InitializePerspectivePlaceholderValue("BackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack); 
// BEGIN Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderBackElement_AFTER  
// END Wrap included: SupportDataEditControllerGenerated_InitializeMainFormContainerRow3Cell1ToolBarPlaceholderBackElement_AFTER
				
                _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack.OnClick.Add( new MVCViewElementRedirectToActionTrigger
                                                                                                    {
                                                                                                           Controller = this, 
                                                                                                           AreaName = AREA_NAME, 
                                                                                                           ControllerName = "SupportDataManagement",                                                                                                           ActionName = "Index",                                                                                                    });
                // The key is SupportDataManagement.Index, the controller and action the Back
                // button redirects to.
                GetServiceActionConfiguration(new List<string>{"SupportDataManagement.Index"}, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack);
			}
		}
        /// <summary>
        /// Initializes the individual elements of the view, preparing the elements for rendering.
        /// </summary>
        /// <remarks>This is called from the ViewController, and the two classes are very tightly coupled together.</remarks>
		public override void InitializeElements()
        {
            // Base initialization runs first, then the main form and its toolbar buttons are
            // built.
            base.InitializeElements();
            
			InitializeMainFormElement();

			// Runs only after every element of the main form exists, so an override can adjust the
			// finished element tree.
			OnAfterInitializeElements();
			// Applies Model.MultiLanguageSelected as the desired culture last, after all elements
			// and the hook above.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
		}
  
        /// <summary>
        /// Returns the caption for the given key in the current perspective and, when element is
        /// not null, sets that element's sentence code to the matching code. For example, Update
        /// with "BackButton" returns "Cancel" and sets Update_BackButton, and View with "Title"
        /// returns "View Support Data". Any other key or perspective returns null and leaves the
        /// element untouched.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null unless one of the handled key and perspective pairs matches below.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retValue = null;
            // Each case checks only the exact strings "Title" and "BackButton", and == compares
            // them case-sensitively, so "title" falls through to null.
            switch (Model.CurrentPerspective)
			{
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("Create Support Data");
                        // The sentence code is set only when an element is supplied; a null
                        // element still returns the caption.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.SupportData.SupportDataEdit.Create_Title");
                        }
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("Cancel");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.SupportData.SupportDataEdit.Create_BackButton");
                        }
                    }        
                    // Create and Update share the "Cancel" caption for the back button but keep
                    // separate sentence codes.
                    break;
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("Update Support Data");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.SupportData.SupportDataEdit.Update_Title");
                        }
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("Cancel");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.SupportData.SupportDataEdit.Update_BackButton");
                        }
                    }        
                    break;
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.View:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("View Support Data");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.SupportData.SupportDataEdit.View_Title");
                        }
                    }
                    else if (key == "BackButton")
                    {
                        // Only the View perspective labels the button "Back", since nothing is
                        // being created or changed there.
                        retValue = new StringValueWrapper("Back");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.SupportData.SupportDataEdit.View_BackButton");
                        }
                    }        
                    break;
				// Any perspective other than Create, Update or View returns null for every key.
				default:
				    break;
            }
            // The caller receives a new wrapper on each call; no result is cached.
            return retValue;
        }

        /// <summary>
        /// Mirrors the switch of the value method but never touches an element. For "Title" and
        /// "BackButton" in the three perspectives it returns a wrapper around an empty string, and
        /// null otherwise, so a handled key can be told apart from an unhandled one by null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retValue = null;
            // The branches return identical wrappers, so the perspective matters here only for
            // whether the result is null.
            switch (Model.CurrentPerspective)
			{
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("");
                    }        
                    break;
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("");
                    }        
                    break;
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.View:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("");
                    }        
                    break;
				default:
				    break;
            }
            // A null result becomes the button's HelpText when the perspective or key is not
            // handled.
            return retValue;
        }
        
        /// <summary>
        /// Same shape as the help text method, and it supplies the Title property of the Back
        /// button.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retValue = null;
            // As with the help text, the perspective decides only whether the result is null.
            switch (Model.CurrentPerspective)
			{
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("");
                    }        
                    break;
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("");
                    }        
                    break;
			    case AlneDex.Mvc.Community.SupportData.Models.SupportDataEditPerspectiveEnum.View:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "BackButton")
                    {
                        retValue = new StringValueWrapper("");
                    }        
                    break;
				default:
				    break;
            }
            // A null result leaves the button with no tooltip value in unhandled perspectives.
            return retValue;
        }
 


   	}
}
