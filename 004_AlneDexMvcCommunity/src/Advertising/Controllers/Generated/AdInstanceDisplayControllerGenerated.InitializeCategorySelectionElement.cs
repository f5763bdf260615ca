/*
 * Builds the category lookup of the ad instance display on its first call. The lookup is made of a
 * hidden field that holds the target category code, a text box that shows its description, a
 * button that opens a category tree in a modal dialog, and autocomplete rows built from the
 * categories the model has found. InitializeCategorySelectionElement creates the lookup and then
 * calls the hidden, text and button initializers. Those three set their ParentElement to
 * _lkpCategorySelection, so the lookup must be assigned before they run. Each initializer is
 * guarded by a null check on its backing field, so repeated calls reuse the existing element.
 * Where a bound model node is non-null and enabled, it gets a node identifier that names the
 * element it is shown in.
 */
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Common;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Partial controller for AdInstanceDisplayControllerGeneratedModel model
    /// </summary>
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel>
    {
        /// <summary>
        /// Does nothing once _lkpCategorySelection is set. The lookup displays the description node
        /// from the model and carries the category code of CurrentInstance as its hidden value.
        /// </summary>
        public virtual void InitializeCategorySelectionElement()
        {
            if ((_lkpCategorySelection == null))
            {
                this._lkpCategorySelection = new MVCViewLookup(null)
                {
                    Controller = this,
                    Id = "lkpCategorySelection",
                    ValueNode = (() => Model.TargetCategoryDescription),
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell,
                    Value = Model.TargetCategoryDescription,
                    HiddenValue = Model.CurrentInstance.Value.TargetCategoryCode,
                    RemoveInputText = true,
                };
                // The child elements are created only after the lookup field is assigned, because
                // each child reads _lkpCategorySelection as its parent. Called any earlier, they
                // would get a null parent. Each child is then attached to the lookup, and the
                // controller is assigned through the lookup's own reference.
                this.InitializeCategorySelectionHiddenElement();
                _lkpCategorySelection.HiddenField = _hdnCategorySelectionHidden;
                _lkpCategorySelection.HiddenField.Controller = this;
                
                this.InitializeCategorySelectionTextElement();
                _lkpCategorySelection.TextField = _txtCategorySelectionText;
                _lkpCategorySelection.TextField.Controller = this;
                
                this.InitializeCategorySelectionButtonElement();
                _lkpCategorySelection.OpenViewButton = _btnCategorySelectionButton;
                _lkpCategorySelection.OpenViewButton.Controller = this;
                // The autocomplete also needs the controller before its rows are built and
                // rendered.
                _lkpCategorySelection.AutoComplete.Controller = this;
                // Binding posts through Ajax to this controller's GetCategories action in the same
                // area and blocks the form during the call. It sends one argument, inputText,
                // whose wrapper starts empty.
                _lkpCategorySelection.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdInstanceDisplay",
                    ActionName = "GetCategories",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "inputText",
                                Value = new StringValueWrapper(""),
                            },}),
                };
                _lkpCategorySelection.DisplayButton = true;
                // The null check below always passes, because the variable was just set to null,
                // so the row delegate is always created.
                MVCViewAutoCompleteRowCreator<CategoryRefDataModelValueNode> rowCreator = null;
                if ((rowCreator == null))
                {
                    // Builds one autocomplete row per found category, with a single column. The
                    // column's data keys carry the code under HiddenValue and the description
                    // under TextValue, which match the lookup's hidden and text parts.
                    rowCreator = new MVCViewAutoCompleteRowCreator<CategoryRefDataModelValueNode>(delegate (int rowIdxAutoComplete1, CategoryRefDataModelValueNode item)
                    {
                        MVCViewAutoCompleteRow row = new MVCViewAutoCompleteRow(_lkpCategorySelection.AutoComplete, rowIdxAutoComplete1);
                        MVCViewAutoCompleteColumn col = new MVCViewAutoCompleteColumn(row);
                        col.DataKeyValues.Add("HiddenValue", item.Value.Code);
                        col.DataKeyValues.Add("TextValue", item.Value.Description);
                        row.Columns.Add(col);

                        // Three spans are added in a fixed order: code, separator, then name. Each
                        // one gets the row index so its id is unique within the list.
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoComplete1ItemCode1 = this.InitializeCategorySelectionAutoComplete1ItemCode1Element(row, item, rowIdxAutoComplete1);                        
                        col.Elements.Add(autoComplete1ItemCode1);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoComplete1Separator1 = this.InitializeCategorySelectionAutoComplete1Separator1Element(row, item, rowIdxAutoComplete1);                        
                        col.Elements.Add(autoComplete1Separator1);
                        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoComplete1ItemName1 = this.InitializeCategorySelectionAutoComplete1ItemName1Element(row, item, rowIdxAutoComplete1);                        
                        col.Elements.Add(autoComplete1ItemName1);
                        return row;
                    });
                }

                // Joins Model.FoundCategories to the per-item delegate, so the autocomplete shows
                // one row for each found category.
                _lkpCategorySelection.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(Model.FoundCategories, rowCreator);
                // Gives the description node an identifier named after the text box.
                // InitializeCategorySelectionTextElement has already assigned one with the same
                // name, so this step replaces it with an identical name.
                if (((!ReferenceEquals(Model.TargetCategoryDescription, null)) 
                            && Model.TargetCategoryDescription.IsEnabled))
                {
                    MVCViewElementNodeIdentifier txtCategorySelectionTextNodeId = new MVCViewElementNodeIdentifier(Model.TargetCategoryDescription);
                    txtCategorySelectionTextNodeId.Name = "txtCategorySelectionText";
                    Model.TargetCategoryDescription.NodeId = txtCategorySelectionTextNodeId;
                }
            }
        }

        /// <summary>
        /// Creates the hidden field that is bound to the category code of the current instance and
        /// parented to the lookup.
        /// </summary>
        public virtual void InitializeCategorySelectionHiddenElement()
        {
            if ((_hdnCategorySelectionHidden == null))
            {
                this._hdnCategorySelectionHidden = new MVCViewHidden(null)
                {
                    Controller = this,
                    Id = "hdnCategorySelectionHidden",
                    Name = "hdnCategorySelectionHidden",
                    ValueNode = (() => Model.CurrentInstance.Value.TargetCategoryCode),
                    ParentElement = this._lkpCategorySelection,
                    Value = Model.CurrentInstance.Value.TargetCategoryCode,
                };
                // Tags the code node only when the instance has a value and its code node is
                // non-null and enabled. The identifier is named after the text box, not after this
                // hidden field, so the code node points at the visible input.
                if (((Model.CurrentInstance.HasValue 
                            && (!ReferenceEquals(Model.CurrentInstance.Value.TargetCategoryCode, null)) 
                            && Model.CurrentInstance.Value.TargetCategoryCode.IsEnabled)
                            && (Model.CurrentInstance.HasValue 
                            && (!ReferenceEquals(Model.CurrentInstance.Value.TargetCategoryCode, null)) 
                            && Model.CurrentInstance.Value.TargetCategoryCode.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier hdnCategorySelectionHiddenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.TargetCategoryCode);
                    hdnCategorySelectionHiddenNodeId.Name = "txtCategorySelectionText";
                    Model.CurrentInstance.Value.TargetCategoryCode.NodeId = hdnCategorySelectionHiddenNodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates the visible text box bound to the category description, using the localized key
        /// string passed to its constructor.
        /// </summary>
        public virtual void InitializeCategorySelectionTextElement()
        {
            if ((_txtCategorySelectionText == null))
            {
                // One wrapper object serves as both HelpText and Title, so the two always share
                // the same value.
                StringValueWrapper ttCategorySelectionText = new StringValueWrapper("");
                this._txtCategorySelectionText = new MVCViewTextBox("Community.Advertising.AdInstanceDisplay.txtCategorySelectionText")
                {
                    Controller = this,
                    Id = "txtCategorySelectionText",
                    Name = "txtCategorySelectionText",
                    ValueNode = (() => Model.TargetCategoryDescription),
                    ParentElement = this._lkpCategorySelection,
                    HelpText = ttCategorySelectionText,
                    Title = ttCategorySelectionText,
                    Value = Model.TargetCategoryDescription,
                };
                if (((!ReferenceEquals(Model.TargetCategoryDescription, null)) 
                            && Model.TargetCategoryDescription.IsEnabled))
                {
                    MVCViewElementNodeIdentifier txtCategorySelectionTextNodeId = new MVCViewElementNodeIdentifier(Model.TargetCategoryDescription);
                    txtCategorySelectionTextNodeId.Name = "txtCategorySelectionText";
                    Model.TargetCategoryDescription.NodeId = txtCategorySelectionTextNodeId;
                }
            }
        }
        
        /// <summary>
        /// Creates the button that opens the category tree. Its click triggers are added to the
        /// element's OnClick collection.
        /// </summary>
        public virtual void InitializeCategorySelectionButtonElement()
        {
            if ((_btnCategorySelectionButton == null))
            {
                _btnCategorySelectionButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnCategorySelectionButton",
                    ParentElement = _lkpCategorySelection,
                };
                // OnClick is reached through the MVCViewElement base type, and the trigger is
                // added to that collection.
                MVCViewElementTriggerCollection OnClick = ((MVCViewElement)(_btnCategorySelectionButton)).OnClick;
                
                {
                    // The modal is 747 wide and shows a title. It can be closed through the modal
                    // itself but not with the Escape key, and it scrolls inside its iframe rather
                    // than on the outer dialog.
                    MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    trigger.ModalDialogId = "CategorySelectionModal";
                    trigger.DialogWidth = 747;
                    trigger.ScrollBar = false;
                    trigger.EscClose = false;
                    trigger.ModalClose = true;
                    trigger.ShowTitle = true;
                    trigger.IframeScrollBar = true;
                    // The dialog loads the Index action of CategoryTreeView in the Categories
                    // area, passing the category type code, the selection rule and an extra
                    // callback argument.
                    trigger.AreaName = "Categories";
                    trigger.ControllerName = "CategoryTreeView";
                    trigger.ActionName = "Index";
                    trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                Name = "categTypeCode",
                                Value = new StringValueWrapper("CALVALIO"),
                            },
                            new MVCViewArgument() {
                                Name = "categSelectionRule",
                                Value = new StringValueWrapper("2"),
                            },
                            new MVCViewArgument() {
                                Name = "extraCallBackArgument",
                                Value = new StringValueWrapper("CALVALIO"),
                            },});
                    // The callback URL targets this controller's SelectCategory action in the
                    // Advertising area, built from the model key.
                    trigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Advertising", "AdInstanceDisplay", "SelectCategory", false);
                    OnClick.Add(trigger);
                    // Looks up service action configuration for the same controller and action
                    // that the dialog opens, and applies it to this button.
                    GetServiceActionConfiguration(new string[] {
                                "CategoryTreeView.Index"}, _btnCategorySelectionButton);
                }
                
                // Runs only when the button text is a format wrapper. Each format value is stored
                // as an object with an empty Type, and the whole list is serialized into the
                // data-sentencevalues attribute.
                if ((_btnCategorySelectionButton.Text is StringFormatValueWrapper))
                {
                    List<object> _btnCategorySelectionButtonSentenceValues = new List<object>();
                    StringFormatValueWrapper textWrapper = (_btnCategorySelectionButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValue in textWrapper.Values)
                    {
                        // A value that is missing becomes an empty string, so the list has exactly
                        // one entry for each entry in Values.
                        _btnCategorySelectionButtonSentenceValues.Add(new {
                                    Type = string.Empty,
                                    Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                                });
                    }
                    _btnCategorySelectionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(_btnCategorySelectionButtonSentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the code span of one autocomplete row. Its id ends with the row index, so row 3
        /// gets "lkpCategorySelection_acplAutoComplete1_spnItemCode1_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCategorySelectionAutoComplete1ItemCode1Element(MVCViewElement parent, CategoryRefDataModelValueNode item, int rowIdxAutoComplete1)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan autoComplete1ItemCode1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemCode1_{0}", (object)rowIdxAutoComplete1),
                ValueNode = (() => item.Value.Code),
                ParentElement = parent,
                Text = ((item.HasValue 
                            && item.Value.Code.HasValue) 
                ? item.Value.Code
                : null),
            };
            // Uses the same sentence-value serialization as the button. Format values without a
            // value are written as empty strings.
            if ((autoComplete1ItemCode1.Text is StringFormatValueWrapper))
            {
                List<object> autoComplete1ItemCode1SentenceValues = new List<object>();
                StringFormatValueWrapper textWrapper = (autoComplete1ItemCode1.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> sentenceValue in textWrapper.Values)
                {
                    autoComplete1ItemCode1SentenceValues.Add(new {
                                Type = string.Empty,
                                Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty),
                            });
                }
                autoComplete1ItemCode1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(autoComplete1ItemCode1SentenceValues);
            }
            // Tags the item's code node with an identifier named exactly like the span's id. This
            // ties each row's code to its own span.
            if ((item.HasValue 
                        && (!ReferenceEquals(item.Value.Code, null)) 
                        && item.Value.Code.IsEnabled))
            {
                MVCViewElementNodeIdentifier autoComplete1ItemCode1NodeId = new MVCViewElementNodeIdentifier(item.Value.Code);
                autoComplete1ItemCode1NodeId.Name = string.Format("lkpCategorySelection_acplAutoComplete1_spnItemCode1_{0}", (object)rowIdxAutoComplete1);
                item.Value.Code.NodeId = autoComplete1ItemCode1NodeId;
            }
            return autoComplete1ItemCode1;
        }
    }
}
