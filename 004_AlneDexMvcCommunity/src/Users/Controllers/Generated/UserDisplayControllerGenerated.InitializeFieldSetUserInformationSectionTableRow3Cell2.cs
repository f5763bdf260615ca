/*
 * Builds, on first demand, part of a view-element tree for a user display screen: cells of table
 * row 3, and rows 4 and 5 with their cells, label and text box elements bound to the displayed
 * user in the model. Every initializer checks its backing field for null, so a repeated call does
 * nothing and each element is created once per controller instance. A row initializer stores the
 * new row in its field, then calls the cell initializers and adds the resulting cell fields to
 * Cells in order 1, 2, 3. A cell initializer in turn calls a label or text box initializer and
 * adds that field as a child. Parent links and label associations copy fields at the moment they
 * run, so a parent must be assigned before its children are built for those links to be non-null.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Mvc.Community.Users.Controllers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
/// <summary>
/// Builds the Field cell of row 3 that holds the title text box; ParentElement copies the row 3
/// field as it is now, so if the row has not been built yet the cell keeps a null parent.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Cell2Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2 = new MVCViewTableCell();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow3_tdCell2";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2.CssClass = @"Field";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3;
		// The cell is already stored in its field and given a child collection before
		// InitializeTitleElement runs, so the text box can point back to this cell and be added
		// right after.
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeTitleElement();
		// If _txtTitle was built by an earlier call, the null check inside InitializeTitleElement
		// skips it and the existing instance is added here with whatever ParentElement it got at
		// that time.
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2.ChildElements.Add(this._txtTitle);
	}
}

/// <summary>
/// Builds the title text box once, binding it to the Title node of the displayed user.
/// </summary>
public virtual void InitializeTitleElement()
{
	if (this._txtTitle == null)
	{
		// One wrapper holding an empty string is created and assigned to both HelpText and Title
		// below, so both properties refer to the same instance.
		StringValueWrapper _lTitleValue = new StringValueWrapper("");

		this._txtTitle = new MVCViewTextBox(@"Community.Users.UserDisplay.txtTitle");
		this._txtTitle.Controller = this;
		this._txtTitle.Id = @"txtTitle";
		this._txtTitle.Name = @"txtTitle";
		// ValueNode is a lambda and reads the model again each time it is invoked, while Value a
		// few lines below is read once, here, at build time.
		this._txtTitle.ValueNode = () => this.Model.UserToDisplay.Value.Title;
		this._txtTitle.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2;
		this._txtTitle.HelpText = _lTitleValue;
		this._txtTitle.Title = _lTitleValue;
		this._txtTitle.Value = this.Model.UserToDisplay.Value.Title;
		// AssociatedLabel copies the label field as it is now; if the title label has not been
		// initialized before this call, null is stored and is not updated later.
		this._txtTitle.AssociatedLabel = this._lblTitleLabel;

		// The identifier is attached only when a user is present, the Title node is non-null and
		// it is enabled; otherwise the node's NodeId is left untouched. Its Name and SentenceCode
		// repeat the text box's Name and constructor code, so the model node and the element share
		// the same keys.
		if (this.Model.UserToDisplay.HasValue && this.Model.UserToDisplay.Value.Title != null && this.Model.UserToDisplay.Value.Title.IsEnabled)
		{
			MVCViewElementNodeIdentifier _lIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.Title);
			_lIdentifier.Name = @"txtTitle";
			_lIdentifier.Label = new StringValueWrapper(@"Title");
			_lIdentifier.SentenceCode = new StringValueWrapper(@"Community.Users.UserDisplay.txtTitle");
			this.Model.UserToDisplay.Value.Title.NodeId = _lIdentifier;
		}
	}
}

/// <summary>
/// Validation cell of row 3; unlike the Label and Field cells it gets no ChildElements collection
/// here.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow3Cell3Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3 = new MVCViewTableCell();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow3_tdCell3";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3.CssClass = @"Validation";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3;
	}
}

/// <summary>
/// Builds row 4 (complete name); the row is stored in its field before the cells are built because
/// each cell reads that field for its ParentElement.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4 = new MVCViewTableRow();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow4";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4.Cells = new MVCViewTableCellCollection();
		// The label cell is built before the field cell so that _lblNameLabel already exists when
		// InitializeNameElement copies it into AssociatedLabel.
		this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Cell1Element();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4.Cells.Add(this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1);
		this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Cell2Element();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4.Cells.Add(this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2);
		this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Cell3Element();
		// Cells are added in call order, giving label, field, validation from left to right in the
		// collection.
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4.Cells.Add(this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3);
	}
}

/// <summary>
/// Label cell of row 4; it is stored in its field before InitializeNameLabelElement runs, which
/// reads that field as the label's parent.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Cell1Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1 = new MVCViewTableCell();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow4_tdCell1";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1.CssClass = @"Label";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeNameLabelElement();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1.ChildElements.Add(this._lblNameLabel);
	}
}

/// <summary>
/// Builds the complete-name label once and links it to the name text box by id.
/// </summary>
public virtual void InitializeNameLabelElement()
{
	if (this._lblNameLabel == null)
	{
		// The surname label initializer adds this same screen code, going through AddIfNew each
		// time.
		this.IncludedScreenCodes.AddIfNew(@"Community.Users.UserDisplay");
		this._lblNameLabel = new MVCViewLabel(@"Community.Users.UserDisplay.txtName");
		this._lblNameLabel.Controller = this;
		this._lblNameLabel.Id = @"lblNameLabel";
		this._lblNameLabel.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1;
		// The link is the string id "txtName", matching the Id set in InitializeNameElement, so it
		// holds whichever of the two elements is built first.
		this._lblNameLabel.AssociatedElementId = @"txtName";
		this._lblNameLabel.Text = new StringValueWrapper(@"Complete Name");
		// Text was just assigned a StringValueWrapper; this branch runs only when that value is a
		// StringFormatValueWrapper at run time.
		if(this._lblNameLabel.Text is StringFormatValueWrapper)
		{
			List<dynamic> _lFormatArguments = new List<dynamic>();
			StringFormatValueWrapper _lStringFormatValue = this._lblNameLabel.Text as StringFormatValueWrapper;
			
			// Each format value becomes one entry, in the order of Values, with an empty Key and
			// its Value, or an empty string when HasValue is false; for example a set value "Ann"
			// followed by an unset one yields two entries, the second with Value "".
			foreach(IValueWrapper<string> _lSentenceValueArgument in _lStringFormatValue.Values)
			{
				_lFormatArguments.Add(new { Key = string.Empty, Value = _lSentenceValueArgument.HasValue ? _lSentenceValueArgument.Value : string.Empty });
			}
			
			// The serialized entries are stored under the data-sentencevalues attribute key,
			// replacing any value already held under that key.
			this._lblNameLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lFormatArguments);
		}
	}
}

/// <summary>
/// Field cell of row 4; stored in its field before InitializeNameElement runs so the text box can
/// take it as parent.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Cell2Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2 = new MVCViewTableCell();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow4_tdCell2";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2.CssClass = @"Field";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeNameElement();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2.ChildElements.Add(this._txtName);
	}
}

/// <summary>
/// Builds the complete-name text box once, bound to the CompleteName node of the displayed user.
/// </summary>
public virtual void InitializeNameElement()
{
	if (this._txtName == null)
	{
		// As for the title box, one empty-string wrapper instance is shared by HelpText and Title.
		StringValueWrapper _lCompleteNameValue = new StringValueWrapper("");

		this._txtName = new MVCViewTextBox(@"Community.Users.UserDisplay.txtName");
		this._txtName.Controller = this;
		this._txtName.Id = @"txtName";
		this._txtName.Name = @"txtName";
		// The lambda re-reads CompleteName on each call, while Value below is captured once during
		// this build.
		this._txtName.ValueNode = () => this.Model.UserToDisplay.Value.CompleteName;
		this._txtName.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2;
		this._txtName.HelpText = _lCompleteNameValue;
		this._txtName.Title = _lCompleteNameValue;
		this._txtName.Value = this.Model.UserToDisplay.Value.CompleteName;
		// Only the name box sets MaxLength, to 200; the title box in this file leaves it unset.
		this._txtName.MaxLength = 200;
		// Non-null only if the name label was built first, which the row 4 initializer ensures by
		// building cell 1 before cell 2.
		this._txtName.AssociatedLabel = this._lblNameLabel;

		// Same guard as for the title: the identifier is attached only for a present user with a
		// non-null, enabled CompleteName node.
		if (this.Model.UserToDisplay.HasValue && this.Model.UserToDisplay.Value.CompleteName != null && this.Model.UserToDisplay.Value.CompleteName.IsEnabled)
		{
			MVCViewElementNodeIdentifier _lIdentifier = new MVCViewElementNodeIdentifier(this.Model.UserToDisplay.Value.CompleteName);
			_lIdentifier.Name = @"txtName";
			// The label text "Complete Name" matches the text given to the name label, so the
			// identifier and the visible label use the same caption.
			_lIdentifier.Label = new StringValueWrapper(@"Complete Name");
			_lIdentifier.SentenceCode = new StringValueWrapper(@"Community.Users.UserDisplay.txtName");
			this.Model.UserToDisplay.Value.CompleteName.NodeId = _lIdentifier;
		}
	}
}

/// <summary>
/// Validation cell of row 4; like the row 3 validation cell it has no child collection assigned.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow4Cell3Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3 = new MVCViewTableCell();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow4_tdCell3";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3.CssClass = @"Validation";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4;
	}
}

/// <summary>
/// Builds row 5 (surname) the same way as row 4: row stored first, then cells 1 to 3 built and
/// added in that order.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5 = new MVCViewTableRow();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow5";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5.Cells = new MVCViewTableCellCollection();
		this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Cell1Element();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5.Cells.Add(this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1);
		this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Cell2Element();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5.Cells.Add(this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell2);
		this.InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Cell3Element();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5.Cells.Add(this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell3);
	}
}

/// <summary>
/// Label cell of row 5; stored in its field before InitializeSurnameLabelElement reads it as the
/// label's parent.
/// </summary>
public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow5Cell1Element()
{
	if (this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1 == null)
	{
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1 = new MVCViewTableCell();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1.Controller = this;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1.Id = @"tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow5_tdCell1";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1.CssClass = @"Label";
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5;
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		this.InitializeSurnameLabelElement();
		this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1.ChildElements.Add(this._lblSurnameLabel);
	}
}

/// <summary>
/// Builds the surname label once, linked by the id "txtSurname" to its text box, following the same
/// steps as the name label.
/// </summary>
public virtual void InitializeSurnameLabelElement()
{
	if (this._lblSurnameLabel == null)
	{
		this.IncludedScreenCodes.AddIfNew(@"Community.Users.UserDisplay");
		this._lblSurnameLabel = new MVCViewLabel(@"Community.Users.UserDisplay.txtSurname");
		this._lblSurnameLabel.Controller = this;
		this._lblSurnameLabel.Id = @"lblSurnameLabel";
		this._lblSurnameLabel.ParentElement = this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1;
		this._lblSurnameLabel.AssociatedElementId = @"txtSurname";
		this._lblSurnameLabel.Text = new StringValueWrapper(@"Surname");
		// As with the name label, the format branch runs only if Text is a
		// StringFormatValueWrapper at run time.
		if(this._lblSurnameLabel.Text is StringFormatValueWrapper)
		{
			List<dynamic> _lFormatArguments = new List<dynamic>();
			StringFormatValueWrapper _lStringFormatValue = this._lblSurnameLabel.Text as StringFormatValueWrapper;
			
			foreach(IValueWrapper<string> _lSentenceValueArgument in _lStringFormatValue.Values)
			{
				// One entry per format value in order, empty Key, and an empty Value whenever
				// HasValue is false.
				_lFormatArguments.Add(new { Key = string.Empty, Value = _lSentenceValueArgument.HasValue ? _lSentenceValueArgument.Value : string.Empty });
			}
			
			// The serialized list is written to data-sentencevalues on the surname label,
			// replacing any earlier value under that key.
			this._lblSurnameLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lFormatArguments);
		}
	}
}
    }
}
