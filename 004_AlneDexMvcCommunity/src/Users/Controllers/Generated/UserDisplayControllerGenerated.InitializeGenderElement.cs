/*
 * Builds, on first use, part of the view-element tree for the user display form: the gender text
 * box, rows 10 and 11 of the user information table with their cells, the disabilities label and
 * yes/no radio group, and the disabilities div. Each Initialize method creates its element only
 * while its backing field is null. It sets Controller, Id and ParentElement, then runs its
 * children's initializers and adds each child to its Cells or ChildElements collection, so a row
 * builds its cells and a cell builds its control. ParentElement and AssociatedLabel copy whatever
 * reference the field holds at that moment, so the order of calls decides whether those links are
 * set. Enabled model nodes also get a node identifier holding the element name, label text and
 * sentence code.
 */
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS0162
#pragma warning disable CS0108

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	using System;
	using System.Collections.Concurrent;
	using Array = System.Array;
	using System.ServiceModel;
	using System.Web.Mvc;
	using System.Collections.Generic;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.Translator.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MetaModels;

	public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Users.Models.UserDisplayModel>
	{
	virtual public void InitializeGenderElement()
    {
		// The null check makes the method run once per controller instance; later calls return at
		// once and keep the first element, even if the model has changed since.
		if (_txtGender == null)
		{
			// ValueNode is a lambda, so it reads the model again each time it is evaluated. Value
			// is read once, here, and holds the Gender node found at construction time.
			_txtGender = new MVCViewTextBox("Community.Users.UserDisplay.txtGender")
			{
				Controller = this,
				Id = "txtGender",
				Name = "txtGender",
				ValueNode = () => Model.UserToDisplay.Value.Gender,
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell2,
				HelpText = new StringValueWrapper(""),
				Title = new StringValueWrapper(""),
				Value = Model.UserToDisplay.Value.Gender
			};
			// Copies the current reference in _lblGenderLabel. If that label has not been built
			// yet, AssociatedLabel stays null, because this block never runs again.
			_txtGender.AssociatedLabel = _lblGenderLabel;
			// A NodeId is attached only when a user is present, the Gender node exists and that
			// node is enabled. In every other case the node keeps whatever NodeId it already had.
			if (this.Model.UserToDisplay.HasValue && this.Model.UserToDisplay.Value.Gender != null && this.Model.UserToDisplay.Value.Gender.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Gender);
				// The Name and SentenceCode repeat the text box's Name and constructor key, so the
				// node and the element carry the same identifiers.
				nodeId.Name = "txtGender";
				nodeId.Label = new StringValueWrapper(@"Gender");
				nodeId.SentenceCode = new StringValueWrapper(@"Community.Users.UserDisplay.txtGender");
				this.Model.UserToDisplay.Value.Gender.NodeId = nodeId;
			}
		}
    }
    
    /// <summary>
    /// Represents the DfPreferenceCell: tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow9_tdCell3 of type: DataFormPreferenceCell
    /// </summary>
    virtual public void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Cell3Element()
    {
		// This validation cell is created with no child collection, so nothing is added to it
		// here.
		if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell3 == null)
		{
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell3 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow9_tdCell3",
				CssClass = "Validation",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9
			};
		}
    }

	    /// <summary>
    /// Represents the DfPreferenceRow: tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10 of type: DataFormPreferenceRow
    /// </summary>
    virtual public void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Element()
    {
		if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10 == null)
		{
			// ParentElement takes the table field's current value, so the table must be built
			// before this row to be linked.
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
			};
			// The Cells collection is created before any Add. The order of the Add calls (cell 1,
			// 2, 3) sets the order of the cells in the row.
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10.Cells = new MVCViewTableCellCollection();
			// Each cell initializer has to run before its Add, or a null field would be added.
			// Cell 1 must come before cell 2 because the radio group in cell 2 links to the label
			// created in cell 1.
			InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Cell1Element();
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell1);
			InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Cell2Element();
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell2);
			InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Cell3Element();
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell3);
		}
    }
    
    /// <summary>
    /// Represents the DfPreferenceCell: tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10_tdCell1 of type: DataFormPreferenceCell
    /// </summary>
    virtual public void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Cell1Element()
    {
		if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell1 == null)
		{
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10_tdCell1",
				CssClass = "Label",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10
			};
			// The cell is assigned to its field before its child is built, so the label's
			// ParentElement points at this cell rather than null.
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeHasDisabilitiesLabelElement();
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell1.ChildElements.Add(_lblHasDisabilitiesLabel);
		}
    }
    
    /// <summary>
    /// Represents the CHTMLlabel: lblHasDisabilitiesLabel of type: CHTMLlabel
    /// </summary>
    virtual public void InitializeHasDisabilitiesLabelElement()
    {
		if (_lblHasDisabilitiesLabel == null)
		{
			// AddIfNew registers the screen code only if it is not already in the list, so
			// repeated element setups on the same screen add no duplicates.
			this.IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
			// AssociatedElementId matches the Id of the radio group built in
			// InitializeHasDisabilitiesElement, which ties this label to that group.
			_lblHasDisabilitiesLabel = new MVCViewLabel("Community.Users.UserDisplay.rdbgHasDisabilities")
			{
				Controller = this,
				Id = "lblHasDisabilitiesLabel",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell1,
				AssociatedElementId = "rdbgHasDisabilities"
			};
			_lblHasDisabilitiesLabel.Text = new StringValueWrapper(@"Do you have any incapacities?");
			// This branch runs only when Text holds a StringFormatValueWrapper, the wrapper type
			// that carries a list of format values.
			if (_lblHasDisabilitiesLabel.Text is StringFormatValueWrapper)
			{
				var formatTexts = new List<object>();
				var stringFormatValueWrapper = _lblHasDisabilitiesLabel.Text as StringFormatValueWrapper;
				// Each format value becomes an object with an empty text and the value, or "" when
				// the value is absent. For example, the values [A, absent] give
				// [{text:"",value:A},{text:"",value:""}].
				foreach (var stringWrapper in stringFormatValueWrapper.Values)
				{
					formatTexts.Add(new
					{
						text = "",
						value = stringWrapper.HasValue ? stringWrapper.Value : ""
					});
				}
				// The list is serialized for an HTML attribute and stored as data-sentencevalues
				// on the label.
				_lblHasDisabilitiesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatTexts);
			}
		}
    }

    /// <summary>
    /// Represents the DfPreferenceCell: tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10_tdCell2 of type: DataFormPreferenceCell
    /// </summary>
    virtual public void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Cell2Element()
    {
		if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell2 == null)
		{
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell2 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10_tdCell2",
				CssClass = "Field",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10
			};
			// As in cell 1, the cell exists before its child is built, so the radio group's
			// ParentElement refers to it.
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeHasDisabilitiesElement();
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell2.ChildElements.Add(_rdbgHasDisabilities);
		}
    }
    
    /// <summary>
    /// Represents the MVCViewRadioButtonGroup: rdbgHasDisabilities of type: DataFormRadioButtonGroupPreference
    /// </summary>
    virtual public void InitializeHasDisabilitiesElement()
    {
    	if (_rdbgHasDisabilities == null)
    	{
			// The constructor key here is the FalseText sentence code, while the label uses the
			// plain rdbgHasDisabilities code.
			_rdbgHasDisabilities = new MVCViewRadioButtonGroup("Community.Users.UserDisplay.rdbgHasDisabilitiesFalseText")
			{
				Controller = this,
				Id = "rdbgHasDisabilities",
				Name = "rdbgHasDisabilities",
				ValueNode = () => Model.UserToDisplay.Value.HasDisabilities,
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell2,
				HelpText = new StringValueWrapper(""),
				Title = new StringValueWrapper("")
			};
			// This depends on InitializeHasDisabilitiesLabelElement having run first, which row 10
			// ensures by building cell 1 before cell 2.
			_rdbgHasDisabilities.AssociatedLabel = _lblHasDisabilitiesLabel;
			// The creator builds two items for the boolean node: "Yes" with the TrueText sentence
			// code and "No" with the FalseText code. It is given the HasDisabilities node as it is
			// at this moment.
			_rdbgHasDisabilities.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgHasDisabilities, Model.UserToDisplay.Value.HasDisabilities, new StringValueWrapper(@"Yes"), new StringValueWrapper(@"No"), "Community.Users.UserDisplay.rdbgHasDisabilitiesTrueText", "Community.Users.UserDisplay.rdbgHasDisabilitiesFalseText");
			// This uses the same guard as the gender field: the NodeId is set only for a present
			// user with an existing, enabled HasDisabilities node.
			if (this.Model.UserToDisplay.HasValue && this.Model.UserToDisplay.Value.HasDisabilities != null && this.Model.UserToDisplay.Value.HasDisabilities.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.HasDisabilities);
				nodeId.Name = "rdbgHasDisabilities";
				// The label text is the same as the label element's text, so the node identifier
				// and the visible label match.
				nodeId.Label = new StringValueWrapper(@"Do you have any incapacities?");
				nodeId.SentenceCode = new StringValueWrapper(@"Community.Users.UserDisplay.rdbgHasDisabilities");
				this.Model.UserToDisplay.Value.HasDisabilities.NodeId = nodeId;
			}
		}
    }
    
    /// <summary>
    /// Represents the DfPreferenceCell: tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10_tdCell3 of type: DataFormPreferenceCell
    /// </summary>
    virtual public void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow10Cell3Element()
    {
		// This cell, like the other validation cell, is left with no children.
		if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell3 == null)
		{
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell3 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow10_tdCell3",
				CssClass = "Validation",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10
			};
		}
    }

	    /// <summary>
    /// Represents the DfPreferenceRow: tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow11 of type: DataFormPreferenceRow
    /// </summary>
    virtual public void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow11Element()
    {
		if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11 == null)
		{
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow11",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable
			};
			// Row 11 holds a single cell, which spans the full width instead of using the label,
			// field and validation layout.
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11.Cells = new MVCViewTableCellCollection();
			InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow11Cell1Element();
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1);
		}
    }
    
    /// <summary>
    /// Represents the DfPreferenceCell: tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow11_tdCell1 of type: DataFormPreferenceCell
    /// </summary>
    virtual public void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow11Cell1Element()
    {
		if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1 == null)
		{
			// A span of 3 matches the three cells of row 10, so the cell covers the whole table
			// width.
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow11_tdCell1",
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11,
				ColumnSpan = new IntValueWrapper(3)
			};
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The div is built after this cell is stored in its field, so the div's ParentElement
			// is this cell.
			InitializeDisabilitiesElement();
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1.ChildElements.Add(_divDisabilities);
			_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1.ColumnSpan = new IntValueWrapper(3);
		}
    }
    
    /// <summary>
    /// Represents the MVCViewDiv: divDisabilities of type: DfFrameSet
    /// </summary>
    virtual public void InitializeDisabilitiesElement()
    {
		if (_divDisabilities == null)
		{
			// The div starts with no child collection; the one it needs is created below.
			_divDisabilities = new MVCViewDiv(null)
			{
				Controller = this,
				Id = "divDisabilities",
				IsVisible = new DelegateValueWrapper<bool?> (() => Model.UserToDisplay.Value.HasDisabilities.HasValue && Model.UserToDisplay.Value.HasDisabilities.Value.HasValue ? Model.UserToDisplay.Value.HasDisabilities.Value.Value : false),
				ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1
			};
			// The child collection must exist before the Add below. The disabilities table is
			// built by its own initializer, and then its field is added.
			_divDisabilities.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeDisabilitiesTableDisabilitiesElement();
			_divDisabilities.ChildElements.Add(_divDisabilitiesTblTableDisabilities);
		}
    }
	}
}
#pragma warning restore CS1591
#pragma warning restore CS1572
#pragma warning restore CS0162
#pragma warning restore CS0108
