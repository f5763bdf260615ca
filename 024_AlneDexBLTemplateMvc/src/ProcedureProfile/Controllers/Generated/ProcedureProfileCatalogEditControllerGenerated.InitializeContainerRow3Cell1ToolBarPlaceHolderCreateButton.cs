/*
 * Builds the toolbar controls in the third row of the procedure profile catalog edit view and
 * supplies title text that depends on the current perspective. Each Initialize…Element method
 * creates its button or link only while its backing field is null, stores it there, puts it under
 * the shared toolbar placeholder field and attaches one click trigger, so repeat calls keep the
 * first instance. Visibility is stored as delegates over Model.CurrentPerspective,
 * Model.DisplayViewAsPopup and IsSupportController, so it is worked out each time it is read, not
 * when the control is built. InitializeElements runs base setup, main form setup, the
 * after-initialize hook and the culture update in that order. The two placeholder methods map a
 * perspective and a key to title text or help text.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Controller class for ProcedureProfile section Procedure profile edit.
    /// </summary>
	public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditModel>
	{

        #region methods
        /// <summary>
        /// Builds the Create button, which is shown only in the CreateCatalog perspective and posts
        /// the form to the Save action over Ajax.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderCreateButtonElement()
        {
            // The null check makes this method idempotent: a second call leaves the stored button,
            // its triggers and attributes unchanged instead of adding a duplicate click trigger.
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton == null)
            {
                // One wrapper instance is assigned to both HelpText and Text below, so the tooltip
                // and the caption share the same "Create" value.
                var helpTextValue = new StringValueWrapper("Create");


                // elementReference is just this; assigning the field through it is the same as
                // assigning it directly.
                var elementReference = this;
                // The constructor argument is the sentence code for the button, kept apart from
                // the HTML Id assigned below.
                var element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnCreateButton");
                element.Controller = this;
                element.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnCreateButton";
                element.CssClass = "btn btn-secondary btn-sm";
                // Because this is a delegate, the perspective is compared each time visibility is
                // read, so switching Model.CurrentPerspective later changes visibility without
                // rebuilding the button.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog); });
                // Takes whatever the placeholder field holds right now, so the placeholder must
                // already be initialized or the button gets a null parent.
                element.ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;

                element.HelpText =
                    helpTextValue;
                element.Text =
                    helpTextValue;
                // The field is set before the steps below, which read the button back through the
                // field rather than through the local variable.
                elementReference._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton = element;
                

                
                // Runs only when the caption is a format wrapper; the sub-values are then exposed
                // to the page so the formatted sentence can be rebuilt from its parts.
                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text is StringFormatValueWrapper)
                {

                    


                    var textSubValues = new List<object>();
                    var wrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Text as StringFormatValueWrapper;

                    // Each format value becomes an object with an empty name and its value, and a
                    // value without HasValue becomes an empty string; for values "A" and an empty
                    // one the list is [{name:"", value:"A"}, {name:"", value:""}].
                    foreach (var wrapperValue in wrapper.Values)
                    {
                        var name = string.Empty;
                        var value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty;
                        textSubValues.Add(new { name, value });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute of the rendered button.
                    _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);

                


                }
                // With BypassFormSubmit false the click submits the form to Save in this area and
                // controller; UseAjax sends it asynchronously and BlockForm is set to block the
                // form while the request runs.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                          AreaName = AreaName,
                          ControllerName = ControllerName,
                          BypassFormSubmit = false,
                          ActionName = "Save",
                          UseAjax = true,
                          BlockForm = true,
                    });

                

                
                // The service action key passed here, ProcedureProfileCatalogEdit.Save, names the
                // same action as the click trigger.
                this.GetServiceActionConfiguration(new List<string>{ "ProcedureProfileCatalogEdit.Save"}, element);

            }
        }
        

        /// <summary>
        /// Builds the Update button; it matches the Create button in styling, trigger and service
        /// action key, and differs only in text, ids and the perspective that shows it.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderUpdateButtonElement()
        {
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton == null)
            {
                var helpTextValue = new StringValueWrapper("Update");


                var elementReference = this;
                var element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnUpdateButton");
                element.Controller = this;
                element.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnUpdateButton";
                element.CssClass = "btn btn-secondary btn-sm";
                // Visible only in the UpdateCatalog perspective, so for any one perspective at
                // most one of the Create, Update and Edit buttons is visible.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog); });
                element.ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;

                element.HelpText =
                    helpTextValue;
                element.Text =
                    helpTextValue;
                elementReference._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton = element;
                

                
                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text is StringFormatValueWrapper)
                {

                    


                    var textSubValues = new List<object>();
                    var wrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text as StringFormatValueWrapper;

                    foreach (var wrapperValue in wrapper.Values)
                    {
                        var name = string.Empty;
                        var value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty;
                        textSubValues.Add(new { name, value });
                    }
                    _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);

                


                }
                // Update also posts to Save, the same trigger settings as Create.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger
                    {
                          AreaName = AreaName,
                          ControllerName = ControllerName,
                          BypassFormSubmit = false,
                          ActionName = "Save",
                          UseAjax = true,
                          BlockForm = true,
                    });

                

                
                this.GetServiceActionConfiguration(new List<string>{ "ProcedureProfileCatalogEdit.Save"}, element);

            }
        }
        

        /// <summary>
        /// Builds the Edit button, shown only while viewing a catalog, which navigates to the
        /// Update action for the current catalog instead of posting the form.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderEditElement()
        {
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit == null)
            {
                var helpTextValue = new StringValueWrapper("Edit");


                var elementReference = this;
                var element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnEdit");
                element.Controller = this;
                element.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnEdit";
                element.CssClass = "btn btn-secondary btn-sm";
                // Visible only in the ViewCatalog perspective.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog); });
                element.ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;

                element.HelpText =
                    helpTextValue;
                element.Text =
                    helpTextValue;
                elementReference._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = element;
                

                
                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper)
                {

                    


                    var textSubValues = new List<object>();
                    var wrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;

                    foreach (var wrapperValue in wrapper.Values)
                    {
                        var name = string.Empty;
                        var value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty;
                        textSubValues.Add(new { name, value });
                    }
                    _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);

                


                }
                // The redirect targets ProcedureProfileCatalogEdit/Update in AREA_NAME and passes
                // the catalog's unique name and version as catalogName and catalogVersion.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                          Controller = this,
                          AreaName = AREA_NAME,
                          ControllerName = "ProcedureProfileCatalogEdit",
                          ActionName = "Update",
                          
                          
                          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    		new MVCViewArgument{ Name = "catalogName", Value = Model.CurrentCatalog.Value.UniqueName },
            				new MVCViewArgument{ Name = "catalogVersion", Value = Model.CurrentCatalog.Value.CatalogVersion } 
					}),
                    });

                

                
                // Unlike Create and Update, this button is configured with the Update service
                // action key, matching its redirect target.
                this.GetServiceActionConfiguration(new List<string>{ "ProcedureProfileCatalogEdit.Update"}, element);

            }
        }
        

        /// <summary>
        /// Builds the Close button, which closes the modal on the client and is shown when the view
        /// is displayed as a popup or the controller is a support controller.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var helpTextValue = new StringValueWrapper("Close");


                var elementReference = this;
                var element = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.tblTableContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_tbToolBar_btnClosePopUp");
                element.Controller = this;
                element.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_btnClosePopUp";
                // Reads both nested Value properties of Model.DisplayViewAsPopup on every
                // evaluation; IsSupportController alone is enough to show the button when the
                // popup flag is false.
                element.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; });
                element.ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;

                element.HelpText =
                    helpTextValue;
                element.Text =
                    helpTextValue;
                elementReference._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = element;
                

                
                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {

                    


                    var textSubValues = new List<object>();
                    var wrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var wrapperValue in wrapper.Values)
                    {
                        var name = string.Empty;
                        var value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty;
                        textSubValues.Add(new { name, value });
                    }
                    _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);

                


                }
                // The trigger calls the page script method CloseModalSupportView; no postback or
                // redirect is attached to this button.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                    {
                          MethodName = "CloseModalSupportView",
                    });

                

                
            }
        }
        

        /// <summary>
        /// Builds the Cancel link, which sends the user back to the URL held in
        /// Model.PreviousContextUrl.
        /// </summary>
        public virtual void InitializeTableContainerRow3Cell1ToolBarPlaceHolderBackElement()
        {
            if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack == null)
            {

                var elementReference = this;
                var element = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.nullCancel");
                element.Controller = this;
                element.Id = "tblTableContainer_trRow3_tdCell1_tbToolBarPlaceHolder_lnkBack";
                element.CssClass = "LinkBack";
                element.ParentElement = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolder;
                // Only Text is set here; the link gets no HelpText, unlike the buttons above.
                element.Text = new StringValueWrapper("Cancel");
                // The delegate always returns false, so the link never opens in a new window.
                element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
                elementReference._tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack = element;
                

                
                if (_tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {

                    


                    var textSubValues = new List<object>();
                    var wrapper = _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;

                    foreach (var wrapperValue in wrapper.Values)
                    {
                        var name = string.Empty;
                        var value = wrapperValue.HasValue ? wrapperValue.Value : string.Empty;
                        textSubValues.Add(new { name, value });
                    }
                    _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSubValues);

                


                }
                // Referer is a lambda, so PreviousContextUrl is read when the trigger uses it, not
                // when the link is built.
                _tblTableContainerTrRow3TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
                    {
                          Controller = this,
                          Referer = () => { return Model.PreviousContextUrl; },
                    });

                

				

            }
        }
        

        /// <summary>
        /// Runs base initialization first, then the main form, so elements the base sets up exist
        /// before the form's elements are built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            
            // The after-initialize hook runs only after every element exists, and the culture
            // update follows with the currently selected language value.
            this.OnAfterInitializeElements();
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            
        }



        /// <summary>
        /// Returns the title text for the current perspective when key is "Title"; any other key,
        /// or a perspective not listed, returns null and leaves element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            // Example: in CreateCatalog with key "Title" the result is "Create New Procedure
            // Profile" and element gets the CreateCatalog_Title sentence code.
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog:
                    switch (key)
                    {
                        case "Title":
                            result =
                                new StringValueWrapper("Create New Procedure Profile");


                            // The sentence code is set only when an element is passed, so callers
                            // may pass null to get the text alone.
                            if (element != null) element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.CreateCatalog_Title");
                            break;
                    }
                    break;
                case ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog:
                    switch (key)
                    {
                        case "Title":
                            result =
                                new StringValueWrapper("Update Procedure Profile");


                            if (element != null) element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.UpdateCatalog_Title");
                            break;
                    }
                    break;
                case ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog:
                    switch (key)
                    {
                        case "Title":
                            result =
                                new StringValueWrapper("View Procedure Profile");


                            if (element != null) element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.ViewCatalog_Title");
                            break;
                    }
                    break;
                // Perspectives other than the three listed fall through here and the method
                // returns null.
                default:
                    break;
            }


            return result;
        }

        /// <summary>
        /// Mirrors the placeholder value method for help text: for key "Title" in any of the three
        /// perspectives it returns a wrapper around an empty string, and for other keys or
        /// perspectives it returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case ProcedureProfileCatalogEditPerspectiveEnum.CreateCatalog:
                    switch (key)
                    {
                        case "Title":
                            result =
                                new StringValueWrapper("");
                            break;
                    }
                    break;
                case ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog:
                    switch (key)
                    {
                        case "Title":
                            result =
                                new StringValueWrapper("");
                            break;
                    }
                    break;
                case ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog:
                    switch (key)
                    {
                        case "Title":
                            result =
                                new StringValueWrapper("");
                            break;
                    }
                    break;
                default:
                    break;
            }



            // A null result here means no help text was defined for the key in this perspective,
            // which differs from the empty-string wrapper returned for "Title".
            return result;
        }        



        #endregion methods
    }
}
