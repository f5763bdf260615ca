/*
 * Builds, on demand, part of this edit screen's element tree: the labels, cells and rows of the
 * create-plan fieldset table that show plan type, plan state and expected delivery date. Each
 * Initialize method runs only while its backing field is null. It creates the element with
 * Controller set to this controller and ParentElement set to the parent's field, and for rows and
 * cells it also creates the child collection, calls each child's Initialize method and adds the
 * child field. Control runs top-down, so a parent field must be assigned before its children are
 * built. The plan state label reads Model.CurrentPlan, and row 2's visibility comes from
 * CheckIfAddhocModeIsActive.
 */
using System;
using System.Collections.Generic; 
using System.Web; 
using System.Security.Claims; 
using System.Security.Principal; 
using System.Security.Policy; 
using System.ServiceModel; 
using System.Xml.Serialization; 
using Fenlalio.ReferenceData.Mvc.Controllers; 
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData; 
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Models; 
using Fenlalio.CommonLibrary.MvcBase.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Helpers; 
using Fenlalio.CommonLibrary.MvcLib.ModelState; 
using Fenlalio.CommonLibrary.MvcLib.Expressions; 
using Fenlalio.CommonLibrary.MvcLib.Attributes; 
using Fenlalio.CommonLibrary.MvcLib.Controllers; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MvcLib.Ajax; 
using Fenlalio.CommonLibrary.Helpers; 
using Fenlalio.CommonLibrary.TreeModel; 
using Fenlalio.CommonLibrary.ExceptionHandling; 
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling; 
using Fenlalio.CommonLibrary.MvcLib.Providers; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.Services.Contracts.Common; 
using Fenlalio.Translator.Services.Contracts; 
using Fenlalio.Translator.Services.Contracts.Translations; 
using Fenlalio.Receiver.Services.Contracts; 
using Fenlalio.CommonLibrary.MetaModels; 
using Fenlalio.CommonLibrary.MetaModels.Base; 
using Fenlalio.CommonLibrary.MvcLib.MetaModels; 
using Fenlalio.CommonLibrary.Services.Contracts.Files; 
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager; 
using AlneDex.Services.Community.Contracts; 
using AlneDex.Services.Community.Contracts.Organizations; 
using Fenlalio.Translator.Mvc; 
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Services.Contracts; 
using AlneDex.Mvc.Community.Tendering.Models; 
    namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
    { 
    
        /// <summary>Abstract class (ModelState) used for binding view data and represents a code behind for ASPX (Active server pages extended) view file - ContractExecutionPlanEdit.aspx./// <para/>Partial class named: ContractExecutionPlanEditController.cs</summary>
        public abstract partial class ContractExecutionPlanEditControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditModel>
        {
        
            #region  ELEMENT INITIALIZATION & BINDING METHODS
            #region [Base Elements]
            #region 'lblPlanTypeLabel' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell1" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "Community.Tendering.ContractExecutionPlanEdit.lblPlanTypeLabel"<para />  </summary>
            public virtual void InitializePlanTypeLabelElement() 
            {
                // The null guard makes this method idempotent: a second call keeps the existing
                // label instead of building a new one. The parent cell can therefore call it and
                // then add whatever the field holds.
                if (this._lblPlanTypeLabel == null) 
                {
                    
                    // Element "lblPlanTypeLabel" which will be added to container. <para/>
                    var lblPlanTypeLabelLocalizedTextValue = new StringValueWrapper("Plan Type");
                    // ParentElement copies the current value of the row 1 first cell field, so
                    // that cell must already be assigned when this runs; called earlier, the label
                    // would get a null parent. One StringValueWrapper instance backs HelpText,
                    // Title and Text, so all three carry the same fixed text "Plan Type".
                    _lblPlanTypeLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEdit.lblPlanTypeLabel") 
                    {
                        Controller = this, 
                        Id = "lblPlanTypeLabel", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1, 
                        HelpText = lblPlanTypeLabelLocalizedTextValue, 
                        Title = lblPlanTypeLabelLocalizedTextValue, 
                        Text = lblPlanTypeLabelLocalizedTextValue
                    };
                    
                    // SENTENCE PARAMETERS LOGIC BEGIN
                    if (_lblPlanTypeLabel.Text is StringFormatValueWrapper)
                    {
                        // Reached only when Text is a StringFormatValueWrapper. The list collects
                        // one entry per format value for the data-sentencevalues attribute.
                        var lblPlanTypeLabelSentenceParameters = new List<object>();
                        var lblPlanTypeLabelAsStringFormatValueWrapper = _lblPlanTypeLabel.Text as StringFormatValueWrapper;
                        foreach (var formatWrapper in lblPlanTypeLabelAsStringFormatValueWrapper.Values)
                        {
                            // Each entry leaves translatedValue empty and puts the wrapper's value
                            // into nonTranslatableValue, or an empty string when HasValue is
                            // false. For example, two values where only the first holds "5" give
                            // the entries ("", "5") and ("", "").
                            lblPlanTypeLabelSentenceParameters.Add(new { translatedValue = string.Empty, nonTranslatableValue = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });   
                        }
                        // The list is serialized with JsonHelper.SerializeToHtmlAttribute and
                        // stored under the data-sentencevalues key. Assigning by key replaces any
                        // earlier value stored under it.
                        _lblPlanTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblPlanTypeLabelSentenceParameters);
                    }
                    // SENTENCE PARAMETERS LOGIC END
                    
                    
                }
            }
            #endregion
            
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell2' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRow1" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell2"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRow1Cell2Element() 
            {
                // Built once; this Field cell of row 1 holds the plan type value label.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2 == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell2" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2 = new MVCViewTableCell() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1
                    };
                    // The child collection must exist before the Add below. It is created only
                    // together with the cell, so a later call does not discard children already
                    // added.
                    _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The child is built after the cell field is assigned, which lets the label
                    // take this cell as its ParentElement.
                    InitializePlanTypeValueElement();
                    // Adds whatever _lblPlanTypeValue holds; if the label was built earlier by
                    // another call, that same instance is added here.
                    _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2.ChildElements.Add(_lblPlanTypeValue);
                }
            }
            #endregion
            
            #region 'lblPlanTypeValue' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell2" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "Community.Tendering.ContractExecutionPlanEdit.lblPlanTypeValue"<para />  </summary>
            public virtual void InitializePlanTypeValueElement() 
            {
                // Same lazy pattern as the other labels. The shown value is the fixed text "by
                // quantity registration", not a value read from the model.
                if (this._lblPlanTypeValue == null) 
                {

                    // Element "lblPlanTypeValue" which will be added to container. <para/>
                    var lblPlanTypeValueLocalizedTextValue = new StringValueWrapper("by quantity registration");
                    // As with the plan type label, one wrapper backs help text, title and text.
                    // ParentElement depends on the row 1 Field cell being assigned before this
                    // method runs.
                    _lblPlanTypeValue = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEdit.lblPlanTypeValue") 
                    {
                        Controller = this, 
                        Id = "lblPlanTypeValue", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2, 
                        HelpText = lblPlanTypeValueLocalizedTextValue, 
                        Title = lblPlanTypeValueLocalizedTextValue, 
                        Text = lblPlanTypeValueLocalizedTextValue
                    };
                    
                    // SENTENCE PARAMETERS LOGIC BEGIN
                    if (_lblPlanTypeValue.Text is StringFormatValueWrapper)
                    {
                        // Same conversion as for the plan type label: one entry per format value,
                        // an empty translatedValue, and the value or an empty string as
                        // nonTranslatableValue.
                        var lblPlanTypeValueSentenceParameters = new List<object>();
                        var lblPlanTypeValueAsStringFormatValueWrapper = _lblPlanTypeValue.Text as StringFormatValueWrapper;
                        foreach (var formatWrapper in lblPlanTypeValueAsStringFormatValueWrapper.Values)
                        {
                            lblPlanTypeValueSentenceParameters.Add(new { translatedValue = string.Empty, nonTranslatableValue = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });   
                        }
                        // The serialized list replaces any earlier data-sentencevalues attribute
                        // on this label.
                        _lblPlanTypeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblPlanTypeValueSentenceParameters);
                    }
                    // SENTENCE PARAMETERS LOGIC END
                    
                    
                }
            }
            #endregion
            
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell3' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRow1" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell3"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRow1Cell3Element() 
            {
                // The Validation cell of row 1 gets no child collection and no children here, so
                // its ChildElements stays at whatever MVCViewTableCell sets by default.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3 == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell3" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3 = new MVCViewTableCell() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRow1_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow1
                    };
                }
            }
            #endregion
            
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRowState' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRowState"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRowStateElement() 
            {
                // The plan state row is built once, with its parent taken from the section table
                // field, which must already be assigned.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRowState == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRowState" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRowState = new MVCViewTableRow() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTable
                    };
                    // The cell collection is created only when the row is first built, and always
                    // before any cell is added to it.
                    _fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells = new MVCViewTableCellCollection();
                    // Each cell is built and then added at once, giving the order Label, Field,
                    // Validation; reordering these pairs changes the order of the cells in the
                    // collection.
                    InitializeCreatePlanFieldsetSectionTableRowStateCell1Element();
                    _fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1);
                    // The Field cell in turn builds the plan state value label, which reads
                    // Model.CurrentPlan, so the model must be available when this row is built.
                    InitializeCreatePlanFieldsetSectionTableRowStateCell2Element();
                    _fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2);
                    // The Validation cell is added last and carries no children.
                    InitializeCreatePlanFieldsetSectionTableRowStateCell3Element();
                    _fdsCreatePlanFieldsetTblSectionTableTrRowState.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3);
                }
            }
            #endregion
            
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell1' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRowState" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell1"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRowStateCell1Element() 
            {
                // Built once; the Label cell of the state row holds the "Plan State" caption.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1 == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell1" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1 = new MVCViewTableCell() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowState
                    };
                    // The collection is created before the child label so the Add below has a
                    // target.
                    _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Building the label after this cell is assigned gives the label this cell as
                    // its parent.
                    InitializePlanStateLabelElement();
                    // Adds the label held in the field, whether built just now or earlier.
                    _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1.ChildElements.Add(_lblPlanStateLabel);
                }
            }
            #endregion
            
            #region 'lblPlanStateLabel' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell1" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "Community.Tendering.ContractExecutionPlanEdit.lblPlanStateLabel"<para />  </summary>
            public virtual void InitializePlanStateLabelElement() 
            {
                // Same lazy pattern as the other caption labels, with the fixed text "Plan State".
                if (this._lblPlanStateLabel == null) 
                {
                    
                    // Element "lblPlanStateLabel" which will be added to container. <para/>
                    var lblPlanStateLabelLocalizedTextValue = new StringValueWrapper("Plan State");
                    // ParentElement reads the state row Label cell field, which is assigned before
                    // the cell calls this method.
                    _lblPlanStateLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEdit.lblPlanStateLabel") 
                    {
                        Controller = this, 
                        Id = "lblPlanStateLabel", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1, 
                        HelpText = lblPlanStateLabelLocalizedTextValue, 
                        Title = lblPlanStateLabelLocalizedTextValue, 
                        Text = lblPlanStateLabelLocalizedTextValue
                    };
                    
                    // SENTENCE PARAMETERS LOGIC BEGIN
                    if (_lblPlanStateLabel.Text is StringFormatValueWrapper)
                    {
                        // Reached only when Text is a StringFormatValueWrapper; otherwise no
                        // data-sentencevalues attribute is written.
                        var lblPlanStateLabelSentenceParameters = new List<object>();
                        var lblPlanStateLabelAsStringFormatValueWrapper = _lblPlanStateLabel.Text as StringFormatValueWrapper;
                        foreach (var formatWrapper in lblPlanStateLabelAsStringFormatValueWrapper.Values)
                        {
                            // Each format value becomes an entry with an empty translatedValue and
                            // its value, or an empty string when it has none, as
                            // nonTranslatableValue.
                            lblPlanStateLabelSentenceParameters.Add(new { translatedValue = string.Empty, nonTranslatableValue = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });   
                        }
                        // Stores the serialized entries on the label's data-sentencevalues
                        // attribute.
                        _lblPlanStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblPlanStateLabelSentenceParameters);
                    }
                    // SENTENCE PARAMETERS LOGIC END
                    
                    
                }
            }
            #endregion
            
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell2' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRowState" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell2"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRowStateCell2Element() 
            {
                // Built once; this Field cell of the state row holds the model-bound plan state
                // label.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2 == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell2" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2 = new MVCViewTableCell() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowState
                    };
                    // The child collection is created first so the Add below has a target.
                    _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The value label reads Model.CurrentPlan while it is built, so this call
                    // depends on the model being set.
                    InitializePlanStateValueElement();
                    // Adds the label held in _lblPlanStateValue to this cell.
                    _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2.ChildElements.Add(_lblPlanStateValue);
                }
            }
            #endregion
            
            #region 'lblPlanStateValue' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell2" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "Community.Tendering.ContractExecutionPlanEdit.lblPlanStateValue"<para/> DataBindingModelPropertyName: "Model.CurrentPlan.Value.PlanState"<para />  </summary>
            public virtual void InitializePlanStateValueElement() 
            {
                // When the label is first built, the screen code "CommonLibrary.Common.PlanState"
                // is added to IncludedScreenCodes only if it is not yet present, so repeated
                // builds add no duplicate. The label's name is that code, a dot and
                // PlanState.Value.ToString(); if that call returns "A", the name is
                // "CommonLibrary.Common.PlanState.A". ValueNode is a lambda, so it reads
                // Model.CurrentPlan.Value.PlanState each time it is invoked, not once at build
                // time.
                if (this._lblPlanStateValue == null) 
                {
                    
                    // LOOKUP CONSTANTS LOGIC BEGIN
                        this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.PlanState");

                    // LOOKUP CONSTANTS LOGIC END
                    // CONTAINER INITIALIZATION FROM REFERENCE LOGIC BEGIN
                    this._lblPlanStateValue = new MVCViewLabel("CommonLibrary.Common.PlanState." + Model.CurrentPlan.Value.PlanState.Value.ToString()) 
                    {
                        Controller = this, 
                        Id = "lblPlanStateValue", 
                        ValueNode = () => Model.CurrentPlan.Value.PlanState, 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2
                    };
                    // Text is set to the PlanState node itself when both CurrentPlan and PlanState
                    // have values, and to null otherwise.
                    _lblPlanStateValue.Text = Model.CurrentPlan.HasValue && Model.CurrentPlan.Value.PlanState.HasValue ? Model.CurrentPlan.Value.PlanState : null;
                    // CONTAINER INITIALIZATION FROM REFERENCE LOGIC END
                    
                    // SENTENCE PARAMETERS LOGIC BEGIN
                    if (_lblPlanStateValue.Text is StringFormatValueWrapper)
                    {
                        // Reached only when the node stored in Text is a StringFormatValueWrapper
                        // at run time; a null Text fails the type check and skips this block.
                        var lblPlanStateValueSentenceParameters = new List<object>();
                        var lblPlanStateValueAsStringFormatValueWrapper = _lblPlanStateValue.Text as StringFormatValueWrapper;
                        foreach (var formatWrapper in lblPlanStateValueAsStringFormatValueWrapper.Values)
                        {
                            // Each format value gives one entry: an empty translatedValue, and the
                            // value, or an empty string when HasValue is false, as
                            // nonTranslatableValue.
                            lblPlanStateValueSentenceParameters.Add(new { translatedValue = string.Empty, nonTranslatableValue = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });   
                        }
                        // The serialized entries are stored under data-sentencevalues on the plan
                        // state label.
                        _lblPlanStateValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblPlanStateValueSentenceParameters);
                    }
                    // SENTENCE PARAMETERS LOGIC END
                    
                    
                    // NODES INITIALIZATION BEGIN
                    if (Model.CurrentPlan.HasValue && Model.CurrentPlan.Value.PlanState != null && Model.CurrentPlan.Value.PlanState.IsEnabled)
                    {
                        // Only a non-null, enabled PlanState of a present CurrentPlan gets an
                        // identifier; in every other case NodeId is left untouched.
                        var identifier = new MVCViewElementNodeIdentifier(Model.CurrentPlan.Value.PlanState);
                        // The identifier's name is set to this element's Id, "lblPlanStateValue".
                        identifier.Name = "lblPlanStateValue";
                        // Storing the identifier on the model node links that node to this label;
                        // it runs only on the label's first build and overwrites any previous
                        // NodeId.
                        Model.CurrentPlan.Value.PlanState.NodeId = identifier; 
                    }
                    // NODES INITIALIZATION END
                    
                }
            }
            #endregion
            
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell3' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRowState" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell3"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRowStateCell3Element() 
            {
                // The Validation cell of the state row is created with no children, matching the
                // row 1 Validation cell.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3 == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell3" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3 = new MVCViewTableCell() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRowState_tdCell3", 
                        CssClass = "Validation", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowState
                    };
                }
            }
            #endregion
            #endregion
            
            #region [Override region for adding additions to generated elements or for elements with "Always create" property]
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRow2' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRow2"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRow2Element() 
            {
                // Row 2 and its three cells are always built when this runs; hiding the row
                // depends only on the IsVisible wrapper.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRow2 == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRow2" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRow2 = new MVCViewTableRow() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRow2", 
                        IsVisible = new DelegateValueWrapper<bool?>(() => 
                        { 
                            // The delegate calls CheckIfAddhocModeIsActive each time the wrapper's
                            // value is read, so the row's visibility follows the current mode
                            // rather than being fixed when the row is built.
                            return CheckIfAddhocModeIsActive(); 
                        }), 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTable
                    };
                    // The cell collection is created only with the row, before any cell is added.
                    _fdsCreatePlanFieldsetTblSectionTableTrRow2.Cells = new MVCViewTableCellCollection();
                    // Cells are built and added in the order Label, Field, Validation, which sets
                    // their order in the collection.
                    InitializeCreatePlanFieldsetSectionTableRow2Cell1Element();
                    _fdsCreatePlanFieldsetTblSectionTableTrRow2.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1);
                    // The Field cell of row 2 is built and added second.
                    InitializeCreatePlanFieldsetSectionTableRow2Cell2Element();
                    _fdsCreatePlanFieldsetTblSectionTableTrRow2.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell2);
                    // The Validation cell is built and added last.
                    InitializeCreatePlanFieldsetSectionTableRow2Cell3Element();
                    _fdsCreatePlanFieldsetTblSectionTableTrRow2.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell3);
                }
            }
            #endregion
            
            #region 'fdsCreatePlanFieldset_tblSectionTable_trRow2_tdCell1' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRow2" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "fdsCreatePlanFieldset_tblSectionTable_trRow2_tdCell1"<para />  </summary>
            public virtual void InitializeCreatePlanFieldsetSectionTableRow2Cell1Element() 
            {
                // Built once; this Label cell of row 2 holds the expected delivery date caption.
                if (this._fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1 == null) 
                {
                    
                    // Element "fdsCreatePlanFieldset_tblSectionTable_trRow2_tdCell1" which will be added to container. <para/>
                    this._fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1 = new MVCViewTableCell() 
                    {
                        Controller = this, 
                        Id = "fdsCreatePlanFieldset_tblSectionTable_trRow2_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow2
                    };
                    // The collection is created before the child label so the Add below has a
                    // target.
                    _fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The label is built after this cell is assigned, so it takes this cell as its
                    // ParentElement.
                    InitializeExpectedDeliveryDateLabelElement();
                    // Adds the label held in the field; an earlier build means that same instance
                    // is added.
                    _fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1.ChildElements.Add(_lblExpectedDeliveryDateLabel);
                }
            }
            #endregion
            
            #region 'lblExpectedDeliveryDateLabel' element
            /// <summary>Method for element initialization. <para/> Parent(String) = <see cref="fdsCreatePlanFieldset_tblSectionTable_trRow2_tdCell1" /><para /> ViewName: "ContractExecutionPlanEdit" <para /> GeneratedName: "Community.Tendering.ContractExecutionPlanEdit.lblExpectedDeliveryDateLabel"<para />  </summary>
            public virtual void InitializeExpectedDeliveryDateLabelElement() 
            {
                // Same lazy pattern as the other caption labels, with the fixed text "Expected
                // Delivery Date".
                if (this._lblExpectedDeliveryDateLabel == null) 
                {
                    
                    // Element "lblExpectedDeliveryDateLabel" which will be added to container. <para/>
                    var lblExpectedDeliveryDateLabelLocalizedTextValue = new StringValueWrapper("Expected Delivery Date");
                    // One wrapper instance backs help text, title and text, and the parent is the
                    // row 2 Label cell assigned just before this call.
                    _lblExpectedDeliveryDateLabel = new MVCViewLabel("Community.Tendering.ContractExecutionPlanEdit.lblExpectedDeliveryDateLabel") 
                    {
                        Controller = this, 
                        Id = "lblExpectedDeliveryDateLabel", 
                        ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow2TdCell1, 
                        HelpText = lblExpectedDeliveryDateLabelLocalizedTextValue, 
                        Title = lblExpectedDeliveryDateLabelLocalizedTextValue, 
                        Text = lblExpectedDeliveryDateLabelLocalizedTextValue
                    };
                    
                    // SENTENCE PARAMETERS LOGIC BEGIN
                    if (_lblExpectedDeliveryDateLabel.Text is StringFormatValueWrapper)
                    {
                        // Reached only when Text is a StringFormatValueWrapper; the list gets one
                        // entry per format value.
                        var lblExpectedDeliveryDateLabelSentenceParameters = new List<object>();
                        var lblExpectedDeliveryDateLabelAsStringFormatValueWrapper = _lblExpectedDeliveryDateLabel.Text as StringFormatValueWrapper;
                        foreach (var formatWrapper in lblExpectedDeliveryDateLabelAsStringFormatValueWrapper.Values)
                        {
                            // An entry with no value stores an empty string as
                            // nonTranslatableValue, and translatedValue is always empty here.
                            lblExpectedDeliveryDateLabelSentenceParameters.Add(new { translatedValue = string.Empty, nonTranslatableValue = formatWrapper.HasValue ? formatWrapper.Value : string.Empty });   
                        }
                        // The serialized list becomes this label's data-sentencevalues attribute,
                        // replacing any earlier value under that key.
                        _lblExpectedDeliveryDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblExpectedDeliveryDateLabelSentenceParameters);
                    }
                    // SENTENCE PARAMETERS LOGIC END
                    
                    
                }
            }
            #endregion
            #endregion
            #endregion
        }
    } 
