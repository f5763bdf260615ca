/*
 * Builds part of an edit screen's view tree. It makes per-row read-only spans for a parameters
 * grid, one showing the Required flag and one showing the parameter type, and a fourth main-table
 * row holding a toolbar with back, save and close-popup controls. The row, cell, toolbar and
 * buttons are kept in controller fields, and each of their initializers does nothing when its
 * field is already set, so repeated calls never rebuild them. Container initializers create their
 * collection, call the child initializer, and only then add the child field, so a child is always
 * built before it is added.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
using AlneDex.Services.Community.Contracts.Applications;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Services.Community.Contracts.ReferenceData;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        /// <summary>
        /// Returns a new span for one grid row, so each call gives a fresh object. The row index is
        /// appended to the id, so row 3 gives
        /// tdParameterRequiredColP2Gen_spnMatchingResultParameterRequired_3 and ids stay unique
        /// across rows.
        /// </summary>
        public virtual MVCViewSpan InitializeParameterRequiredColP2GenMatchingResultParameterRequiredElement(MVCViewElement parameterRequiredColColumn, ParameterTemplateModelValueNode item, int rowIdxParametersGrid)
        {
            // ValueNode is a lambda, so Required is read when the framework evaluates it, not
            // here. For Text, true maps to the Global.Actions.Yes translation with "Yes" as its
            // default, and false maps to Global.Actions.No with "No". A missing item or an unset
            // flag gives null text, so an unset flag shows nothing rather than No.
            var node = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tdParameterRequiredColP2Gen_spnMatchingResultParameterRequired_{0}", rowIdxParametersGrid),
                ValueNode = () => item.Value.Required,
                ParentElement = parameterRequiredColColumn,
                Text = item.HasValue && item.Value.Required.HasValue ? 
                        (item.Value.Required.Value == true ? 
                            new TranslatorValueWrapper
                            {
                                ScreenCode = "Global.Actions.Yes",
                                ScopeCode = SentenceTypeDataContract.StringValue,
                                DefaultValue = new StringValueWrapper
                                {
                                    Value = "Yes"
                                }
                            } : 
                            new TranslatorValueWrapper
                            {
                                ScreenCode = "Global.Actions.No",
                                ScopeCode = SentenceTypeDataContract.StringValue,
                                DefaultValue = new StringValueWrapper
                                {
                                    Value = "No"
                                }
                            }) : (IValueWrapper<string>)null,
            };
            // A null Text fails the is test, so this block is skipped when there is nothing to
            // display.
            if (node.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var multiCultureValue = (node.Text as StringFormatValueWrapper);
                // Each format value becomes a pair with an empty culture. An unset value is
                // written as an empty string, so the list keeps one entry per value: two values
                // with the second unset give two entries, the second with an empty Value.
                foreach (var value in multiCultureValue.Values)
                {
                    values.Add(new
                    {
                        Culture = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // SerializeToHtmlAttribute turns the list into a form that can sit inside the
                // data-sentencevalues attribute of the span's markup.
                node.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Required is checked for null before IsEnabled is read, so a missing value node is
            // never dereferenced. Disabled values get no node identifier.
            if (item.HasValue && item.Value.Required != null && item.Value.Required.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Required);
                // The identifier's name is the same per-row string as the span Id, which ties the
                // model value to this span.
                nodeIdentifier.Name = String.Format("tdParameterRequiredColP2Gen_spnMatchingResultParameterRequired_{0}", rowIdxParametersGrid);
                // NodeId is set on the model value itself, so calling this again for the same item
                // replaces the earlier identifier.
                item.Value.Required.NodeId = nodeIdentifier;
            }
            return node;
        }

        /// <summary>
        /// Follows the same per-row pattern for ParameterType. Here the displayed text is the
        /// ParameterType value itself, and the span's screen code is built from that value; for
        /// example, a value A gives Community.Administrativedocuments.ParameterType.A.
        /// </summary>
        public virtual MVCViewSpan InitializeParameterTypeColP2GenMatchingResultParameterTypeElement(MVCViewElement parameterTypeColColumn, ParameterTemplateModelValueNode item, int rowIdxParametersGrid)
        {
            // Registers the ParameterType screen-code prefix with the controller. AddIfNew keeps a
            // single entry even though this runs once per row.
            this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.ParameterType");
            // The screen code is built from ParameterType only when item and ParameterType both
            // hold values; otherwise the span gets no screen code, as the Text line gets no text.
            var node = new MVCViewSpan(item.HasValue && item.Value.ParameterType.HasValue ? String.Format("Community.Administrativedocuments.ParameterType.{0}", item.Value.ParameterType.Value.ToString()) : null)
            {
                // The cast on the null branch gives both arms of the conditional the type
                // IValueWrapper<string>, so the ParameterType wrapper can be assigned as Text
                // directly.
                Controller = this,
                Id = String.Format("tdParameterTypeColP2Gen_spnMatchingResultParameterType_{0}", rowIdxParametersGrid),
                ValueNode = () => item.Value.ParameterType,
                ParentElement = parameterTypeColColumn,
                Text = item.HasValue && item.Value.ParameterType.HasValue ? item.Value.ParameterType : (IValueWrapper<string>)null,
            };
            // Because the ParameterType wrapper is passed straight through as Text, its values are
            // serialized here only when that wrapper is a format wrapper.
            if (node.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var multiCultureValue = (node.Text as StringFormatValueWrapper);
                foreach (var value in multiCultureValue.Values)
                {
                    values.Add(new
                    {
                        Culture = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                node.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            // As for Required, the null check comes before IsEnabled, and only an enabled type
            // gets a node identifier named after the span.
            if (item.HasValue && item.Value.ParameterType != null && item.Value.ParameterType.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ParameterType);
                nodeIdentifier.Name = String.Format("tdParameterTypeColP2Gen_spnMatchingResultParameterType_{0}", rowIdxParametersGrid);
                item.Value.ParameterType.NodeId = nodeIdentifier;
            }
            return node;
        }

        /// <summary>
        /// ParentElement reads _frmMainFormTblMainTable at the moment of this call, so the table
        /// field should be set first for the row to link to it.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4Element()
        {
            if (_frmMainFormTblMainTableTrMTR4 == null)
            {
                // The row field is assigned before the cell initializer runs, because the cell
                // reads it as its parent.
                _frmMainFormTblMainTableTrMTR4 = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMTR4", ParentElement = _frmMainFormTblMainTable, };
                _frmMainFormTblMainTableTrMTR4.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMTR4MTC4Element();
                _frmMainFormTblMainTableTrMTR4.Cells.Add(_frmMainFormTblMainTableTrMTR4TdMTC4);
            }
        }
        /// <summary>
        /// When this is called on its own, before the row exists, the cell's ParentElement is null.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4Element()
        {
            if (_frmMainFormTblMainTableTrMTR4TdMTC4 == null)
            {
                _frmMainFormTblMainTableTrMTR4TdMTC4 = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4", ParentElement = _frmMainFormTblMainTableTrMTR4, };
                _frmMainFormTblMainTableTrMTR4TdMTC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4.ChildElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// _tdMTC1TbToolBar must already be initialized before this runs, since its DefaultSelected
        /// and Selected are read here. They are read once, when the toolbar is created.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderElement()
        {
            if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder == null)
            {
                // TranslatedTextFunction returns the folder label unchanged as the display text,
                // ignoring the folder name.
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4,
                    DefaultSelected = _tdMTC1TbToolBar.DefaultSelected,
                    Selected = _tdMTC1TbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper
                    {
                        Value = folderLabel
                    },
                };
                // The left side holds the back link. The right side holds save and then close, in
                // that order, and that order is their order in the collection.
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.LeftElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack);
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderSaveElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave);
                InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement();
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder.RightElements.Add(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs only after all child elements are added, so an override sees the
                // complete toolbar and can change or remove its items.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// The help text, tooltip and text all come from the "SaveButton" perspective placeholder.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderSaveElement()
        {
            if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave == null)
            {
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave);
                InitializePerspectivePlaceholderValue("SaveButton", _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave);
                // A click posts back to the Save action of this controller's area and controller.
                // It goes through Ajax with the form submitted, since BypassFormSubmit is false,
                // and the form is blocked while the request runs.
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true, });
                GetServiceActionConfiguration(new[] { "AdministrativeDocumentTemplateEdit.Save" }, _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnSave);
            }
        }
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                // One "Close" wrapper is shared as both the help text and the text.
                var tooltip = new StringValueWrapper("Close");
                
                // The screen code reuses the key of the close button on the tdMTC1 toolbar.
                // IsVisible is a delegate, so it is evaluated each time visibility is read. The
                // button shows when the model is displayed as a popup or this is a support
                // controller, and DisplayViewAsPopup must hold a value whenever that check is
                // made.
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.tdMTC1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>((() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; })),
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
                    HelpText = tooltip,
                    Text = tooltip,
                };
                if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var multiCultureValue = (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var value in multiCultureValue.Values)
                    {
                        values.Add(new
                        {
                            Culture = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A click calls the client-side CloseModalSupportView function instead of posting
                // back, so no server action runs.
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }
    }
}
