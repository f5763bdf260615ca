/*
 * Builds part of the view element tree for an event subscription detail screen, on demand: a
 * read-only URL text box, a priority row holding a label, a read-only priority drop-down and a
 * validation cell, a form row with one empty cell, and a button row. Each initializer creates its
 * element only while the backing field is null, so calling it again keeps the existing element and
 * attaches no duplicate children. Container initializers assign their own field before calling
 * their child initializers, because each child reads that field as its ParentElement. The URL box
 * and the priority select bind to the current subscription's task template, and when that model
 * node is present and enabled they stamp it with an identifier named after the control.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Common.Contracts.FilterData;
    using Fenlalio.CommonLibrary.Common.Contracts.Primitives.Enums;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.GridData.Filtering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.FileManager.Contracts;
    using Fenlalio.ReferenceData.MvcLib;
    using Fenlalio.ReferenceData.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Services.Contracts;

    /// <summary>
    /// Class that represents base controller with generated methods and elements for the common base controller
    /// </summary>
    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
    {    
	    #region PrimitiveElements
/// <summary>
/// Creates the disabled URL text box and places it under the URL cell field. That field must
/// already be set, or the box gets a null parent.
/// </summary>
public virtual void InitializeUrl1GenElement()
        {			
            // MVCViewTextBoxBase(#1) ########## BEGIN_BLOCKCONTENT ##########
            
            if (this._txtUrl1Gen == null)
            {                
                // One empty wrapper object serves as both the help text and the title.
                var tmpValueWrapper9 = new StringValueWrapper(string.Empty);                
                // This is only an alias of the current instance, so the assignment through it
                // below sets this instance's own field.
                EventSubscriptionDetailControllerGenerated tmpControllerGenerated11 = this;
                MVCViewTextBox tmpTextBox2 = new MVCViewTextBox("CommonBusiness.Events.EventSubscriptionDetail.txtUrl1Gen");
                tmpTextBox2.Controller = this;
                tmpTextBox2.Id = "txtUrl1Gen";
                tmpTextBox2.Name = "txtUrl1Gen";
                // ValueNode is a delegate, so it reads the model's URL node again each time it is
                // called. Value, set below, is read once at this point.
                tmpTextBox2.ValueNode = () => this.Model.CurrentEventSub.Value.TaskTemplate.Value.Url;
                tmpTextBox2.IsEnabled = false;
                tmpTextBox2.ParentElement = this._trUrlRowTdUrlCell;
                tmpTextBox2.HelpText = tmpValueWrapper9;
                tmpTextBox2.Title = tmpValueWrapper9;
                // This reads the URL through CurrentEventSub.Value and TaskTemplate.Value before
                // the HasValue checks below, so both must already hold values when this runs.
                tmpTextBox2.Value = this.Model.CurrentEventSub.Value.TaskTemplate.Value.Url;
                // Caps the input length at 1000 characters.
                tmpTextBox2.MaxLength = 1000;                
                tmpControllerGenerated11._txtUrl1Gen = tmpTextBox2;
                // The node is tagged only if the subscription and its template both have values,
                // the URL node is not null, and the node is enabled. In any other case the node
                // keeps whatever NodeId it had.
                if (this.Model.CurrentEventSub.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.Value.Url != null && this.Model.CurrentEventSub.Value.TaskTemplate.Value.Url.IsEnabled)
                {                 
				    // The identifier wraps the URL node and carries the control's name
				    // "txtUrl1Gen", which links the model node back to this text box.
				    var tmpIdentifier221 = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.TaskTemplate.Value.Url);
                    tmpIdentifier221.Name = "txtUrl1Gen";
                                        
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.Url.NodeId = tmpIdentifier221;
                }
            }
            // MVCViewTextBoxBase(#1) ##########  END_BLOCKCONTENT  ##########
        }
		
		/// <summary>
		/// Creates the empty validation cell with the "Validation" CSS class. Its parent is the URL
		/// row field as it stands now, so that row should be initialized first.
		/// </summary>
		public virtual void InitializeUrlRowValidationElement()
		{
			// MVCViewTableCell(#2) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._trUrlRowTdValidation == null) {
                this._trUrlRowTdValidation = new MVCViewTableCell() 
	                {
		                                Controller = this
		                , 		Id = "trUrlRow_tdValidation"
		                , 		CssClass = "Validation"
		                , 		ParentElement = this._trUrlRow		                
	                };
            };
			// MVCViewTableCell(#2) ##########  END_BLOCKCONTENT  ##########
		}

		/// <summary>
		/// The row field is assigned before the cell initializers run, because each of them reads
		/// _trPriorityRow as its parent. Swapping that order would leave the cells with a null
		/// parent.
		/// </summary>
		public virtual void InitializePriorityRowElement()
		{
			// MVCViewTableRow(#3) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._trPriorityRow == null) {
                this._trPriorityRow = new MVCViewTableRow() 
	                {
		                                Controller = this
		                , 		Id = "trPriorityRow"
		                , 		ParentElement = this._fdsMessageCreateTaskP2GenTblSendMessageTable
		                , 		Cells = new MVCViewTableCellCollection()
		                
		            };
                
				// Cells are added in order: label, then field, then validation. The render order
				// follows this sequence.
				this.InitializePriorityRowPriorityLabelCellElement();
				
				this._trPriorityRow.Cells.Add(this._trPriorityRowTdPriorityLabelCell);
				
				this.InitializePriorityRowPriorityCellElement();
				
				this._trPriorityRow.Cells.Add(this._trPriorityRowTdPriorityCell);
				
				this.InitializePriorityRowValidationElement();
				
				this._trPriorityRow.Cells.Add(this._trPriorityRowTdValidation);
				
            }            
			// MVCViewTableRow(#3) ##########  END_BLOCKCONTENT  ##########
		}
		
		/// <summary>
		/// Creates the label cell and assigns it to its field before building the span inside it,
		/// so the span's ParentElement points at this cell.
		/// </summary>
		public virtual void InitializePriorityRowPriorityLabelCellElement()
		{
			// MVCViewTableCell(#4) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._trPriorityRowTdPriorityLabelCell == null) {
                this._trPriorityRowTdPriorityLabelCell = new MVCViewTableCell() 
	                {
		                                Controller = this
		                , 		Id = "trPriorityRow_tdPriorityLabelCell"
		                , 		CssClass = "Label"
		                , 		ParentElement = this._trPriorityRow
		                , 		ChildElements = new MVCViewElementCollection<MVCViewElement>()		                
	                };
                
				this.InitializePriority1GenElement();
				
				this._trPriorityRowTdPriorityLabelCell.ChildElements.Add(this._spnPriority1Gen);
				
            }
			// MVCViewTableCell(#4) ##########  END_BLOCKCONTENT  ##########
		}
		
		/// <summary>
		/// Creates the "Priority" caption span. The same wrapper object supplies its help text,
		/// title and text.
		/// </summary>
		public virtual void InitializePriority1GenElement()
		{
			// MVCViewSpan(#5) ########## BEGIN_BLOCKCONTENT ##########
			
			if (this._spnPriority1Gen == null)
            {				
                var tmpValueWrapper33 = new StringValueWrapper("Priority");                
                this._spnPriority1Gen = new MVCViewSpan("CommonBusiness.Events.EventSubscriptionDetail.spnPriority1Gen") 
	                {
		                 		Controller = this
				        ,      		Id = "spnPriority1Gen"
				        ,      		ParentElement = this._trPriorityRowTdPriorityLabelCell
				        ,	    HelpText = tmpValueWrapper33
				        ,	     	     	Title = tmpValueWrapper33
				        ,	     	     	Text = tmpValueWrapper33
		            };
				/*########## Sentence values for StringFormatValueWrapper temp value (Text)  ##########*/
                if (this._spnPriority1Gen.Text is StringFormatValueWrapper)
                {
                    // This runs only when the span's Text is a StringFormatValueWrapper. Each
                    // format value becomes an entry with an empty ResourceCode, and a value
                    // without HasValue is replaced by an empty string.
                    var tmpTextValues16 = new List<object>();
                    var tmpStringFormatTextElement16 = ((StringFormatValueWrapper)this._spnPriority1Gen.Text);
                    foreach (var tmpWrapper in tmpStringFormatTextElement16.Values)
                    {
                        tmpTextValues16.Add(new { ResourceCode = string.Empty, Value = tmpWrapper.HasValue ? tmpWrapper.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper into the data-sentencevalues HTML
                    // attribute of the span.
                    this._spnPriority1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(tmpTextValues16);
                }
            }
            // MVCViewSpan(#5) ##########  END_BLOCKCONTENT  ##########
		}

		/// <summary>
		/// Creates the field cell with the "Field" CSS class and assigns it first, so the priority
		/// select created next takes this cell as its parent.
		/// </summary>
		public virtual void InitializePriorityRowPriorityCellElement()
		{
			// MVCViewTableCell(#6) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._trPriorityRowTdPriorityCell == null) {
                this._trPriorityRowTdPriorityCell = new MVCViewTableCell() 
	                {
		                                Controller = this
		                , 		Id = "trPriorityRow_tdPriorityCell"
		                , 		CssClass = "Field"
		                , 		ParentElement = this._trPriorityRow
		                , 		ChildElements = new MVCViewElementCollection<MVCViewElement>()		                
	                };
                
				this.InitializePriorityP2GenElement();
				
				this._trPriorityRowTdPriorityCell.ChildElements.Add(this._selPriorityP2Gen);
				
            }
			// MVCViewTableCell(#6) ##########  END_BLOCKCONTENT  ##########
		}
		
		/// <summary>
		/// Creates the disabled priority drop-down. Its options come from Model.TaskPriorities, not
		/// from the bound value.
		/// </summary>
		public virtual void InitializePriorityP2GenElement()
		{
			// MVCViewSelect(#7) ########## BEGIN_BLOCKCONTENT ##########
			
			if (this._selPriorityP2Gen == null)
            {				
                // The empty wrapper is shared between the help text and the title.
                var tmpValueWrapper49 = new StringValueWrapper("");                
                EventSubscriptionDetailControllerGenerated tmpControllerGenerated51 = this;
                MVCViewSelect tmpSelect4 = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionDetail.selPriorityP2Gen");
                tmpSelect4.Controller = this;
                tmpSelect4.Id = "selPriorityP2Gen";
                tmpSelect4.Name = "selPriorityP2Gen";
                // This delegate reads the template's Priority node on each call, the same way the
                // URL box's ValueNode does.
                tmpSelect4.ValueNode = () => this.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority;
                tmpSelect4.IsEnabled = false;
                tmpSelect4.ParentElement = this._trPriorityRowTdPriorityCell;
                tmpSelect4.HelpText = tmpValueWrapper49;
                tmpSelect4.Title = tmpValueWrapper49;
                tmpSelect4.LoadMSDropdownScript = false;
                tmpSelect4.DropDownOrientation = MVCViewEnumDropDownOrientation.Top;
                // The creator builds one option per entry in TaskPriorities. The resource code is
                // the prefix plus the value's ToString, the text is that same string, and the
                // submitted value is the enum's integer. For example, an entry whose value
                // converts to 2 gets the value "2". It is selected only when the current priority
                // has a value equal to that entry, and with no current priority no option is
                // selected.
                tmpSelect4.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TaskPriorityValueNode, TaskPriorityDataContract?>(this.Model.TaskPriorities,
new MVCViewOptionCreator<TaskPriorityValueNode>
(
    (itemPriority) => 
					new MVCViewOption("CommonBusiness.Events.TaskPriority." + itemPriority.Value.ToString()) 
					{
					    Text = new StringValueWrapper(itemPriority.Value.ToString()), 
					    Value = new StringValueWrapper(((int)itemPriority.Value.Value).ToString()), 
                        Selected = this.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority.HasValue ? this.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority.Value.Equals(itemPriority.Value) : false
					}
));                
                tmpControllerGenerated51._selPriorityP2Gen = tmpSelect4;
                
                // Records the same resource prefix that the option codes above are built from.
                this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.TaskPriority");
                // The guard matches the one used for the URL box: the subscription and template
                // must have values, and the Priority node must be non-null and enabled.
                if (this.Model.CurrentEventSub.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.HasValue && this.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority != null && this.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority.IsEnabled)
                {                 
				    // Stamps the Priority node with an identifier named "selPriorityP2Gen",
				    // linking it back to this select.
				    var tmpIdentifier222 = new MVCViewElementNodeIdentifier(this.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority);
                    tmpIdentifier222.Name = "selPriorityP2Gen";
                                        
                    this.Model.CurrentEventSub.Value.TaskTemplate.Value.Priority.NodeId = tmpIdentifier222;
                }
            }
            // MVCViewSelect(#7) ##########  END_BLOCKCONTENT  ##########
		}
		
		/// <summary>
		/// Creates the empty validation cell for the priority row. It is called from the row
		/// initializer after the row field is set, so its parent is already there.
		/// </summary>
		public virtual void InitializePriorityRowValidationElement()
		{
			// MVCViewTableCell(#8) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._trPriorityRowTdValidation == null) {
                this._trPriorityRowTdValidation = new MVCViewTableCell() 
	                {
		                                Controller = this
		                , 		Id = "trPriorityRow_tdValidation"
		                , 		CssClass = "Validation"
		                , 		ParentElement = this._trPriorityRow		                
	                };
            };
			// MVCViewTableCell(#8) ##########  END_BLOCKCONTENT  ##########
		}
		
		#endregion PrimitiveElements
		
		#region StructuresElements

		/// <summary>
		/// Builds the fifth form row under the form table field, with a single cell. The row field
		/// is assigned before the cell is created, so the cell can point back to it as its parent.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow5Element()
		{
			// MVCViewTableRow(#9) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 == null) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = new MVCViewTableRow() 
	                {
		                                Controller = this
		                , 		Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5"
		                , 		ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm
		                , 		Cells = new MVCViewTableCellCollection()
		                
		            };
                
				this.InitializeMainFormContainerRow2Cell1FormRow5Cell1Element();
				
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1);
				
            }            
			// MVCViewTableRow(#9) ##########  END_BLOCKCONTENT  ##########
		}

		/// <summary>
		/// The cell has no CSS class and no child collection. It holds only its id and its parent
		/// row.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow5Cell1Element()
		{
			// MVCViewTableCell(#10) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 == null) {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = new MVCViewTableCell() 
	                {
		                                Controller = this
		                , 		Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5_tdCell1"
		                , 		ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5		                
	                };
            };
			// MVCViewTableCell(#10) ##########  END_BLOCKCONTENT  ##########
		}

		/// <summary>
		/// Builds the button row under the container table. The row is assigned first so that the
		/// button cell initializer can use it as the parent. The button cell is then added as the
		/// row's only cell.
		/// </summary>
		public virtual void InitializeButtonRowElement()
		{
			// MVCViewTableRow(#11) ########## BEGIN_BLOCKCONTENT ##########			
			if (this._trButtonRow == null) {
                this._trButtonRow = new MVCViewTableRow() 
	                {
		                                Controller = this
		                , 		Id = "trButtonRow"
		                , 		ParentElement = this._frmMainFormTblContainer
		                , 		Cells = new MVCViewTableCellCollection()
		                
		            };
                
				this.InitializeButtonRowButtonCellElement();
				
				this._trButtonRow.Cells.Add(this._trButtonRowTdButtonCell);
				
            }            
			// MVCViewTableRow(#11) ##########  END_BLOCKCONTENT  ##########
		}


		#endregion StructuresElements
		#region GenerationCodeInformation
		
		#endregion GenerationCodeInformation	
    }
}
