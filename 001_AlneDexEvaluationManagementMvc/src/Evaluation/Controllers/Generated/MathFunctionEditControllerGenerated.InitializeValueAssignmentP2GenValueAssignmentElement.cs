/*
 * Builds part of the math function edit screen as a tree of view elements: the value assignment
 * and mapping ID cells of each variables grid row, and a bottom table row holding a toolbar with
 * Back, Save and Close buttons. The per-row methods take the grid column, the row's value node and
 * the row index, and return a new element for the caller to add. The toolbar-side methods fill
 * controller fields instead, each behind a null check, and chain downward: row, cell, toolbar,
 * then each button. InitializeElements runs base setup, the main form and the after-init hook,
 * then applies the chosen culture.
 */
using System.Collections.Generic;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Common.Logger;
using Fenlalio.CommonLibrary.MvcLib.ActionConfiguration.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ValidationClasses.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.AbstractClasses;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Filters;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
using Fenlalio.CommonLibrary.Common.Config;
using Fenlalio.CommonLibrary.MvcLib.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Expressions.CustomDataExpression;

using Fenlalio.CommonLibrary.MvcLib.AbstractClasses.Settings;
using Fenlalio.CommonLibrary.MvcLib.Converters.CustomConverters.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.MessageBrokerContracts;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationManagement;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationManagement.VersionControl;
using AlneDex.Mvc.EvaluationManagement.ScoringManagement.Models;
using AlneDex.Services.Marketplace.Contracts.ScoringManagement;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.UserManagement;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Evaluation.Models;
using Fenlalio.ReferenceData.Mvc.Models.Entities.Specific;
using Fenlalio.CommonLibrary.Common.Utils.Urls;
using System.Security.AccessControl;
using AlneDex.ReferenceData.Mvc.Client.TenderProcess;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.Marketplace;
using AlneDex.Mvc.Marketplace.Marketplace.Models;
using AlneDex.Mvc.Marketplace;
using Fenlalio.ReferenceData.Mvc.Models.Entities.Generic;
using Fenlalio.ReferenceData.Services.Contracts.Entities.Generic;
using Fenlalio.ReferenceData.Services.Contracts.Entities.Specific;
using Fenlalio.ReferenceData.Mvc.Models.Entities;
using AlneDex.Services.Community.Contracts.Marketplace;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Evaluation.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Marketplace;
using AlneDex.Mvc.Marketplace.Evaluation.Models;
using Fenlalio.ReferenceData.Services.Contracts.Special.ErrorBadge;
using Fenlalio.ReferenceData.Mvc.Models.Special;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using Fenlalio.ReferenceData.Services.Contracts.Entities.Specific.Generic;
using AlneDex.Services.Community.Contracts.Models.Generated.Filters;
using Fenlalio.ReferenceData.Mvc.Client.TenderProcess.Special;
using Fenlalio.TranslatorService.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Marketplace.Special;
using AlneDex.ReferenceData.Services.Contracts.TenderProcess.Special;
using Fenlalio.ReferenceData.Services.Contracts.Special;
using Fenlalio.ReferenceData.Mvc.Client.Marketplace.Products;
using Fenlalio.ReferenceData.Services.Contracts.Marketplace.Special;
using Fenlalio.ReferenceData.Services.Contracts.Entities.Products;
using Fenlalio.BI.Mvc;
using Fenlalio.BI.Services.Contracts.Special.Metric;
using AlneDex.Services.Marketplace.Contracts.TenderProcess;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Calendars;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Checkboxes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Chosens;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.CurrencyInputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Icons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ImageButtons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Images;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Inptus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Labels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Links;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MultilanguageElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.NumericInputs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.OnOffSwitches;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.OpenFilters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Paginators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Radios;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Selects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Multilanguages;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Interfaces.MultiLanguages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Progressbars;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Spinners;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SpinnerRadios;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SpinnerSelects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TableDataProviders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TableSelectColumns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TextOrDateSwitches;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Translatables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Paginators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.PopUps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Selectors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Tabs;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionEditControllerGenerated : EvaluationManagementControllerBase<MathFunctionEditModel>
    {
        /// <summary>
        /// The variables grid row creator calls this once per row and adds the returned span to the
        /// value assignment column. The row index makes the Id unique, so row 2 gives
        /// tdValueAssignmentP2Gen_spnValueAssignment_2, while the resource key varies with the
        /// assignment value rather than the row.
        /// </summary>
        public virtual MVCViewSpan InitializeValueAssignmentP2GenValueAssignmentElement(MVCViewElement valueAssignmentColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
        {
            // Registers the value assignment type screen so its translated labels are available;
            // AddIfNew keeps repeated rows from adding the code more than once.
            base.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ValueAssignmentType");
    
            // The resource key is built from ValueAssignment.Value before the HasValue check on
            // the Text line runs, so this line assumes the row has a value assignment; the null
            // guard below only affects Text, not the key.
            var valueAssignmentP2GenValueAssignment = new MVCViewSpan("Marketplace.TenderingSupport.ValueAssignmentType." + (item.Value.ValueAssignment).Value.ToString())
            {
                Controller = this,
                Id = string.Format("tdValueAssignmentP2Gen_spnValueAssignment_{0}", rowIdxVariablesGrid),
                ParentElement = valueAssignmentColumn,
                Text =  (item.HasValue && item.Value.ValueAssignment.HasValue) ? item.Value.ValueAssignment : null,
            };
            
            
            
            // Only format-style text carries placeholder values; each value is exposed to the
            // client as data-sentencevalues so the sentence can be rebuilt there, with missing
            // values sent as empty strings.
            if (valueAssignmentP2GenValueAssignment.Text is StringFormatValueWrapper)
            {
                // Entries are added in the same order as the wrapper's Values, so the nth entry in
                // the attribute lines up with the nth placeholder.
                var valueAssignmentP2GenValueAssignmentValues = new List<object>();
    
                // The as cast cannot give null here, because the is check above has just passed on
                // the same Text.
                var valueAssignmentP2GenValueAssignmentValueTest = valueAssignmentP2GenValueAssignment.Text as StringFormatValueWrapper;
                // For example, one value "5" and one value without content give two entries, Value
                // "5" and Value "", so the number of entries always equals the number of values.
                foreach (var innerValue in valueAssignmentP2GenValueAssignmentValueTest.Values)
                {
                    // Key is always empty here, so the client matches values by position, not by
                    // name.
                    valueAssignmentP2GenValueAssignmentValues.Add(new { Key = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty });
                }
                
                // The list is turned into an attribute string and stored on the span under
                // data-sentencevalues, so it travels with the rendered markup.
                valueAssignmentP2GenValueAssignment.Attributes["data-sentencevalues"] = valueAssignmentP2GenValueAssignmentValues.SerializeToHtmlAttribute();
            }
            
            // The span is not placed in valueAssignmentColumn here; ParentElement only records the
            // link, and the caller adds the span to the column's Elements.
            return valueAssignmentP2GenValueAssignment;
        }
    
        /// <summary>
        /// Builds the editable mapping ID input for one row and returns it for the caller to add to
        /// the mapping column. ValueNode and Value read item.Value without a HasValue check, so the
        /// row is expected to carry a value; only the NodeId step below tests HasValue. ValueNode
        /// is a lambda and reads the node each time it is evaluated, while Value is read once,
        /// here.
        /// </summary>
        public virtual MVCViewTextBox InitializeValueMappingIDGenElement(MVCViewElement mapppingIDColumn, MathFunctionVariableModelValueNode item, int rowIdxVariablesGrid)
        {
            // The same wrapper instance backs both HelpText and Title, so anything that changes it
            // changes both.
            var valueMappingIDGenTooltip = new StringValueWrapper("");
            
            // The trailing @ in the resource key is kept as it stands; the per-row uniqueness
            // comes from the Id and Name suffixes, not from this key.
            var valueMappingIDGen = new MVCViewTextBox("EvaluationManagement.Evaluation.MathFunctionEdit.txtValueMappingIDGen@")
            {
                Controller = this,
                Id = string.Format("txtValueMappingIDGen_{0}", rowIdxVariablesGrid),
                Name = string.Format("txtValueMappingIDGen_{0}", rowIdxVariablesGrid),
                ValueNode = () => item.Value.ValueMappingID,
                ParentElement = mapppingIDColumn,
                HelpText = valueMappingIDGenTooltip,
                Title = valueMappingIDGenTooltip,
                Value = item.Value.ValueMappingID,
                MaxLength = 200
            };
            
            
            // The node identifier is attached only when the mapping ID exists and is enabled, so
            // disabled or absent mapping IDs are left without a NodeId and are not tied back to
            // this row's input name.
            if (item.HasValue && item.Value.ValueMappingID != null && item.Value.ValueMappingID.IsEnabled)
            {
                // The identifier is built around this row's own mapping ID node, so each row gets
                // a separate identifier rather than sharing one.
                var nodeIdValueDesc = new MVCViewElementNodeIdentifier(item.Value.ValueMappingID);
                // The identifier name must match the textbox Name above,
                // txtValueMappingIDGen_{row}, so posted values and validation messages resolve to
                // the same row; with row 3 both are txtValueMappingIDGen_3.
                nodeIdValueDesc.Name = string.Format("txtValueMappingIDGen_{0}", rowIdxVariablesGrid);
                // The identifier is stored on the model node, not on the textbox, and calling this
                // method again for the same row replaces the earlier identifier.
                item.Value.ValueMappingID.NodeId = nodeIdValueDesc;
            }
    
            
            // The textbox is returned whether or not a NodeId was attached, and the caller adds it
            // to the column either way.
            return valueMappingIDGen;
        }
    
        /// <summary>
        /// Builds the bottom row of the container table once and gives it a single cell, using a
        /// null resource key and a fixed Id.
        /// </summary>
        public virtual void InitializeContainerRowBottomElement()
        {
            // Each Initialize method builds its element once and reuses it afterwards, so calling
            // it again returns without rebuilding or re-adding children.
            if (_tblContainerTrRowBottom == null)
            {
                // ParentElement takes whatever _tblContainer holds when this runs, so the
                // container field must be set first for the link to point at it.
                _tblContainerTrRowBottom = new MVCViewTableRow(null)
                {
                   Controller = this,
                   Id = "tblContainer_trRowBottom",
                   ParentElement = _tblContainer
                };
                
                // The Cells collection is assigned here because the Add below needs it.
                _tblContainerTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                
                // The child cell must be initialized before it is added, otherwise a null would be
                // placed into the Cells collection.
                InitializeContainerRowBottomCell1Element();
                _tblContainerTrRowBottom.Cells.Add(_tblContainerTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single bottom cell and puts the toolbar placeholder in it. Its ParentElement
        /// is read from _tblContainerTrRowBottom; when reached through
        /// InitializeContainerRowBottomElement that field is already set, but a direct call before
        /// the row exists would leave the parent null.
        /// </summary>
        public virtual void InitializeContainerRowBottomCell1Element()
        {
            if (_tblContainerTrRowBottomTdCell1 == null)
            {
                // Like the row, the cell uses a null resource key and a fixed Id,
                // tblContainer_trRowBottom_tdCell1.
                _tblContainerTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                   Controller = this,
                   Id = "tblContainer_trRowBottom_tdCell1",
                   ParentElement = _tblContainerTrRowBottom
                };
                
                // The child collection is assigned before the toolbar is added to it below.
                _tblContainerTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
    
                // The toolbar is built first so that the field holds the placeholder, not null,
                // when it is added as the cell's only child.
                InitializeToolbarPlaceHolderElement();
                _tblContainerTrRowBottomTdCell1.ChildElements.Add(_tbToolbarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Builds the toolbar placeholder once, fills its left and right element lists, then runs
        /// the page hook. TranslatedTextFunction ignores folderName and passes folderLabel through
        /// unchanged in a new wrapper, so a label of Reports comes back as Reports whatever the
        /// folder name is.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderElement()
        {
            // Because of this null check, the hook below runs only on the first build; later calls
            // also skip OnPageToolBarInitialize.
            if (_tbToolbarPlaceHolder == null)
            {
                // The placeholder toolbar copies DefaultSelected and Selected from _tbToolbar, so
                // _tbToolbar must already be initialized before this runs or these reads fail.
                _tbToolbarPlaceHolder = new MVCViewToolBarWidget<ToolbarEnum>("")
                {
                   Controller = this,
                   Id = "tbToolbarPlaceHolder",
                   CssClass = "ToolBarPlaceHolder",
                   ParentElement = _tblContainerTrRowBottomTdCell1,
                   DefaultSelected = _tbToolbar.DefaultSelected,
                   Selected = _tbToolbar.Selected,
                   ReleaseName = "EvaluationManagement",
                   TranslatedTextFunction = (folderName,folderLabel) => new StringValueWrapper(folderLabel)
                };
                
                _tbToolbarPlaceHolder.LeftElements = new MVCViewElementCollection();
    
                // Back is the only left-side element; Save and Close are added to the right in
                // that order, which is the order they render.
                InitializeToolbarPlaceHolderBackElement();
                _tbToolbarPlaceHolder.LeftElements.Add(_tbToolbarPlaceHolderBtnBack);
                
                _tbToolbarPlaceHolder.RightElements = new MVCViewElementCollection();
                
                // Each button initializer runs before its Add, because the Add reads the field
                // that the initializer fills; with the two steps swapped, the list would receive
                // null.
                InitializeToolbarPlaceHolderSaveElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnSave);
                InitializeToolbarPlaceHolderClosePopUpElement();
                _tbToolbarPlaceHolder.RightElements.Add(_tbToolbarPlaceHolderBtnClosePopUp);
               // The page hook runs after all buttons are in place so overrides can adjust or
               // remove any of them.
               this.OnPageToolBarInitialize(_tbToolbarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Builds the Save button once. It posts to SaveFunction in this controller's area, and its
        /// ParentElement reads _tbToolbarPlaceHolder, which is already set when this is called from
        /// InitializeToolbarPlaceHolderElement.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderSaveElement()
        {
            // Repeated calls return at once, so the click trigger and the action configuration are
            // attached only once and a click does not post twice.
            if (_tbToolbarPlaceHolderBtnSave == null)
            {
                // One wrapper backs both HelpText and Text, so the tooltip and the label always
                // match.
                var tbToolbarPlaceHolderBtnSaveTooltip = new StringValueWrapper("Update");
                // The btn classes are Bootstrap's secondary small button styles; Close and Back
                // set no CssClass here.
                _tbToolbarPlaceHolderBtnSave = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionEdit.btnSave")
                {
                   Controller = this,
                   Id = "tbToolbarPlaceHolder_btnSave",
                   CssClass = "btn btn-secondary btn-sm",
                   ParentElement = _tbToolbarPlaceHolder,
                   HelpText = tbToolbarPlaceHolderBtnSaveTooltip,
                   Text = tbToolbarPlaceHolderBtnSaveTooltip
                };
                
                
                // Uses the same placeholder handling as the value assignment span: each format
                // value becomes an entry with an empty key, kept in order.
                if (_tbToolbarPlaceHolderBtnSave.Text is StringFormatValueWrapper)
                {
                    var tbToolbarPlaceHolderBtnSaveValues = new List<object>();
    
                    var tbToolbarPlaceHolderBtnSaveValueTest = _tbToolbarPlaceHolderBtnSave.Text as StringFormatValueWrapper;
                    foreach (var innerValue in tbToolbarPlaceHolderBtnSaveValueTest.Values)
                    {
                        tbToolbarPlaceHolderBtnSaveValues.Add(new { Key = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty });
                    }
                    
                    // The serialized values are stored on the button under data-sentencevalues,
                    // alongside its OnClick triggers.
                    _tbToolbarPlaceHolderBtnSave.Attributes["data-sentencevalues"] = tbToolbarPlaceHolderBtnSaveValues.SerializeToHtmlAttribute();
                }
                
    // Save posts through ajax and blocks the form while the request is pending, preventing a
    // second submit during the call.
    _tbToolbarPlaceHolderBtnSave.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MathFunctionEdit",
                    ActionName = "SaveFunction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
    
                // Applies the service action configuration for SaveFunction to the button, which
                // can change how it is shown after the trigger is attached.
                base.GetServiceActionConfiguration(new string[] { "MathFunctionEdit.SaveFunction" }, _tbToolbarPlaceHolderBtnSave);
            }
        
        }
        
        /// <summary>
        /// Builds the Close button once. IsVisible is a delegate, so the condition is evaluated
        /// each time visibility is read, not fixed when the button is built. The button shows when
        /// DisplayViewAsPopup holds true or the controller is a support controller; because of ||,
        /// IsSupportController is not read when the first part is true.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderClosePopUpElement()
        {
            if (_tbToolbarPlaceHolderBtnClosePopUp == null)
            {
                // Close gets its own wrapper, separate from Save's, so changing one label does not
                // affect the other.
                var tbToolbarPlaceHolderBtnClosePopUpTooltip = new StringValueWrapper("Close");
                // Reading Model.DisplayViewAsPopup.Value.Value expects the model value to be
                // present whenever visibility is checked.
                _tbToolbarPlaceHolderBtnClosePopUp = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionEdit.tbToolbar_btnClosePopUp")
                {
                   Controller = this,
                   Id = "tbToolbarPlaceHolder_btnClosePopUp",
                   IsVisible = new DelegateValueWrapper<bool?>(() =>
                       Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                   ParentElement = _tbToolbarPlaceHolder,
                   HelpText = tbToolbarPlaceHolderBtnClosePopUpTooltip,
                   Text = tbToolbarPlaceHolderBtnClosePopUpTooltip
                };
                
                
                if (_tbToolbarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var tbToolbarPlaceHolderBtnClosePopUpValues = new List<object>();
    
                    var tbToolbarPlaceHolderBtnClosePopUpValueTest = _tbToolbarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var innerValue in tbToolbarPlaceHolderBtnClosePopUpValueTest.Values)
                    {
                        tbToolbarPlaceHolderBtnClosePopUpValues.Add(new { Key = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty });
                    }
                    
                    _tbToolbarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = tbToolbarPlaceHolderBtnClosePopUpValues.SerializeToHtmlAttribute();
                }
                // Closing is handled purely on the client by the CloseModalSupportView script
                // function; no server action runs.
                _tbToolbarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        
        /// <summary>
        /// Builds the Back button once, with one wrapper for both label and tooltip, for the caller
        /// to add to the toolbar's left list.
        /// </summary>
        public virtual void InitializeToolbarPlaceHolderBackElement()
        {
            if (_tbToolbarPlaceHolderBtnBack == null)
            {
                // The Back button has no click trigger attached here, so any navigation must be
                // added elsewhere, for example in OnPageToolBarInitialize.
                var tbToolbarPlaceHolderBtnBackTooltip = new StringValueWrapper("Back");
                // No CssClass or IsVisible is set, so the button keeps MVCViewButton's defaults
                // for both.
                _tbToolbarPlaceHolderBtnBack = new MVCViewButton("EvaluationManagement.Evaluation.MathFunctionEdit.tbToolbar_btnBack")
                {
                   Controller = this,
                   Id = "tbToolbarPlaceHolder_btnBack",
                   ParentElement = _tbToolbarPlaceHolder,
                   HelpText = tbToolbarPlaceHolderBtnBackTooltip,
                   Text = tbToolbarPlaceHolderBtnBackTooltip
                };
                
                
                // Uses the same sentence-values step as the other buttons, so a format-style label
                // would carry its values to the client.
                if (_tbToolbarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    var tbToolbarPlaceHolderBtnBackValues = new List<object>();
    
                    var tbToolbarPlaceHolderBtnBackValueTest = _tbToolbarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    foreach (var innerValue in tbToolbarPlaceHolderBtnBackValueTest.Values)
                    {
                        tbToolbarPlaceHolderBtnBackValues.Add(new { Key = string.Empty, Value = innerValue.HasValue ? innerValue.Value : string.Empty });
                    }
                    
                    // Since Back has no trigger here, this attribute is the only extra markup data
                    // it gets.
                    _tbToolbarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = tbToolbarPlaceHolderBtnBackValues.SerializeToHtmlAttribute();
                }
            }
        }
    
    
        /// <summary>
        /// Overrides the base controller's element setup and fixes the order in which this screen's
        /// elements are built.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are initialized first so the main form can attach to them.
            base.InitializeElements();
    
            // The main form is built only after the base elements exist, since it depends on them.
            InitializeMainFormElement();
    
            // The after-init hook runs once all elements exist, and the desired culture is applied
            // last so it reflects whatever the hook may have changed in MultiLanguageSelected.
            this.OnAfterInitializeElements();
            // The culture update uses MultiLanguageSelected as it is at this moment; a later
            // change to MultiLanguageSelected is not picked up by this method.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }
    }
}
