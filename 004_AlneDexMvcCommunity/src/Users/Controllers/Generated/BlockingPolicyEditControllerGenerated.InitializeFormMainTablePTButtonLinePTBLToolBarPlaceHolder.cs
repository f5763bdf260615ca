/*
 * Builds the lower button bar of the blocking policy edit form and supplies the
 * perspective-dependent texts its buttons use. The toolbar initializer creates the widget first,
 * then calls the Cancel, Save and Close initializers, which read the widget field as their parent,
 * and finally hands the finished toolbar to the base class. Every element initializer only builds
 * its element while the backing field is null, so repeated calls reuse the same instance until
 * CleanElements clears the fields. The Save button's caption depends on Model.CurrentPerspective:
 * "Create" when creating, "Update" when updating, and null in the default perspective.
 * InitializeElements runs the base setup, then the main form initializer, then the
 * after-initialization hook, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using System.Net.Mail;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Users.Controllers;
using static AlneDex.Mvc.Community.Users.Models.BlockingPolicyEditModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Class that represents the generated abstract controller <see cref="BlockingPolicyEditController" />.
    /// Represents the '/Users/BlockingPolicyEdit/Index' page.
    /// </summary>
    public abstract partial class BlockingPolicyEditControllerGenerated : CommunityControllerBase<BlockingPolicyEditModel>
    {
        #region Fields



        #endregion

        #region Initialization


        /// <summary>
        /// Initializes the view element InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement by
        /// setting it's parent, properties and adds it to the controller's View elements collection.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderElement()
        {
            // The null check makes the method idempotent: a second call keeps the existing toolbar
            // and its children. After CleanElements sets this field back to null, the next call
            // builds a new toolbar and re-adds its children.
            if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are copied from the upper toolbar, so that
                // toolbar's field must already be initialized when this runs; otherwise reading
                // its properties throws a NullReferenceException.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolbarEnum>("Users.BlockingPolicyEdit.frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder")
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder", 
                    CssClass = "ToolBarPlaceHolder", 
                    ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBL, 
                    DefaultSelected = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.DefaultSelected,
                    Selected = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar.Selected
,ReleaseName = "Community",TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        // The folder label is wrapped unchanged and folderName is ignored, so the
                        // text a toolbar folder shows is exactly the label it was given, with no
                        // lookup.
                        return new StringValueWrapper(folderLabel);
                    }

                    
                };
                
                // The widget field is assigned before any child initializer runs, because each
                // child reads this field as its ParentElement; calling a child initializer first
                // would leave that child with a null parent.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                // The Cancel link is the only element in the left group.
                this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.LeftElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack);
                
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                // The right group holds Save first and Close second, and this order follows the
                // order of the Add calls.
                this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
                
            
                // The Close button is always added to the right group; whether it shows depends on
                // its IsVisible delegate, which is evaluated when the value is read.
                this.InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement();
				this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp);
                
            

                // The base hook is called only once all three children are attached, so it sees
                // the complete toolbar.
                base.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder);
            }
        }

        

        /// <summary>
        /// Initializes the view element _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave by
        /// setting it's parent, properties and adds it to the controller's View elements collection.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderSaveElement()
        {
            // Guards against rebuilding, so settings applied to an existing Save button by later
            // code are kept on repeated calls.
            if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave == null)
            {
                // HelpText and Title come from the perspective helpers: for the "SaveButton" key
                // both are empty-string wrappers in the create and update perspectives, and both
                // are null in the default perspective.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = new MVCViewButton
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnSave", 
                    CssClass = "btn btn-secondary btn-sm", 
                    ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, 
                    HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"), 
                    Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")
                    
                    
                    
                    
                    


                    
                };

                
                // Besides returning the caption, the helper attaches a sentence code to the
                // button. Example: in the update perspective the text becomes "Update" and the
                // code "Community.Users.BlockingPolicyEdit.BlockingPolicyUpdate_SaveButton"; in
                // the default perspective the text is null and no code is set.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);
                
                this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);

                // A click posts the form to this controller's "Save" action over Ajax.
                // BypassFormSubmit is false, so the form contents are sent, and BlockForm is true,
                // so the form is blocked while the request runs.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave.OnClick.Add(
                new MVCViewElementPostBackTrigger { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
                
                    
                // The button is passed with the "BlockingPolicyEdit.Save" key so that the
                // configuration registered for that service action can be applied to it.
                this.GetServiceActionConfiguration(new[] { "BlockingPolicyEdit.Save" }, this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave);

                
            }
        }
		
        /// <summary>
        /// Initializes the view element _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp by
        /// setting it's parent, properties and adds it to the controller's View elements collection.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement()
        {
            // Same lazy-creation rule as the other elements: the Close button is built only once
            // per element lifetime.
            if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
            {
                // A single wrapper instance serves as both the help text and the caption, so both
                // show "Close".
                var closePopupText = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is evaluated against the current model each time
                // it is read. The button shows when DisplayViewAsPopup is true or
                // IsSupportController is true. Reading .Value.Value requires DisplayViewAsPopup to
                // hold a value at that moment.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Users.BlockingPolicyEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
                {
                    Controller = this, 
                    Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, 
                    HelpText = closePopupText,
                    Text = closePopupText
                    
                    
                    
                    
                    


                    
                };

                
                // if the text if a string format value wrapped, add the arguments
                if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // This branch only runs when the caption is a format wrapper; with the plain
                    // "Close" wrapper above it is skipped. Each format argument becomes one entry
                    // in this list.
                    var args = new List<object>();
                    var fArgs = (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var argType in fArgs.Values)
                    {
                        // Each entry has an empty key, and a missing argument becomes an empty
                        // string. For example, arguments "3" and none give two entries with values
                        // "3" and "".
                        args.Add(new
                        {
                            key = string.Empty,
                            value = argType.HasValue ? argType.Value : string.Empty
                        });
                    }
                    // The argument list is serialized into the data-sentencevalues attribute, so
                    // the client receives the format values together with the element.
                    this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
                }
                
                
                // A click calls the client-side function CloseModalSupportView. No postback
                // trigger is attached to this button.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView", 
                    
                    
                    
                    
                    

                    
                });
                
                    
            }
        }
		
        /// <summary>
        /// Initializes the view element _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack by
        /// setting it's parent, properties and adds it to the controller's View elements collection.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement()
        {
            // Built once; CleanElements resets the field so that a later call builds it again.
            if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null)
            {
                // The link shows the fixed text "Cancel". Because the OpenInNewWindow delegate
                // always returns false, the target opens in the same window.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Users.BlockingPolicyEdit.nullCancel")

                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder,
                    Text = new StringValueWrapper("Cancel"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                    



                };

                
                // if the text if a string format value wrapped, add the arguments
                if (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    // As with the Close button, this only applies when the text is a format
                    // wrapper, which the plain "Cancel" wrapper is not. Each argument is turned
                    // into an empty-key entry, with a missing value becoming an empty string.
                    var args = new List<object>();
                    var fArgs = (this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
                    foreach (var argType in fArgs.Values)
                    {
                        args.Add(new
                        {
                            key = string.Empty,
                            value = argType.HasValue ? argType.Value : string.Empty
                        });
                    }
                    // Stores the serialized argument list on the link under the same attribute
                    // name the Close button uses.
                    this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
                }
                
                
                // The referer is given as a lambda, so Model.PreviousContextUrl is read when the
                // trigger runs, not when the link is built. Clicking the link returns the user to
                // that URL.
                this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add(
                    new MVCViewElementRedirectToRefererTrigger{ Controller = this, Referer = () => Model.PreviousContextUrl});
            }
        }

        

        /// <summary>
        /// Initializes all of the controller's View elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized before the main form so that anything the form
            // builds on top of them already exists; the after hook runs last, once the whole form
            // is in place.
            base.InitializeElements();

            this.InitializeMainFormElement();
            
            this.OnAfterInitializeElements();
        }

        #endregion

        #region Perspectives


        /// <summary>
        /// Method called to initialize the placeholder value for current perspective.
        /// </summary>
        /// <param name="key">The placeholder's key</param>
        /// <param name="element">The element that will be set with the sentence code for this placeholder</param>
        /// <returns>The value from the sentence factory</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null for any key other than "Title" or "SaveButton" and for the default
            // perspective, so callers must be ready for a null wrapper.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case BlockingPolicyEditPerspectiveEnum.BlockingPolicyCreate:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Create New Blocking Policy");

                        // The element may be null when a caller only needs the text; in that case
                        // no sentence code is applied.
                        if (element != null)
                        {
                            // The sentence code ties the element to a translation entry; the
                            // literal string above is the text used when no translation applies.
                            element.SetSentenceCode("Community.Users.BlockingPolicyEdit.BlockingPolicyCreate_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        // Create perspective: the Save button reads "Create".
                        result = new StringValueWrapper("Create");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.BlockingPolicyEdit.BlockingPolicyCreate_SaveButton");
                        }
                    }

                    break;
                }

                case BlockingPolicyEditPerspectiveEnum.BlockingPolicyUpdate:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Edit Blocking Policy");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.BlockingPolicyEdit.BlockingPolicyUpdate_Title");
                        }
                    }
                    else if (key == "SaveButton")
                    {
                        // Update perspective: the Save button reads "Update"; the title becomes
                        // "Edit Blocking Policy".
                        result = new StringValueWrapper("Update");

                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Users.BlockingPolicyEdit.BlockingPolicyUpdate_SaveButton");
                        }
                    }

                    break;
                }

                // The default perspective sets no text, so the method returns null for every key.
                case (BlockingPolicyEditPerspectiveEnum.Default):
                    break;
            }

            return result;
        }

         /// <summary>
        /// Method called to initialize the placeholder help text for current perspective.
        /// </summary>
        /// <param name="key">The placeholder's key</param>
        /// <returns>The value from the sentence factory</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns an empty-string wrapper, not null, for "Title" and "SaveButton" in the
            // create and update perspectives; every other combination yields null. Callers can
            // therefore tell "no help text configured" (null) apart from "empty help text" ("").
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case BlockingPolicyEditPerspectiveEnum.BlockingPolicyCreate:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                }

                case BlockingPolicyEditPerspectiveEnum.BlockingPolicyUpdate:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                }

                case (BlockingPolicyEditPerspectiveEnum.Default):
                    break;
            }

            return result;
        }

         /// <summary>
        /// Method called to initialize the placeholder tool tip for current perspective.
        /// </summary>
        /// <param name="key">The placeholder's key</param>
        /// <returns>The value from the sentence factory</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tooltip rules mirror the help text rules: an empty wrapper for the two known
            // keys in the create and update perspectives, and null otherwise.
            IValueWrapper<string> result = null;
            switch (this.Model.CurrentPerspective)
            {
                case BlockingPolicyEditPerspectiveEnum.BlockingPolicyCreate:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                }

                case BlockingPolicyEditPerspectiveEnum.BlockingPolicyUpdate:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }

                    break;
                }

                case (BlockingPolicyEditPerspectiveEnum.Default):
                    break;
            }

            return result;
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Method that dereferentiate all view elements of this controller
        /// </summary>
        protected virtual void CleanElements()
        {
            // Setting every element field to null makes each lazy initializer build a fresh
            // element on its next call. The list also covers elements that are initialized outside
            // this toolbar.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrPTTopButtonLineR = null;
            this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
            this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
            this._btnSave = null;
            this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = null;
            this._frmMainFormTblMainTableTrPTR = null;
            this._frmMainFormTblMainTableTrPTRTdPTC = null;
            this._spnPageTitle = null;
            this._frmMainFormTblMainTableTrMainR = null;
            this._frmMainFormTblMainTableTrMainRTdMainC = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentT = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = null;
            this._fdsPIFSP2Gen = null;
            this._fdsPIFSP2GenTblPIT = null;
            this._fdsPIFSP2GenTblPITTrPIR1 = null;
            this._fdsPIFSP2GenTblPITTrPIR1TdPIC1 = null;
            this._lblPolicyNameGen = null;
            this._fdsPIFSP2GenTblPITTrPIR1TdPIC2 = null;
            this._txtPolicyName = null;
            this._fdsPIFSP2GenTblPITTrPIR1TdPIC3 = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
            this._fdsSIFSP2Gen = null;
            this._fdsSIFSP2GenTblSIT = null;
            this._fdsSIFSP2GenTblSITTrSIR2 = null;
            this._fdsSIFSP2GenTblSITTrSIR2TdSIC4 = null;
            this._lblBlockingPeriodGen = null;
            this._fdsSIFSP2GenTblSITTrSIR2TdSIC5 = null;
            this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1 = null;
            this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1 = null;
            this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1 = null;
            this._nbxBlockingPeriod = null;
            this._fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2 = null;
            this._lblBlockingnPeriodTypeLabel = null;
            this._selBlockingPeriodType = null;
            this._fdsSIFSP2GenTblSITTrSIR2TdSIC6 = null;
            this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRow = null;
            this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserLabelCell = null;
            this._lblEmailToUnblockUserGen = null;
            this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserTextFieldCell = null;
            this._txtEmailToUnblockUser = null;
            this._fdsSIFSP2GenTblSITTrEmailToUnblockUserRowTdEmailToUnblockUserValidationCell = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = null;
            this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = null;
            this._fdsPACFSP2Gen = null;
            this._fdsPACFSP2GenTblPACT = null;
            this._fdsPACFSP2GenTblPACTTrPACR1 = null;
            this._fdsPACFSP2GenTblPACTTrPACR1TdPACC1 = null;
            this._imgInfoCompany = null;
            this._lblTheSelectedCompaniesAreWhereThGen = null;
            this._fdsPACFSP2GenTblPACTTrPACR2 = null;
            this._fdsPACFSP2GenTblPACTTrPACR2TdPACC2 = null;
            this._btnAddCompany = null;
            this._btnRemoveCompany = null;
            this._fdsPACFSP2GenTblPACTTrPACR3 = null;
            this._fdsPACFSP2GenTblPACTTrPACR3TdPACC3 = null;
            this._frmMainFormTblMainTableTrPTButtonLine = null;
            this._frmMainFormTblMainTableTrPTButtonLineTdPTBL = null;
            // The toolbar and its three children are cleared together. If only the toolbar were
            // cleared, a rebuild would reattach the old children, whose ParentElement still points
            // to the previous widget.
            this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = null;
            // Clearing the Save button also drops its click trigger and its service action
            // configuration; both are applied again when the button is rebuilt.
            this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = null;
            this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = null;
            // The Cancel link's redirect trigger holds a lambda over Model, so clearing the link
            // also releases that reference.
            this._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = null;
        }
        
        #endregion

		#region Overrided model methods
    
        /// <summary>
        /// Performs the model default values for properties that should not have a default CTO or DTO value
        /// </summary>
        protected override void SetModelDefaultValues()
        {// Do Nothing 
        }

        /// <summary>
        /// Performs the model initialization of attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
        }
        #endregion
    }
}
