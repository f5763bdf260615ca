/*
 * Builds, lazily and once each, the view elements for rows 12 and 13 of the user information table
 * on the user display screen. Each row has a label cell, a field cell holding a text box bound to
 * the displayed user's DisplayName or EmployeeNumber, and an empty validation cell. Every
 * Initialize method returns at once if its backing field is already set, so repeated calls are
 * harmless. A cell initializer builds its child element first and then adds it. Text boxes read
 * Model.UserToDisplay.Value while they are built, so the model must hold the user before these
 * methods run.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller class for UserDisplay
	/// </summary>
	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
	{
		#region generated code
		
		/// <summary>
		/// Initializes the DisplayNameLabelTableCellElement
		/// </summary>
		 public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Cell1Element()
		 {
			// The null check makes this cell initializer idempotent. ParentElement takes whatever
			// the row-12 field holds at this moment, so the row should be created before its
			// cells.
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell1 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow12_tdCell1",
					CssClass = $"Label",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12,
				};
				// The child collection is created before the label is built and added, so the
				// label has somewhere to go.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label must exist before the Add below; otherwise a null field would be added
				// as the cell's child.
				InitializeDisplayNameLabelElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell1.ChildElements.Add(_lblDisplayNameLabel);
			}
		 }
		 
		

		/// <summary>
		/// Initializes the DisplayNameLabelElement
		/// </summary>
		 public virtual void InitializeDisplayNameLabelElement()
		 {
		 	// The label is built only once; later calls keep the existing instance and its
		 	// attributes.
		 	if (this._lblDisplayNameLabel == null)
		 	{
		 		// The screen code is recorded on the controller before the label that uses its
		 		// sentence code is created. The EmployeeNumber label passes the same code.
		 		this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
		 		// The sentence code passed here is the same one that InitializeDisplayNameElement
		 		// puts on the text box and on the model node's identifier, so label and field
		 		// share one sentence key.
		 		this._lblDisplayNameLabel = new MVCViewLabel("Community.Users.UserDisplay.txtDisplayName")
				{
					Controller = this,
					Id = $"lblDisplayNameLabel",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell1,
					 AssociatedElementId = "txtDisplayName", 
				};
				
				// The label text is fixed English text. AssociatedElementId above ties this label
				// to the txtDisplayName text box by id.
				this._lblDisplayNameLabel.Text = new StringValueWrapper("Display Name");
				
				
			 	// This runs only when the label text is a format wrapper. The branch then emits
			 	// one JSON entry per format value, so client script can fill the placeholders.
			 	if(this._lblDisplayNameLabel.Text is StringFormatValueWrapper)
			    {
			        List<object> list = new List<object>();
			        var missingWrapper = this._lblDisplayNameLabel.Text as StringFormatValueWrapper;
			        foreach (var wr in missingWrapper.Values)
			        {
			            // Each entry has an empty value and the wrapped sentence code, or an empty
			            // string when that value is absent. For example, format values "A" and
			            // (none) become [{value:"",sentenceCode:"A"},{value:"",sentenceCode:""}].
			            list.Add(new {value = "", sentenceCode = wr.HasValue ? wr.Value : ""});
			        }
			 		// JsonHelper.SerializeToHtmlAttribute turns the list into a string that can
			 		// sit inside an HTML attribute value on the label.
			 		this._lblDisplayNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			    }
				
			}
		 }

		/// <summary>
		/// Initializes the DisplayNameTableCellElement
		/// </summary>
		 public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Cell2Element()
		 {
			// This builds the middle ("Field") cell of row 12. It shares the same parent row field
			// as the label and validation cells.
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell2 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow12_tdCell2",
					CssClass = $"Field",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12,
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text box is created here and then placed in this cell. Its AssociatedLabel
				// is only set if the label field is already filled at that point.
				InitializeDisplayNameElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell2.ChildElements.Add(_txtDisplayName);
			}
		 }
		 
		

		/// <summary>
		/// Initializes the DisplayNameElement
		/// </summary>
		public virtual void InitializeDisplayNameElement()
        {
            // The text box is built once. ValueNode and Value are set together: ValueNode is a
            // delegate that reads the model again each time it runs, while Value holds the node
            // read at build time.
            if (this._txtDisplayName == null)
            {
			    this._txtDisplayName = new MVCViewTextBox("Community.Users.UserDisplay.txtDisplayName")
            {
				Controller= this,
				Id = "txtDisplayName",
				Name = "txtDisplayName",
				ValueNode = () => Model.UserToDisplay.Value.DisplayName,
				ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell2,
				HelpText = new StringValueWrapper(""),
				Title = new StringValueWrapper(""),
				Value = Model.UserToDisplay.Value.DisplayName,
				MaxLength = 80,
			};
			
			
			// This copies the current label reference. If InitializeDisplayNameLabelElement has
			// not run yet, the reference is null and stays null, because later label creation does
			// not update it.
			this._txtDisplayName.AssociatedLabel = _lblDisplayNameLabel;
			// The identifier is attached only when a user is present and its DisplayName node
			// exists and is enabled. A missing or disabled node keeps whatever NodeId it already
			// had.
			if(Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.DisplayName != null && Model.UserToDisplay.Value.DisplayName.IsEnabled)
			{
			// The identifier wraps the model node and carries the control name, label text and
			// sentence code, matching the text box and label built above.
			MVCViewElementNodeIdentifier txtDisplayNameIdentifier = new  MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.DisplayName);
            txtDisplayNameIdentifier.Name = "txtDisplayName";
            txtDisplayNameIdentifier.Label = new StringValueWrapper("Display Name");
            txtDisplayNameIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtDisplayName");
			// Storing the identifier on the model node links the data node back to this text box
			// by name and sentence code.
			Model.UserToDisplay.Value.DisplayName.NodeId = txtDisplayNameIdentifier;
			}
            }
        }

		/// <summary>
		/// Initializes the DisplayNameTableCellElement
		/// </summary>
		 public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow12Cell3Element()
		 {
			// The validation cell is given no child collection and no children here, unlike the
			// label and field cells.
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell3 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow12_tdCell3",
					CssClass = $"Validation",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12,
				};
			}
		 }
		 
		

		/// <summary>
		/// Initializes the EmployeeNumberTableRowElement
		/// </summary>
		 public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Element()
		 {
			// Row 13 owns its three cells and builds them in a fixed order: label, field,
			// validation.
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13 == null)
			{
				// The IsVisible delegate returns false on every evaluation, so this row is hidden
				// whatever the model holds. Its cells are still built and bound.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = $"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow13",
					IsVisible = new DelegateValueWrapper<bool?>(() => false),
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable,
				};
				// The cell collection is created before any cell is added.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13.Cells = new MVCViewTableCellCollection();
				// The label cell goes first, so _lblEmployeeNumberLabel exists when the field
				// cell's text box copies it as AssociatedLabel.
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Cell1Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell1);
				// The field cell builds the EmployeeNumber text box. That read of
				// Model.UserToDisplay.Value happens at this point.
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Cell2Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell2);
				// The validation cell is added last and starts empty.
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Cell3Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell3);
			}
		 }
		 
		
		
		/// <summary>
		/// Initializes the EmployeeNumberTableCellElement
		/// </summary>
		 public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Cell1Element()
		 {
			// This works like the row-12 label cell, but its parent is the row-13 field. That
			// field is already set when the call comes from the row-13 initializer.
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell1 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow13_tdCell1",
					CssClass = $"Label",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13,
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built before being added, so a non-null element goes into the cell.
				InitializeEmployeeNumberLabelElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell1.ChildElements.Add(_lblEmployeeNumberLabel);
			}
		 }
		 
		

		/// <summary>
		/// Initializes the EmployeeNumberLabelElement
		/// </summary>
		 public virtual void InitializeEmployeeNumberLabelElement()
		 {
		 	// This builds the EmployeeNumber label only once.
		 	if (this._lblEmployeeNumberLabel == null)
		 	{
		 		// This records the same screen code as the DisplayName label; both labels draw
		 		// sentence codes from that screen.
		 		this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
		 		this._lblEmployeeNumberLabel = new MVCViewLabel("Community.Users.UserDisplay.txtEmployeeNumber")
				{
					Controller = this,
					Id = $"lblEmployeeNumberLabel",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell1,
					 AssociatedElementId = "txtEmployeeNumber", 
				};
				
				// The text is fixed English text. AssociatedElementId above points this label at
				// txtEmployeeNumber.
				this._lblEmployeeNumberLabel.Text = new StringValueWrapper("Employee Number");
				
				
			 	// Only a format-wrapper text gets the data-sentencevalues attribute, with one
			 	// entry per format value.
			 	if(this._lblEmployeeNumberLabel.Text is StringFormatValueWrapper)
			    {
			        List<object> list = new List<object>();
			        var missingWrapper = this._lblEmployeeNumberLabel.Text as StringFormatValueWrapper;
			        foreach (var wr in missingWrapper.Values)
			        {
			            // The value is always empty here; the sentence code falls back to an empty
			            // string when a format value has none.
			            list.Add(new {value = "", sentenceCode = wr.HasValue ? wr.Value : ""});
			        }
			 		this._lblEmployeeNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			    }
				
			}
		 }

		/// <summary>
		/// Initializes the EmployeeNumberTableCellElement
		/// </summary>
		 public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Cell2Element()
		 {
			// This is the "Field" cell for row 13 and holds the EmployeeNumber text box.
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell2 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow13_tdCell2",
					CssClass = $"Field",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13,
				};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEmployeeNumberElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell2.ChildElements.Add(_txtEmployeeNumber);
			}
		 }
		 
		

		/// <summary>
		/// Initializes the EmployeeNumberElement
		/// </summary>
		public virtual void InitializeEmployeeNumberElement()
        {
            // The text box is built once. MaxLength 50 limits input length, in contrast to 80 for
            // DisplayName.
            if (this._txtEmployeeNumber == null)
            {
			    this._txtEmployeeNumber = new MVCViewTextBox("Community.Users.UserDisplay.txtEmployeeNumber")
            {
				Controller= this,
				Id = "txtEmployeeNumber",
				Name = "txtEmployeeNumber",
				ValueNode = () => Model.UserToDisplay.Value.EmployeeNumber,
				ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell2,
				HelpText = new StringValueWrapper(""),
				Title = new StringValueWrapper(""),
				Value = Model.UserToDisplay.Value.EmployeeNumber,
				MaxLength = 50,
			};
			
			
			// This copies the label reference. When called through row 13, the label cell, and so
			// the label, was already built.
			this._txtEmployeeNumber.AssociatedLabel = _lblEmployeeNumberLabel;
			// The identifier is attached only when a user is present and the EmployeeNumber node
			// exists and is enabled.
			if(Model.UserToDisplay.HasValue && Model.UserToDisplay.Value.EmployeeNumber != null && Model.UserToDisplay.Value.EmployeeNumber.IsEnabled)
			{
			MVCViewElementNodeIdentifier txtEmployeeNumberIdentifier = new  MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.EmployeeNumber);
            txtEmployeeNumberIdentifier.Name = "txtEmployeeNumber";
            txtEmployeeNumberIdentifier.Label = new StringValueWrapper("Employee Number");
            txtEmployeeNumberIdentifier.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtEmployeeNumber");
			// The model's EmployeeNumber node now carries the text box name, label and sentence
			// code.
			Model.UserToDisplay.Value.EmployeeNumber.NodeId = txtEmployeeNumberIdentifier;
			}
            }
        }

		/// <summary>
		/// Initializes the EmployeeNumberTableCellElement
		/// </summary>
		 public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow13Cell3Element()
		 {
			// This final validation cell for row 13 has only an id, CSS class and parent, and no
			// children.
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell3 == null)
			{
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = $"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow13_tdCell3",
					CssClass = $"Validation",
					ParentElement =  _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13,
				};
			}
		 }
		
		#endregion
    }
}
