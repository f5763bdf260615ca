/*
 * Builds, on demand, the first two rows of a table inside a field set of the main form, as a tree
 * of view elements held in controller fields. Each Initialize method creates its element only
 * while the backing field is still null, gives it an id, this controller and a parent, then calls
 * the initializers of its children and adds them to its collection, so calling a row initializer
 * builds that row's whole subtree. Row 0 holds a "Label" cell with the Name label, a "Field" cell
 * with a text box bound to the Name of the model's PublicOperationToSave, and a "Validation" cell
 * with no children. Row 1 follows the same label, field and third-cell layout for Reference.
 * Parents are read from fields at creation time, so a parent must be built before its children.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Mvc;
using AlneDex.CommonBusiness.Mvc;
using System.Web.Configuration;
using ElmahMVCLib = Fenlalio.CommonLibrary.MvcLib.Logger;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Mvc.Community.Operations.Models;



namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	/// <summary>
	///  Generated base class for PublicOperationEditController
	/// </summary>
	public abstract partial class PublicOperationEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Operations.Models.PublicOperationEditModel>
	{	
		
	
	
	
        /// <summary>
        /// Builds row 0 of the identification table with its three cells in order; the row's parent
        /// is whatever the table field holds when this runs, so a null table field leaves the row
        /// without a parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Element()
        {
            // The null check makes repeated calls do nothing, so cells are never added to the row
            // twice.
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow0",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable
                };
                // The collection has to exist before the Add calls below; it is created only
                // inside the guard, together with the row.
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0.Cells = new MVCViewTableCellCollection();
                // Each cell initializer sets the field that the next line adds, so each call must
                // come before its Add; the Add order fixes the cell order Label, Field,
                // Validation.
                InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1);
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Cell2Element();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2);
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Cell3Element();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell3);
            }
        }
            
        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Cell1Element()
        {
            // Once the cell exists, later calls return at once and the label is not added a second
            // time.
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1==null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0
                };
                // The child collection is created after the cell is assigned, so the label built
                // next can take the new cell as its parent.
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs after the cell field is set because the label copies that field into its
				// ParentElement.
				InitializePublicOperationNameLabelElement();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1.ChildElements.Add(_lblPublicOperationNameLabel);
            }
        }
		/// <summary>
		/// Creates the Name label once; if it is called on its own before its cell exists, the
		/// label gets a null parent.
		/// </summary>
		public virtual void InitializePublicOperationNameLabelElement()	
		{
            if (_lblPublicOperationNameLabel == null)
            {
				// Records the screen code under which this label's sentence code falls; AddIfNew
				// keeps the list free of repeats when several labels share the code.
				IncludedScreenCodes.AddIfNew("Community.Operations.PublicOperationEdit");
                // The sentence code given here is the same one the text box and its node
                // identifier use, and AssociatedElementId matches the text box's Id, which ties
                // the label to that input.
                _lblPublicOperationNameLabel = new MVCViewLabel("Community.Operations.PublicOperationEdit.txtPublicOperationName") 
                { 
					Controller = this,  
                    Id = "lblPublicOperationNameLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1 ,
					AssociatedElementId = "txtPublicOperationName"
                };
				// The default text is the literal "Name"; the block below runs only when Text
				// holds a StringFormatValueWrapper.
				_lblPublicOperationNameLabel.Text = new StringValueWrapper(@"Name");
                if (_lblPublicOperationNameLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formatArgsValue = _lblPublicOperationNameLabel.Text as StringFormatValueWrapper;
                    foreach (var arg in formatArgsValue.Values)
                    {
                        // Each format argument becomes an object with an empty path and its value,
                        // or an empty string when it has none; for example, arguments "3" and one
                        // with no value give [{path:"",value:"3"},{path:"",value:""}].
                        list.Add(new {path = String.Empty, value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    // The list is written as JSON into the data-sentencevalues attribute, so the
                    // format arguments travel with the rendered label.
                    _lblPublicOperationNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }		
		}
        
        
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2==null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0
                };
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePublicOperationNameElement();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2.ChildElements.Add(_txtPublicOperationName);
            }
        }
		/// <summary>
		/// Creates the Name text box once and links it to the model's Name node and to the label
		/// built in the cell before it.
		/// </summary>
		public virtual void InitializePublicOperationNameElement()	
		{
			// This wrapper is built on every call, even when the text box already exists, and the
			// same instance serves as both HelpText and Title.
			var valueLit0 = new StringValueWrapper(@"");
            if (_txtPublicOperationName == null)
            {
                // Value reads the Name once, when the box is built, while the ValueNode lambda
                // reads Model.PublicOperationToSave.Value.Name anew each time it is invoked.
                _txtPublicOperationName = new MVCViewTextBox("Community.Operations.PublicOperationEdit.txtPublicOperationName") 
                { 
					Controller = this,  
                    Id = "txtPublicOperationName",
					Name = "txtPublicOperationName",
                    ValueNode = () => Model.PublicOperationToSave.Value.Name,
                    ParentElement =  _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2,
                    HelpText = valueLit0,
					Title = valueLit0,
					Value = Model.PublicOperationToSave.Value.Name,
					MaxLength = 100,
				};
				
				// Takes whatever the label field holds now; when the row is built through its row
				// initializer, cell 1 runs first, so the label already exists here.
				_txtPublicOperationName.AssociatedLabel = _lblPublicOperationNameLabel;
				
                // The node identifier is set only when the model has an operation, its Name node
                // is not null and that node is enabled; otherwise Name.NodeId is left as it was.
                if (Model.PublicOperationToSave.HasValue && Model.PublicOperationToSave.Value.Name != null && Model.PublicOperationToSave.Value.Name.IsEnabled)
                {
                    // The identifier carries the same name, label text and sentence code as the
                    // text box and label, so the model node and the screen element can be matched
                    // to each other.
                    var xmlNodeIdentifier = new MVCViewElementNodeIdentifier(Model.PublicOperationToSave.Value.Name);
                    xmlNodeIdentifier.Name = "txtPublicOperationName";
                    xmlNodeIdentifier.Label = new StringValueWrapper(@"Name");
                    xmlNodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Operations.PublicOperationEdit.txtPublicOperationName");
                    // Stores the identifier on the model node itself, so code holding the Name
                    // node can find the text box it belongs to.
                    Model.PublicOperationToSave.Value.Name.NodeId = xmlNodeIdentifier;
                }
            }		
		}

        
        /// <summary>
        /// The validation cell is created with no child collection, unlike the label and field
        /// cells, so it starts empty.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell3==null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0
                };
            }
        }
        
        /// <summary>
        /// Builds row 1 the same way as row 0, under the same table field, for the Reference
        /// entries.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Element()
        {
            // As in row 0, the guard stops a second call from adding the three cells again.
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow1",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable
                };
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each cell field must be set by its initializer before the Add that follows it;
                // the order gives Label, Field, then the third cell.
                InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1);
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Cell2Element();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2);
				InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Cell3Element();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell3);
            }
        }
            
        
        /// <summary>
        /// Builds the label cell of row 1 and fills it with the Reference label.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1==null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1
                };
                // The collection is created after the cell exists so the label can take this cell
                // as its parent.
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run after the cell field is assigned, because the label copies that field
				// into its ParentElement.
				InitializePublicOperationReferenceLabelElement();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1.ChildElements.Add(_lblPublicOperationReferenceLabel);
            }
        }
		/// <summary>
		/// Creates the Reference label once; if it is called before its cell is built, its parent
		/// is null.
		/// </summary>
		public virtual void InitializePublicOperationReferenceLabelElement()	
		{
            if (_lblPublicOperationReferenceLabel == null)
            {
				// Adds the shared screen code only if it is not yet in the list, which matters
				// because the Name label adds the same code.
				IncludedScreenCodes.AddIfNew("Community.Operations.PublicOperationEdit");
                // The sentence code and AssociatedElementId both point to the Reference input,
                // which is identified as txtPublicOperationReference.
                _lblPublicOperationReferenceLabel = new MVCViewLabel("Community.Operations.PublicOperationEdit.txtPublicOperationReference") 
                { 
					Controller = this,  
                    Id = "lblPublicOperationReferenceLabel",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1 ,
					AssociatedElementId = "txtPublicOperationReference"
                };
				// The default text is the literal "Reference"; the format-argument block below
				// runs only when Text is a StringFormatValueWrapper.
				_lblPublicOperationReferenceLabel.Text = new StringValueWrapper(@"Reference");
                if (_lblPublicOperationReferenceLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var formatArgsValue = _lblPublicOperationReferenceLabel.Text as StringFormatValueWrapper;
                    foreach (var arg in formatArgsValue.Values)
                    {
                        // Each argument maps to an empty path and its value, or to an empty string
                        // when it has no value, the same as for the Name label.
                        list.Add(new {path = String.Empty, value = arg.HasValue ? arg.Value : string.Empty});
                    }
                    // The argument list is serialized as JSON into data-sentencevalues on the
                    // label.
                    _lblPublicOperationReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }		
		}
        
        
        /// <summary>
        /// Builds the field cell of row 1 and places the Reference input in it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1PublicOperationIdentidicationFieldSetPublicOperationIdentidicationTableRow1Cell2Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2==null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_fdsPublicOperationIdentidicationFieldSet_tblPublicOperationIdentidicationTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1
                };
                // The collection is created after the cell is assigned, so the child built next
                // can use this cell as its parent.
                _frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add below, which adds the field this call sets.
				InitializePublicOperationReferenceElement();
				_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2.ChildElements.Add(_txtPublicOperationReference);
            }
        }
    }
}
