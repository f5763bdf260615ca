/*
 * Builds, on demand, the view elements for two rows of the send-message table: a task-type row and
 * a URL row. Each Initialize method creates its element only when the backing field is still null,
 * so a repeated call does nothing. It sets Controller, Id and ParentElement on the new element,
 * then initializes the children and adds them to their collection. A parent's field is always
 * assigned before its child initializers run, because each child reads that field as its
 * ParentElement. The type select takes its value and options from the model's current event
 * subscription and task-type list.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{

    /// <summary>
    /// Controller class representing the logical view EventSubscriptionDetail
    /// </summary>
    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
    {
        // Generated code methods and implementations

        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowElement()
        {
            // The null guard makes the method idempotent, so a second call neither rebuilds the
            // row nor appends its three cells again.
            if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow == null)
            {
                // The row must be stored in the field before the cell initializers below run,
                // because each cell takes this field as its ParentElement; if it were assigned
                // later, the cells would get a null parent.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow = new MVCViewTableRow()
                {
                   Controller = this,
                   Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow",
                   ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable
                };
            
                // The collection is created here and filled in order, so the rendered cells come
                // out as label, field, then validation.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells = new MVCViewTableCellCollection();
                
                // Initialize first and add second: the Add reads the field that the initializer
                // has just set, and reversing the two would add null on the first call.
                InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeLabelCellElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell);
                
                InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeCellElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell);
                
                InitializeMessageCreateTaskP2GenSendMessageTableTypeRowValidationElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow.Cells.Add(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation);
                
            }
        }
        
        
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeLabelCellElement()
        {
            // If the label cell already exists, its child span is not created or added again.
            if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdTypeLabelCell",
                   CssClass = "Label",
                   ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow
                };
            
                // The label cell's only child is the "Type" span created by
                // InitializeTypeGenElement.
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeTypeGenElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell.ChildElements.Add(_spnTypeGen);
                
            }
        }
        
        
        public virtual void InitializeTypeGenElement()
        {
            if(_spnTypeGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Type" string.
                var textValue = new StringValueWrapper("Type");
                
                _spnTypeGen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionDetail.spnTypeGen")
                {
                    Controller = this,
                    Id = "spnTypeGen",
                    ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };
                // Sentence values are attached only when the text is a StringFormatValueWrapper;
                // for any other wrapper type no data-sentencevalues attribute is written.
                if(_spnTypeGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var stringFormatValueWrapper = _spnTypeGen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty String and a Path taken
                        // from the value, or an empty Path when the value has none. For example,
                        // two values where only the first has a value give two entries, and the
                        // second has Path "".
                        sentenceValues.Add(new { 
                            String = String.Empty, 
                            Path = value.HasValue ? value.Value : String.Empty 
                        });
                    }
                    // The list is serialized into an HTML attribute so that it travels with the
                    // span in the rendered markup.
                    _spnTypeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }        
        
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowTypeCellElement()
        {
            // Same lazy pattern as the label cell, but with CssClass "Field" and the type select
            // as its single child.
            if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdTypeCell",
                   CssClass = "Field",
                   ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow
                };
            
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeTypeP2GenElement();
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell.ChildElements.Add(_selTypeP2Gen);
                
            }
        }
        
        
        public virtual void InitializeTypeP2GenElement()
        {
            if(_selTypeP2Gen == null)
            {
                //empty StringValueWrapper for elements that require an empty value
                var textValue = new StringValueWrapper("");
                
                 // The select is created disabled, so it shows the task type but the user cannot
                 // change it here; its Name matches the identifier given to the model node below.
                 _selTypeP2Gen = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionDetail.selTypeP2Gen")
                {
                    Controller = this,
                    Id = "selTypeP2Gen",
                    Name = "selTypeP2Gen",
                    ValueNode = () => Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType,
                    IsEnabled = false,
                   ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell,
                   HelpText = textValue,
                   Title = textValue,
                   LoadMSDropdownScript=false
                };
                _selTypeP2Gen.DropDownOrientation =  MVCViewEnumDropDownOrientation.Left;
                // One option is produced for each entry in Model.TaskTypes. Its resource key and
                // Text come from the enum name, and its Value comes from the enum's integer, so a
                // member whose integer is 3 posts "3". An option is marked Selected only when the
                // current TaskType has a value equal to that item; a TaskType with no value leaves
                // every option unselected.
                _selTypeP2Gen.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<UserTaskTypeValueNode, UserTaskTypeDataContract?>(Model.TaskTypes, 
                    (itemType) => new MVCViewOption("CommonBusiness.Events.UserTaskType." + itemType.Value.ToString())
                      {
                          Text = new StringValueWrapper(itemType.Value.ToString()),
                          Value = new StringValueWrapper(((int)itemType.Value).ToString()),
                          Selected = Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.HasValue ? Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.Value.Equals(itemType.Value) : false
                      });
                //load module library for generation
                IncludedScreenCodes.AddIfNew("CommonBusiness.Events.UserTaskType");
                // The conditions are checked left to right, so each .Value is read only after
                // HasValue or the null test before it has passed; a disabled TaskType node gets no
                // identifier.
                if(Model.CurrentEventSub.HasValue && Model.CurrentEventSub.Value.TaskTemplate.HasValue && Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType != null && Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.IsEnabled)
                {
                    // The node identifier is built from the TaskType node and named
                    // "selTypeP2Gen", the same as the select's Name, and it is stored back on the
                    // node as its NodeId.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType);
                    nodeIdentifier.Name = "selTypeP2Gen";                    
                    Model.CurrentEventSub.Value.TaskTemplate.Value.TaskType.NodeId = nodeIdentifier;
                }
            }
        }
        
        
        public virtual void InitializeMessageCreateTaskP2GenSendMessageTableTypeRowValidationElement()
        {
            // The validation cell has no children and no ChildElements collection is created for
            // it, unlike the label and field cells.
            if(_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation == null)
            {
                _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "fdsMessageCreateTaskP2Gen_tblSendMessageTable_trTypeRow_tdValidation",
                   CssClass = "Validation",
                   ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow
                };
            }
        }
        
        
        
        /// <summary>
        /// The URL row has the same parent table as the type row and follows the same build order:
        /// the field is assigned first, then the label, field and validation cells are added.
        /// </summary>
        public virtual void InitializeUrlRowElement()
        {
            if(_trUrlRow == null)
            {
                _trUrlRow = new MVCViewTableRow()
                {
                   Controller = this,
                   Id = "trUrlRow",
                   ParentElement = _fdsMessageCreateTaskP2GenTblSendMessageTable
                };
            
                // Cells are added in label, field, validation order, so this row's columns line up
                // with those of the type row.
                _trUrlRow.Cells = new MVCViewTableCellCollection();
                
                InitializeUrlRowUrlLabelCellElement();
                _trUrlRow.Cells.Add(_trUrlRowTdUrlLabelCell);
                
                InitializeUrlRowUrlCellElement();
                _trUrlRow.Cells.Add(_trUrlRowTdUrlCell);
                
                InitializeUrlRowValidationElement();
                _trUrlRow.Cells.Add(_trUrlRowTdValidation);
                
            }
        }
        
        
        public virtual void InitializeUrlRowUrlLabelCellElement()
        {
            // The label cell is stored before InitializeUrlGenElement runs, because the span uses
            // _trUrlRowTdUrlLabelCell as its ParentElement.
            if(_trUrlRowTdUrlLabelCell == null)
            {
                _trUrlRowTdUrlLabelCell = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "trUrlRow_tdUrlLabelCell",
                   CssClass = "Label",
                   ParentElement = _trUrlRow
                };
            
                _trUrlRowTdUrlLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeUrlGenElement();
                _trUrlRowTdUrlLabelCell.ChildElements.Add(_spnUrlGen);
                
            }
        }
        
        
        public virtual void InitializeUrlGenElement()
        {
            if(_spnUrlGen == null)
            {
                // As with the type label, one "Url" wrapper serves as HelpText, Title and Text.
                var textValue = new StringValueWrapper("Url");
                
                _spnUrlGen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionDetail.spnUrlGen")
                {
                    Controller = this,
                    Id = "spnUrlGen",
                    ParentElement = _trUrlRowTdUrlLabelCell,
                    HelpText = textValue,
                    Title = textValue,
                    Text = textValue
                };
                // This repeats the sentence-value handling of the type span: the attribute is set
                // only for a StringFormatValueWrapper, with one entry per format value.
                if(_spnUrlGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<Object>();
                    var stringFormatValueWrapper = _spnUrlGen.Text as StringFormatValueWrapper;
                    foreach(var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { 
                            String = String.Empty, 
                            Path = value.HasValue ? value.Value : String.Empty 
                        });
                    }
                    _spnUrlGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }        
        
        public virtual void InitializeUrlRowUrlCellElement()
        {
            // A field cell with CssClass "Field" whose single child is _txtUrl1Gen.
            if(_trUrlRowTdUrlCell == null)
            {
                _trUrlRowTdUrlCell = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "trUrlRow_tdUrlCell",
                   CssClass = "Field",
                   ParentElement = _trUrlRow
                };
            
                _trUrlRowTdUrlCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The Add that follows depends on this call having assigned _txtUrl1Gen; if it has
                // not, the cell's child list receives null.
                InitializeUrl1GenElement();
                _trUrlRowTdUrlCell.ChildElements.Add(_txtUrl1Gen);
                
            }
        }
        
        
        
    }
}
