/*
 * Builds, on demand, the view elements for part of an event subscription edit screen: a text area
 * bound to the task template's Description, the validation cell of the description row, and a
 * "Related To" table row whose three cells hold a label span, a select bound to TaskRelatedTo, and
 * an empty validation cell. Each Initialize method creates its element only while the backing
 * field is null, so repeat calls keep the first instance. Row and cell methods assign their own
 * field before calling the child initializers, then add what those children produced to their
 * Cells or ChildElements collections. Children read their parent's field when setting
 * ParentElement, so a parent has to be built before its children. When the model node is present
 * and enabled, the text area and select also stamp an identifier onto that node.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Mappers;
using Fenlalio.CommonLibrary.Request;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc.Aspects;
using Fenlalio.Translator.Mvc.Screens;
using Fenlalio.CommonLibrary.Mvc.AppObjects;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Screens;

using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {

        /// <summary>
        /// Builds the Description text area for the task template, unless one already exists.
        /// ValueNode is a lambda, so the bound node is looked up again each time it is read. Value
        /// is read only once, here, and keeps that value.
        /// </summary>
        public virtual void InitializeDescription3GenElement()
        {
            // This null check is what makes the method safe to call again: a second call returns
            // at once and keeps the element built the first time.
            if (this._txaDescription3Gen == null)
            {
            	// Title and help text start as empty wrappers. Only the label set below gives the
            	// field a visible caption.
            	var __titleWrapper = new StringValueWrapper("");
                var __helpTextWrapper = new StringValueWrapper("");
                // ParentElement takes whatever the description cell field holds right now. If this
                // runs before that cell is built, the text area gets a null parent. MaxLength caps
                // the text at 300 characters.
                this._txaDescription3Gen = new MVCViewTextArea("CommonBusiness.Events.EventSubscriptionEdit.txaDescription3Gen")
                                                                    {
                                                                        Controller = this, 
                                                                        Id = "txaDescription3Gen", 
                                                                        Name = "txaDescription3Gen", 
                                                                        ValueNode = () => @Model.CurrentEventSub.Value.TaskTemplate.Value.Description, 
                                                        				ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell, 
                                                                        HelpText = __helpTextWrapper, 
                                                                        Title = __titleWrapper, 
                                                                        Value = @Model.CurrentEventSub.Value.TaskTemplate.Value.Description, 
                                                                        MaxLength = 300,
                                                                        
                                                                    };
                // The label is read from its field at this moment. It must already be initialized,
                // or the association is null.
                this._txaDescription3Gen.AssociatedLabel = this._lblDescription2Gen;
               
                // Each && check stops the chain at the first missing piece: no subscription, no
                // template, a null Description node or a disabled node. Because of this, the later
                // .Value reads never run on an absent value, and no identifier is attached in
                // those cases.
                if (this.@Model.CurrentEventSub.HasValue  && this.@Model.CurrentEventSub.Value.TaskTemplate.HasValue  && this.@Model.CurrentEventSub.Value.TaskTemplate.Value.Description != null && this.@Model.CurrentEventSub.Value.TaskTemplate.Value.Description.IsEnabled) 
                {
                    // The identifier links the model node back to this element. Its Name matches
                    // the element's Name so the two agree.
                    var __identifier = new MVCViewElementNodeIdentifier(@Model.CurrentEventSub.Value.TaskTemplate.Value.Description);
                    __identifier.Name = "txaDescription3Gen";
                    __identifier.Label = new StringValueWrapper("Description");
                    // The sentence code is the one of the Description label, not of the text area
                    // itself. The node therefore carries the label's caption code.
                    __identifier.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblDescription2Gen");
                    
                    this.@Model.CurrentEventSub.Value.TaskTemplate.Value.Description.NodeId =  __identifier;
                }

            }
        }

        /// <summary>
        /// Creates the validation cell of the description row, styled with the "Validation" class.
        /// It gets no child elements here.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableDescriptionRowValidationElement()
        {
            if (this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation == null)
            {
                {
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trDescriptionRow_tdValidation",
                        CssClass = "Validation",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow,
					                  };
                }
                
            }
        }

        /// <summary>
        /// Builds the "Related To" row once. The row field is assigned before the cell initializers
        /// run, because each cell reads it as its ParentElement.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowElement()
        {
            if (this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow == null)
            {
                {
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTable,
					                  };
                    // A fresh, empty cell collection is made for the new row, so cells are only
                    // ever added to this instance.
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells = new MVCViewTableCellCollection();
                    // Cells are added in a fixed order: label, then field, then validation. That
                    // order is the order they hold in Cells. If a cell field was already set by an
                    // earlier call, its initializer skips and the existing cell is added.
                    this.InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToLabelCellElement();
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell);
                    this.InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToCellElement();
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell);
                    this.InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowValidationElement();
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow.Cells.Add(this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation);
                }
                
            }
        }

        /// <summary>
        /// Creates the label cell of the "Related To" row, with class "Label", and puts the caption
        /// span inside it.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToLabelCellElement()
        {
            if (this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell == null)
            {
                {
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow_tdRelatedToLabelCell",
                        CssClass = "Label",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow,
					                  };
                    // The child collection must exist before the span is added to it below.
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeRelatedToGenElement();
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell.ChildElements.Add(this._spnRelatedToGen);
                }
                
            }
        }

        /// <summary>
        /// Builds the caption span. One wrapper is shared by help text, title and text, so all
        /// three show "Related To".
        /// </summary>
        public virtual void InitializeRelatedToGenElement()
        {
            if (this._spnRelatedToGen == null)
            {
            	var __sentenceValueWrapper = new StringValueWrapper("Related To");
            	
                // ParentElement reads the label cell field, which the label cell method assigns
                // before calling this one.
                this._spnRelatedToGen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionEdit.spnRelatedToGen")
                                                                    {
                                                                        Controller = this, 
                                                                        Id = "spnRelatedToGen", 
                                                        				ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell, 
                                                                        HelpText = __sentenceValueWrapper, 
                                                                        Title = __sentenceValueWrapper, 
                                                                        Text = __sentenceValueWrapper, 
                                                                        
                                                                    };
                 
                // This block runs only when Text is a StringFormatValueWrapper. It exports each
                // format value to the page as a data attribute.
                if (this._spnRelatedToGen.Text is StringFormatValueWrapper)
                {
                    List<Object> __formatValues = new List<Object>();
                    StringFormatValueWrapper __multipleTypesFormat = this._spnRelatedToGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> __valueItem in __multipleTypesFormat.Values)
                    {
                        // Each value becomes an object with an empty type and its string, or an
                        // empty string when it has no value. For example, values "A" and a missing
                        // one give {type:"",value:"A"} and {type:"",value:""}.
                        __formatValues.Add(new { type = String.Empty, value = __valueItem.HasValue ? __valueItem.Value : String.Empty });
                    }

                    // The list is serialized to JSON for an HTML attribute by JsonHelper and
                    // stored under data-sentencevalues.
                    this._spnRelatedToGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__formatValues);
                }
                
            }
        }

        /// <summary>
        /// Creates the field cell of the row, with class "Field", and puts the select inside it.
        /// The cell field is set first so the select can use it as parent.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowRelatedToCellElement()
        {
            if (this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell == null)
            {
                {
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow_tdRelatedToCell",
                        CssClass = "Field",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow,
					                  };
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    this.InitializeRelatedToElement();
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell.ChildElements.Add(this._selRelatedTo);
                }
                
            }
        }

        /// <summary>
        /// Builds the select bound to TaskRelatedTo, unless one already exists. As with the text
        /// area, title and help text are empty wrappers.
        /// </summary>
        public virtual void InitializeRelatedToElement()
        {
            if (this._selRelatedTo == null)
            {
            	var __titleWrapper = new StringValueWrapper("");
                var __helpTextWrapper = new StringValueWrapper("");
                
                // ItemCreator makes one option per entry in Model.TaskRelations. Each option's
                // sentence code is "CommonBusiness.Events.TaskRelatedTo." plus the entry's value,
                // and its text is the value's ToString(). The option value is the enum's integer
                // as a string, so a member whose number is 2 posts "2". An option is marked
                // selected only when the current TaskRelatedTo has a value equal to that entry.
                this._selRelatedTo = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionEdit.selRelatedTo")
                                                                    {
                                                                        Controller = this, 
                                                                        Id = "selRelatedTo", 
                                                                        Name = "selRelatedTo", 
                                                                        ValueNode = () => @Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo, 
                                                        				ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell, 
                                                                        HelpText = __helpTextWrapper, 
                                                                        Title = __titleWrapper, 
                                                                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TaskRelatedToValueNode,TaskRelatedToDataContract?>(base.Model.TaskRelations, itemRelatedTo => new MVCViewOption("CommonBusiness.Events.TaskRelatedTo." +itemRelatedTo.Value)
                                                                                                                                                                { 
                                                                                                                                                                      Text = new StringValueWrapper(itemRelatedTo.Value.ToString()),
                                                                                                                                                                      Value = new StringValueWrapper(((int)itemRelatedTo.Value.Value).ToString()),
                                                                                                                                                                      Selected = (@Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.HasValue && @Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.Value.Equals(itemRelatedTo.Value)),
                                                                                                                                                                }),LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.BottomRight, 
                                                                   
                                                                   								
                                                                    };
				
				// Records the TaskRelatedTo screen code in IncludedScreenCodes through AddIfNew.
				// This is the same prefix used above for each option's sentence code.
				this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.TaskRelatedTo");

                // Uses the same short-circuit guard as the Description field, so no .Value is read
                // on an absent subscription or template. The identifier is attached only to a
                // present, enabled node.
                if (this.@Model.CurrentEventSub.HasValue  && this.@Model.CurrentEventSub.Value.TaskTemplate.HasValue  && this.@Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo != null && this.@Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.IsEnabled) 
                {
                    // This identifier gets only a Name. Unlike the Description one, it has no
                    // Label or SentenceCode.
                    var __identifier = new MVCViewElementNodeIdentifier(@Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo);
                    __identifier.Name = "selRelatedTo";
                    
                    this.@Model.CurrentEventSub.Value.TaskTemplate.Value.TaskRelatedTo.NodeId =  __identifier;
                }

            }
        }

        /// <summary>
        /// Creates the empty validation cell that ends the "Related To" row, with class
        /// "Validation". The row method adds it last.
        /// </summary>
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableRelatedToRowValidationElement()
        {
            if (this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation == null)
            {
                {
                    this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trRelatedToRow_tdValidation",
                        CssClass = "Validation",
                        ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow,
					                  };
                }
                
            }
        }
    }
}
