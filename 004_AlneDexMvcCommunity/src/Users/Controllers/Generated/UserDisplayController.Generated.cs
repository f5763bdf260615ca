/*
 * Builds part of the element tree for a user display screen, creating each element only on first
 * use: table rows of the user information section, their label, field and validation cells, and
 * the labels and text box inside them. Each Initialize method creates its element only while the
 * backing field is null, so a second call leaves the existing element as it is. A row method
 * stores its own field first, then calls each cell initializer and adds the cell. A cell method
 * does the same with its label or input. Children read their parent from that stored field, so a
 * parent must be built before its children. Labels register the screen code, and the education
 * level text box links to its label and tags the model value with a node identifier.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EventHandlers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Mvc.Enums;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.DataContracts;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  					public abstract partial class UserDisplayControllerGenerated: CommunityControllerBase< AlneDex.Mvc.Community.Users.Models.UserDisplayModel >
	{
															/// <summary>
															/// Creates the span that shows the young group notice
															/// in the second cell of row seven. Help text, title
															/// and text all point to the same wrapper object.
															/// </summary>
															public virtual void InitializeYoungGroupTextElement() {
			// The null check means a second call keeps the first span and its attributes rather
			// than building a new one.
			if (_spnYoungGroupText == null) {
				StringValueWrapper textValue = new StringValueWrapper("You belong to a young group");
				// ParentElement is read from the cell field at this moment, so the span gets a
				// null parent if the cell has not been built yet.
				_spnYoungGroupText = new MVCViewSpan("Community.Users.UserDisplay.spnYoungGroupText") {
					Controller = (MVCControllerBase)this,
					Id = "spnYoungGroupText",
					CssClass = "DisplayInlineBlock Bold MarginBottom10",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell2,
					HelpText = textValue,
					Title = textValue,
					Text = textValue};
				// When the text is a format wrapper, each of its values becomes one object with an
				// empty valueToFormat and the item's value as valueToInclude. The list is
				// serialized as JSON into the data-sentencevalues attribute. For example, two
				// items, one holding "A" and one without a value, give two objects with
				// valueToInclude "A" and "".
				if(_spnYoungGroupText.Text is StringFormatValueWrapper)
				{
								List<Object> textValues = new List<object>();
				StringFormatValueWrapper textFormatWrapper = _spnYoungGroupText.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> textItem in textFormatWrapper.Values)
				{
					// An item without a value still adds an entry with an empty string, so the
					// list keeps one entry per format value in the same order.
					textValues.Add(new { valueToFormat = string.Empty, valueToInclude = textItem.HasValue ? textItem.Value : string.Empty } );
				}
				_spnYoungGroupText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}


			}

		}

															/// <summary>
															/// Builds the validation cell of row seven, which has
															/// no children and only records its parent row.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow7Cell3Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell3 == null) {
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell3 = new MVCViewTableCell {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow7_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7};
			}
		}
															/// <summary>
															/// Builds row eight, then its three cells in the
															/// order label, field, validation. The order matters
															/// because the text box in the field cell links to
															/// the label field, which is still null if the label
															/// was not created first.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8 == null) {
				// The row field is assigned before any cell is built, because each cell's
				// ParentElement reads this field.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8 = new MVCViewTableRow {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow8",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable};
				// A new cell collection is made only inside the first-build branch, so the three
				// cells are added once.
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8.Cells = new MVCViewTableCellCollection();
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Cell1Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell1);
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Cell2Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell2);
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Cell3Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell3);
			}
		}
															/// <summary>
															/// Builds the label cell of row eight, creates its
															/// child collection and places the education level
															/// label in it.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Cell1Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell1 == null) {
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell1 = new MVCViewTableCell {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow8_tdCell1",
					CssClass = "Label",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEducationalLevelCodeLabelElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell1.ChildElements.Add(_lblEducationalLevelCodeLabel);
			}
		}

															/// <summary>
															/// Creates the label for the education level input.
															/// AssociatedElementId ties it to the text box by
															/// that box's Id, and the label uses the same
															/// sentence code string as the input.
															/// </summary>
															public virtual void InitializeEducationalLevelCodeLabelElement() {
			if (_lblEducationalLevelCodeLabel == null) {
				// The screen code is added only if it is not already present, so every label on
				// this screen can register it without creating duplicates.
				IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				_lblEducationalLevelCodeLabel = new MVCViewLabel("Community.Users.UserDisplay.txtEducationalLevelCode") {
					Controller = (MVCControllerBase)this, Id = "lblEducationalLevelCodeLabel",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell1,
					AssociatedElementId = "txtEducationalLevelCode"};
				_lblEducationalLevelCodeLabel.Text = new StringValueWrapper("Educational Level");
				// Same sentence-value handling as for the young group span: the attribute is
				// written only when the label text is a format wrapper.
				if(_lblEducationalLevelCodeLabel.Text is StringFormatValueWrapper)
				{
								List<Object> textValues = new List<object>();
				StringFormatValueWrapper textFormatWrapper = _lblEducationalLevelCodeLabel.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> textItem in textFormatWrapper.Values)
				{
					textValues.Add(new { valueToFormat = string.Empty, valueToInclude = textItem.HasValue ? textItem.Value : string.Empty } );
				}
				_lblEducationalLevelCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}


			}

		}
															/// <summary>
															/// Builds the field cell of row eight, which holds
															/// the education level text box.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Cell2Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell2 == null) {
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell2 = new MVCViewTableCell {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow8_tdCell2",
					CssClass = "Field",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEducationalLevelCodeElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell2.ChildElements.Add(_txtEducationalLevelCode);
			}
		}

															/// <summary>
															/// Creates the text box bound to the displayed user's
															/// EducationalLevel.
															/// </summary>
															public virtual void InitializeEducationalLevelCodeElement() {
			if (_txtEducationalLevelCode == null) {
				// A single empty wrapper serves as both help text and title.
				StringValueWrapper textValue = new StringValueWrapper("");
				// ValueNode holds a delegate that reads the model again each time it is invoked,
				// whereas Value takes what the model holds when the box is constructed.
				_txtEducationalLevelCode = new MVCViewTextBox("Community.Users.UserDisplay.txtEducationalLevelCode") {
					Controller = (MVCControllerBase)this,
					Id = "txtEducationalLevelCode",
					Name = "txtEducationalLevelCode",
					ValueNode = (() => Model.UserToDisplay.Value.EducationalLevel),
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell2,
					HelpText = textValue,
					Title = textValue,
					Value = Model.UserToDisplay.Value.EducationalLevel};
				// Links to the label built by the label cell. This relies on row eight building
				// cell one before cell two; otherwise the link is null.
				_txtEducationalLevelCode.AssociatedLabel = _lblEducationalLevelCodeLabel;
				// The node identifier is attached only when a user is present, the education level
				// object is not null and it is enabled. Otherwise the level keeps whatever NodeId
				// it already had.
				if (Model.UserToDisplay.HasValue && !object.ReferenceEquals(Model.UserToDisplay.Value.EducationalLevel, null) && Model.UserToDisplay.Value.EducationalLevel.IsEnabled) {
					// The identifier carries the same name, label text and sentence code as the
					// text box and its label, so the value records which input it belongs to.
					MVCViewElementNodeIdentifier idNode = new MVCViewElementNodeIdentifier(Model.UserToDisplay.Value.EducationalLevel);
					idNode.Name = "txtEducationalLevelCode";
					idNode.Label = new StringValueWrapper("Educational Level");
					idNode.SentenceCode = new StringValueWrapper("Community.Users.UserDisplay.txtEducationalLevelCode");
					// This writes into the model object, not the view element, so the tag stays on
					// EducationalLevel after the view is built.
					Model.UserToDisplay.Value.EducationalLevel.NodeId = idNode;
				}

			}

		}
															/// <summary>
															/// Builds the validation cell of row eight, which,
															/// like the one in row seven, holds no children.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow8Cell3Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell3 == null) {
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell3 = new MVCViewTableCell {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow8_tdCell3",
					CssClass = "Validation",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8};
			}
		}
															/// <summary>
															/// Row nine follows the same pattern as row eight for
															/// gender: the row field is stored first, then the
															/// label, field and validation cells are built in
															/// that order.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9 == null) {
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9 = new MVCViewTableRow {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow9",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9.Cells = new MVCViewTableCellCollection();
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Cell1Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell1);
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Cell2Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell2);
				InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Cell3Element();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9.Cells.Add(_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell3);
			}
		}
															/// <summary>
															/// Builds the label cell of row nine, which holds the
															/// gender label.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Cell1Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell1 == null) {
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell1 = new MVCViewTableCell {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow9_tdCell1",
					CssClass = "Label",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGenderLabelElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell1.ChildElements.Add(_lblGenderLabel);
			}
		}

															/// <summary>
															/// Creates the gender label, which registers the same
															/// screen code as the other labels and points at the
															/// txtGender input by Id.
															/// </summary>
															public virtual void InitializeGenderLabelElement() {
			if (_lblGenderLabel == null) {
				IncludedScreenCodes.AddIfNew("Community.Users.UserDisplay");
				_lblGenderLabel = new MVCViewLabel("Community.Users.UserDisplay.txtGender") {
					Controller = (MVCControllerBase)this, Id = "lblGenderLabel",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell1,
					AssociatedElementId = "txtGender"};
				_lblGenderLabel.Text = new StringValueWrapper("Gender");
				// As with the other labels, sentence values are written only when the text is a
				// format wrapper.
				if(_lblGenderLabel.Text is StringFormatValueWrapper)
				{
								List<Object> textValues = new List<object>();
				StringFormatValueWrapper textFormatWrapper = _lblGenderLabel.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> textItem in textFormatWrapper.Values)
				{
					textValues.Add(new { valueToFormat = string.Empty, valueToInclude = textItem.HasValue ? textItem.Value : string.Empty } );
				}
				_lblGenderLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
				}


			}

		}
															/// <summary>
															/// Builds the field cell of row nine. After
															/// InitializeGenderElement returns, the cell adds
															/// whatever the _txtGender field then holds.
															/// </summary>
															public virtual void InitializeUserInformationUserInformationSectionFieldSetUserInformationSectionTableRow9Cell2Element() {
			if (_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell2 == null) {
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell2 = new MVCViewTableCell {
					Controller = (MVCControllerBase)this,
					Id = "tdUserInformation_fdsUserInformationSectionFieldSet_tblUserInformationSectionTable_trRow9_tdCell2",
					CssClass = "Field",
					ParentElement = _tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9};
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGenderElement();
				_tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell2.ChildElements.Add(_txtGender);
			}
		}
  					}
}
