/*
 * Builds the toolbar of the receipt display view's attachments information form, which holds a
 * close button and a back link. Both elements take the shared toolbar widget field as their
 * ParentElement. Each initializer creates its element only once and stores it in a protected
 * field. It then copies the sentence values into a data attribute when the text is a format
 * wrapper, and attaches a click trigger. InitializeElements runs the base setup, then the form
 * initializer, then the after-initialize hook, in that order. The three perspective placeholder
 * hooks return null for every perspective unless a subclass overrides them.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.MetaModel;
    using Fenlalio.CommonLibrary.Sorting;

    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Both elements below use this toolbar widget as their ParentElement. Each element reads
        /// it at the moment it is built, so it must already be assigned by then, or that element
        /// gets a null parent.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder;
        /// <summary>
        /// This field and the next are filled lazily by the initializers below. Once a field is
        /// non-null, calling its initializer again does nothing.
        /// </summary>
        protected MVCViewButton _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack;

        
        
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderClosePopUpElement()
        {
            // Because of this guard, repeated calls keep the first button. To rebuild the button,
            // clear the field first.
            if (this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                // One wrapper instance backs both HelpText and Text, so the tooltip help and the
                // caption always show the same string.
                StringValueWrapper helpText = new StringValueWrapper("Close");                
                ReceiptDisplayControllerGenerated controller = this;
                // The lambda defers the IsVisible check until the wrapper's value is read. It
                // yields true when the model's DisplayViewAsPopup is true or this controller is a
                // support controller.
                MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ReceiptDisplay.frmAttachmentsInformationForm_tblMainTable_trRow0_tdCell1_tbToolBar_btnClosePopUp") 
                {
                    Controller = this                    
                    ,Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_tbToolBarPlaceHolder_btnClosePopUp"
                    
                    ,IsVisible = 
                        (new DelegateValueWrapper<bool?>(() => 
                            { return base.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; }))
                    
                    ,ParentElement = 
                        this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder
                    
                    ,HelpText = helpText
                    ,Text = helpText
                };
                // The element is stored in the field before the attribute and trigger steps,
                // because those steps reach the element through the field rather than through the
                // local variable.
                controller._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp = element;
                List<object> sentenceObjectList;
                
                // This runs only when the text is a StringFormatValueWrapper. It writes one JSON
                // entry per wrapped value, each with an empty Name, and uses an empty string for
                // any value that has none. For example, values "A" and an unset one give
                // [{Name:"",Value:"A"},{Name:"",Value:""}] in data-sentencevalues.
                if (this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    sentenceObjectList = new List<object>();
                    
                    StringFormatValueWrapper sentenceValue = this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceWrapper in sentenceValue.Values)
                    {
                        sentenceObjectList.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty,
                        });
                    }

                    this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceObjectList);
                }
                
                
                // The trigger is added to OnClick rather than replacing its contents, so any
                // triggers already there stay. The trigger only names the client-side function
                // CloseModalSupportView to call.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add((MVCViewElementJavascriptMethodCallTrigger) new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }


        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow4MainTableRow4Cell1ToolBarPlaceHolderBackElement()
        {
            // Like the close button, the link is built once; later calls keep the existing
            // instance.
            if (this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack == null)
            {
                ReceiptDisplayControllerGenerated controller = this;
                
                // The link gets the LinkBack CSS class and a builder wrapper holding the single
                // literal "Back". Its OpenInNewWindow delegate always yields false, so the link
                // stays in the same window.
                MVCViewLink element = new MVCViewLink(){ Controller = this
                    ,Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_tbToolBarPlaceHolder_lnkBack"
                    ,CssClass = "LinkBack"
                    ,ParentElement = 
                        this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder
                    
                    ,Text = 
                        new StringBuilderValueWrapper()
                        { Values = new CustomList<IValueWrapper<string>>(
                            new StringValueWrapper("Back"))
                        }
                    
                    ,OpenInNewWindow = 
                        (new DelegateValueWrapper<bool>(() => 
                            {  return false; }))
                    
                };
                // The link is assigned here so the sentence-values and trigger steps below can
                // reach it through the field.
                controller._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack = element;
                List<object> sentenceObjectList;
                
                // This is the same sentence-values step as for the close button. The entries are
                // written only if the builder wrapper set above is a StringFormatValueWrapper.
                if (this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    sentenceObjectList = new List<object>();
                    
                    StringFormatValueWrapper sentenceValue = this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceWrapper in sentenceValue.Values)
                    {
                        sentenceObjectList.Add(new
                        {
                            Name = string.Empty,
                            Value = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty,
                        });
                    }

                    this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] =
                    JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceObjectList);
                }
                
                
                // Clicking redirects to the URL returned by the Referer delegate. That delegate
                // reads Model.PreviousContextUrl when it is invoked, not at initialization, so a
                // URL set on the model later is still the one used.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){ Controller = this
                    ,Referer = 
                        (() => { return base.Model.PreviousContextUrl; })
                    
                });
            }
        }

        public override void InitializeElements()
        {
            // The base setup runs first, so whatever it prepares exists before the form's elements
            // are created.
            base.InitializeElements();
            
            // This must come after the base call and before the hook below, so the hook sees the
            // finished form elements.
            this.InitializeAttachmentsInformationFormElement();

            // The hook runs last, after every element exists, so overrides can adjust the built
            // elements.
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Every perspective case, and the default, only breaks. So this returns null for any key,
        /// element and perspective. A subclass overrides it to supply a placeholder value per
        /// perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.Default:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.View:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.PrintPDF:
                    break;
                    
                default:
                    break;
            }

            
            return value;
        }

        
        /// <summary>
        /// As with the value hook, every perspective branch falls through to return null.
        /// Placeholder help text appears only if an override provides it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> helpText = null;
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.Default:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.View:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.PrintPDF:
                    break;
                    
                default:
                    break;
            }

            
            return helpText;
        }
        
        /// <summary>
        /// Every perspective branch, including the default, leaves the tooltip null, so this
        /// returns null for any key unless overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> toolTip = null;
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.Default:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.View:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayPerspectiveEnum.PrintPDF:
                    break;
                    
                default:
                    break;
            }

            
            return toolTip;
        }
    }
}
