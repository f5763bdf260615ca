/*
 * Builds part of the server-side element tree for a form that edits one field of a field group, on
 * demand. The part shown covers table rows with a label cell, a checkbox cell and a validation
 * cell for showing the field in the directory profile, showing it in the company registry, and
 * whether it is mandatory. Each method creates its element only while the backing field is still
 * null and links it to a parent field, so a repeated call reuses the same instance and adds
 * nothing twice. A row method assigns the row first, then runs its cell initializers in order and
 * appends each cell. Label cells are built before field cells, so each checkbox can copy a label
 * that already exists. Checkboxes read their values lazily from Model.FieldInEdition and, when
 * that node exists and is enabled, attach a node identifier to it.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Binders;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using System.Linq.Expressions;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Generated support controller handling UI-related actions for the view: Community.Companies.AddFieldsToFieldGroup
	/// </summary>
	public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
	{	
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		


        // 
        // Generating method InitializeDisplayInDirectoryProfileElement
        //
    	/// <summary>
        /// Creates the member _chkDisplayInDirectoryProfile and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2 as a parent
        /// </summary>
        public virtual void InitializeDisplayInDirectoryProfileElement()
        {
    		// If Model is TreeModel, then try to access backing object via object traversal
    		var startData = new StringValueWrapper(@"");
    		
    		
            // This guard makes the method idempotent: once the checkbox exists, a later call
            // neither rebuilds it nor touches the model node again. The empty startData wrapper
            // above is still created on every call, and HelpText and Title share that one
            // instance.
            if (_chkDisplayInDirectoryProfile == null)
            {
				// ValueNode is a lambda, so Model.FieldInEdition.Value is read each time the
				// element asks for its value rather than once here. This initializer does not
				// check HasValue for that later read.
				_chkDisplayInDirectoryProfile = new MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkDisplayInDirectoryProfile")
				{
				     Controller = this
				    ,Id = "chkDisplayInDirectoryProfile"
				    ,Name = "chkDisplayInDirectoryProfile"
				    ,ValueNode = (() => { return this.Model.FieldInEdition.Value.DisplayInDirectoryProfile; })
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2
				    ,HelpText = startData
				    ,Title = startData
				};
				
				
				// This copies whatever the label field holds right now. If the matching label
				// initializer has not run yet, the reference is null and nothing in this method
				// updates it later, so the label must be created before the checkbox.
				_chkDisplayInDirectoryProfile.AssociatedLabel = _lblDisplayInDirectoryProfileLabel;
				
				// The conditions are evaluated left to right with short-circuiting, so Value is
				// read only when HasValue is true, and IsEnabled is read only on a non-null node.
				// A missing, null or disabled node gets no identifier, but the checkbox above is
				// still created.
				if(Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.DisplayInDirectoryProfile != null && Model.FieldInEdition.Value.DisplayInDirectoryProfile.IsEnabled)
				{
					// The identifier wraps the model node and carries the element name, a display
					// label and a sentence code. The label text and the sentence code match the
					// label element's text and localisation key, so change them together.
					var resolvedNodeId = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.DisplayInDirectoryProfile);
					resolvedNodeId.Name = "chkDisplayInDirectoryProfile";
        			resolvedNodeId.Label = new StringValueWrapper(@"Display in directory profile?");
				    resolvedNodeId.SentenceCode = new StringValueWrapper(@"Community.Companies.AddFieldsToFieldGroup.lblDisplayInDirectoryProfileLabel");
					// The @ prefix is only C# verbatim-identifier syntax and changes nothing. This
					// line writes onto the model node itself, which ties that node back to this
					// checkbox; because of the null guard it runs at most once per controller
					// instance.
					@Model.FieldInEdition.Value.DisplayInDirectoryProfile.NodeId = resolvedNodeId;
				}
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell3Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell3Element()
        {
            // Validation cells get CssClass Validation and, unlike the label and field cells, no
            // ChildElements collection is assigned here.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3 = new MVCViewTableCell(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3_tdCell3"
				    ,CssClass = @"Validation"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3
				};
				
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow4Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTable as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Element()
        {
            // The row field is assigned before any cell initializer runs because each cell's
            // ParentElement reads this field; in the reverse order the cells would get a null
            // parent. The cells are appended only inside this guard, so a second call does not add
            // them twice.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 = new MVCViewTableRow(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable
				    ,Cells = new MVCViewTableCellCollection()
				};
				
                // Cells are created and appended in order Cell1, Cell2, Cell3, which gives the
                // label, field and validation column order. Cell1 must come before Cell2 because
                // Cell2 builds the checkbox, and the checkbox copies the label that Cell1 creates.
                InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell1Element();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4.Cells).Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1);
                InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell2Element();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4.Cells).Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2);
                InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell3Element();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4.Cells).Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3);
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell1Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell1Element()
        {
            // The label cell gets a fresh child collection, so the label added below is its only
            // child from this method.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1 = new MVCViewTableCell(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4_tdCell1"
				    ,CssClass = @"Label"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4
				    ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
                // The Add reads the field that the call just set. If the label was already created
                // earlier, the label initializer's guard skips creation and the existing instance
                // is added here instead.
                InitializeDisplayInRegistryLabelElement();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1.ChildElements).Add(_lblDisplayInRegistryLabel);
		    }
        }
		


        // 
        // Generating method InitializeDisplayInRegistryLabelElement
        //
    	/// <summary>
        /// Creates the member _lblDisplayInRegistryLabel and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1 as a parent
        /// </summary>
        public virtual void InitializeDisplayInRegistryLabelElement()
        {
            // The guard skips everything below, including the attribute setup, once the label
            // exists.
            if (_lblDisplayInRegistryLabel == null)
            {
        		// A single wrapper instance is shared by HelpText, Title and Text, so all three
        		// show the same text. That text repeats the Label set on the node identifier in
        		// InitializeDisplayInRegistryElement.
        		var startData = new StringValueWrapper(@"Display in company registry?");
				_lblDisplayInRegistryLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblDisplayInRegistryLabel")
				{
				     Controller = this
				    ,Id = "lblDisplayInRegistryLabel"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1
				    ,HelpText = startData
				    ,Title = startData
				    ,Text = startData
				    ,AssociatedElementId = "chkDisplayInRegistry"
				};
				
				// The as cast yields null when Text is not a StringFormatValueWrapper, so this is
				// a type test. Only such wrappers carry values to serialise, and any other Text
				// leaves the label without a data-sentencevalues attribute.
				if (_lblDisplayInRegistryLabel.Text as StringFormatValueWrapper != null)
				{
					// CustomSpan has localised values, create JSON serialised list in data-sentencevalues
					List<object> sentenceDynamicValues = new List<object>();
					var itemTextValue = _lblDisplayInRegistryLabel.Text as StringFormatValueWrapper;
			                                   
			        // Each value becomes one entry, in the order of Values, with an empty PageUrl.
			        // For example, values holding "5" and then nothing become two entries: Value
			        // "5" and Value "". An empty Values collection gives an empty list.
			        foreach (var sentenceValue in itemTextValue.Values)
			        {
						// Add the anonymous type to the list
							
						sentenceDynamicValues.Add(new { PageUrl = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
			
			        }
			
					// JsonHelper serialises the list into a form meant for an HTML attribute and
					// stores it on the label under data-sentencevalues.
					_lblDisplayInRegistryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceDynamicValues);
				}
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell2Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell2Element()
        {
            // The field cell holds the registry checkbox as its only child from this method.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2 = new MVCViewTableCell(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4_tdCell2"
				    ,CssClass = @"Field"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4
				    ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
                // In the row method this runs after the Cell1 initializer, so
                // _lblDisplayInRegistryLabel is already set when the checkbox copies it.
                InitializeDisplayInRegistryElement();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2.ChildElements).Add(_chkDisplayInRegistry);
		    }
        }
		


        // 
        // Generating method InitializeDisplayInRegistryElement
        //
    	/// <summary>
        /// Creates the member _chkDisplayInRegistry and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2 as a parent
        /// </summary>
        public virtual void InitializeDisplayInRegistryElement()
        {
    		// If Model is TreeModel, then try to access backing object via object traversal
    		var startData = new StringValueWrapper(@"");
    		
    		
            // Same idempotence guard as the directory-profile checkbox: the model node is stamped
            // at most once per controller instance.
            if (_chkDisplayInRegistry == null)
            {
				// The lambda reads DisplayInRegistry lazily, each time a value is needed, without
				// checking FieldInEdition.HasValue.
				_chkDisplayInRegistry = new MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkDisplayInRegistry")
				{
				     Controller = this
				    ,Id = "chkDisplayInRegistry"
				    ,Name = "chkDisplayInRegistry"
				    ,ValueNode = (() => { return this.Model.FieldInEdition.Value.DisplayInRegistry; })
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2
				    ,HelpText = startData
				    ,Title = startData
				};
				
				
				// If this initializer is called before InitializeDisplayInRegistryLabelElement,
				// the copied reference is null and stays null.
				_chkDisplayInRegistry.AssociatedLabel = _lblDisplayInRegistryLabel;
				
				// Short-circuit order protects the Value and IsEnabled reads. A disabled or null
				// registry node leaves the checkbox in place but without a node identifier.
				if(Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.DisplayInRegistry != null && Model.FieldInEdition.Value.DisplayInRegistry.IsEnabled)
				{
					// The name, label text and sentence code must stay in step with the checkbox
					// Id and with the text and code used in
					// InitializeDisplayInRegistryLabelElement.
					var resolvedNodeId = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.DisplayInRegistry);
					resolvedNodeId.Name = "chkDisplayInRegistry";
        			resolvedNodeId.Label = new StringValueWrapper(@"Display in company registry?");
				    resolvedNodeId.SentenceCode = new StringValueWrapper(@"Community.Companies.AddFieldsToFieldGroup.lblDisplayInRegistryLabel");
					// This assignment changes the model node, not the view element, so the node
					// carries a reference back to this checkbox's identity.
					@Model.FieldInEdition.Value.DisplayInRegistry.NodeId = resolvedNodeId;
				}
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell3Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow4Cell3Element()
        {
            // This validation cell has no child collection assigned here and receives no children
            // from this method.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3 = new MVCViewTableCell(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow4_tdCell3"
				    ,CssClass = @"Validation"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4
				};
				
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow5Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTable as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Element()
        {
            // This row follows the same pattern as Row4: the row is assigned first so the cells
            // can parent to it, and the cells are appended only once, inside the guard.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 = new MVCViewTableRow(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable
				    ,Cells = new MVCViewTableCellCollection()
				};
				
                // Cell1 runs first and creates the mandatory label before the field cell builds
                // the checkbox that may reference it.
                InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell1Element();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5.Cells).Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1);
                InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell2Element();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5.Cells).Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2);
                InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell3Element();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5.Cells).Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3);
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell1Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell1Element()
        {
            // The label cell gets a new child collection that receives _lblIsMandatoryLabel below.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1 = new MVCViewTableCell(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5_tdCell1"
				    ,CssClass = @"Label"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5
				    ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
                // If the label already exists, its initializer does nothing and the existing
                // instance is added to this cell.
                InitializeIsMandatoryLabelElement();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1.ChildElements).Add(_lblIsMandatoryLabel);
		    }
        }
		


        // 
        // Generating method InitializeIsMandatoryLabelElement
        //
    	/// <summary>
        /// Creates the member _lblIsMandatoryLabel and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1 as a parent
        /// </summary>
        public virtual void InitializeIsMandatoryLabelElement()
        {
            // The guard ensures the attribute below is computed and set at most once per label
            // instance.
            if (_lblIsMandatoryLabel == null)
            {
        		// One shared wrapper feeds HelpText, Title and Text, so changing this text changes
        		// all three.
        		var startData = new StringValueWrapper(@"Is Mandatory?");
				_lblIsMandatoryLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblIsMandatoryLabel")
				{
				     Controller = this
				    ,Id = "lblIsMandatoryLabel"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1
				    ,HelpText = startData
				    ,Title = startData
				    ,Text = startData
				    ,AssociatedElementId = "chkIsMandatory"
				};
				
				// The attribute is written only when Text is a StringFormatValueWrapper; the as
				// cast returns null for any other wrapper type.
				if (_lblIsMandatoryLabel.Text as StringFormatValueWrapper != null)
				{
					// CustomSpan has localised values, create JSON serialised list in data-sentencevalues
					List<object> sentenceDynamicValues = new List<object>();
					var itemTextValue = _lblIsMandatoryLabel.Text as StringFormatValueWrapper;
			                                   
			        // A value without content is written as an empty string, so the list always
			        // has one entry per value, in the same order.
			        foreach (var sentenceValue in itemTextValue.Values)
			        {
						// Add the anonymous type to the list
							
						sentenceDynamicValues.Add(new { PageUrl = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
			
			        }
			
					// The serialised list goes under data-sentencevalues on the mandatory label,
					// the same key used by the registry label.
					_lblIsMandatoryLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceDynamicValues);
				}
		    }
        }
		


        // 
        // Generating method InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell2Element
        //
    	/// <summary>
        /// Creates the member _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2 and connects it with _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 as a parent
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow5Cell2Element()
        {
            // The field cell for the mandatory option gets its own child collection to hold the
            // checkbox.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2 == null)
            {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2 = new MVCViewTableCell(null)
				{
				     Controller = this
				    ,Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow5_tdCell2"
				    ,CssClass = @"Field"
				    ,ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5
				    ,ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				
                // The checkbox initializer runs before the Add, so the field is populated when it
                // is appended. This happens after Cell1, so the mandatory label already exists by
                // then.
                InitializeIsMandatoryElement();
                (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2.ChildElements).Add(_chkIsMandatory);
		    }
        }
		
		
	}
}
