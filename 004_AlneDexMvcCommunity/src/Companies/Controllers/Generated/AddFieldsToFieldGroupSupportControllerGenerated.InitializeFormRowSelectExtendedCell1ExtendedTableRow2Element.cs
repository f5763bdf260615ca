/*
 * Lazily builds part of the form's view-element tree: rows 2 and 3 of the extended table, each
 * made of a label cell, a field cell and a validation cell. Every Initialize method creates its
 * element only when its backing field is still null, sets Controller to this controller and
 * ParentElement to the field of the element one level up, then runs the child initializers and
 * adds their results. Because ParentElement is read when the element is constructed, a parent's
 * field must be assigned before its children are initialized, and the row methods keep that order.
 * Row 2 holds a data-type select bound to Model.FieldInEdition; row 3 holds the label and field
 * for the display-in-directory-profile checkbox.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.Services.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.CommonBusiness.Resources;
using Fenlalio.CommonLibrary.Cache;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	///<summary>
	/// Controlador que serve de apoio ao controlador <see cref="AddFieldsToFieldGroupController"/>.
	///</summary>
	public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
	{
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Element()
		{
			// The null check makes repeated calls do nothing, so the row never gets duplicate
			// cells.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 == null) {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable };
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs before its Add so the cell field is already set when
				// it is added. The Add order makes the columns label, field, validation.
				InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell1Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1);
				InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell2Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2);
				InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell3Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3);
			}
		}
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell1Element()
		{
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1 == null) {
				// The row field was assigned in
				// InitializeFormRowSelectExtendedCell1ExtendedTableRow2Element before this method
				// was called, so ParentElement points at the real row rather than null.
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 };
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFieldDataTypeLabelElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1.ChildElements.Add(_lblFieldDataTypeLabel);
			}
		}

		public virtual void InitializeFieldDataTypeLabelElement()
		{
			if (_lblFieldDataTypeLabel == null) {
				// One wrapper serves as help text, title and visible text, so all three always
				// show the same string.
				StringValueWrapper lblFieldDataTypeLabelText = new StringValueWrapper("Data Type");
				// AssociatedElementId matches the Id given to the select in
				// InitializeFieldDataTypeElement, which links the label to that control.
				_lblFieldDataTypeLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblFieldDataTypeLabel") { Controller = this, Id = "lblFieldDataTypeLabel", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1, HelpText = lblFieldDataTypeLabelText, Title = lblFieldDataTypeLabelText, Text = lblFieldDataTypeLabelText, AssociatedElementId = "selFieldDataType" };
				
				// The data-sentencevalues attribute is written only when Text is a
				// StringFormatValueWrapper. Each format value becomes an entry with an empty Name,
				// and any value without HasValue becomes an empty string. For example, values "A"
				// and one unset value give two entries: {Name "", Value "A"} and {Name "", Value
				// ""}.
				if(_lblFieldDataTypeLabel.Text is StringFormatValueWrapper sentenceValue){
					List<object> sentenceValues = new List<object>(); 
					foreach(IValueWrapper<string> valueWrapper in sentenceValue.Values){
						sentenceValues.Add(new {Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lblFieldDataTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell2Element()
		{
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2 == null) {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 };
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				InitializeFieldDataTypeElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2.ChildElements.Add(_selFieldDataType);
			}
		}

		public virtual void InitializeFieldDataTypeElement()
		{
			if(_selFieldDataType == null){
				StringValueWrapper selFieldDataTypeHelpText = new StringValueWrapper("");
				// ValueNode is a lambda, so the model's DataType is read each time the select asks
				// for its value, not once here.
				_selFieldDataType = new MVCViewSelect("Community.Companies.AddFieldsToFieldGroup.selFieldDataType") { Controller = this, Id = "selFieldDataType", Name = "selFieldDataType", ValueNode = () => Model.FieldInEdition.Value.DataType, ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2, HelpText = selFieldDataTypeHelpText, Title = selFieldDataTypeHelpText};
				// The dropdown script is turned off and the opening direction is set to Auto for
				// this select.
				_selFieldDataType.LoadMSDropdownScript = false;
				_selFieldDataType.DropDownOrientation = MVCViewEnumDropDownOrientation.Auto;

				// One option is created per entry of Model.DataTypeList. A member whose name is N
				// and whose underlying number is 3 gives the sentence code
				// "Community.Companies.CompanyRegistryFieldDataType.N", the text "N" and the
				// submitted value "3". An option is selected only when the edited field's DataType
				// has a value equal to that item's value.
				_selFieldDataType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CompanyRegistryFieldDataTypeValueNode, CompanyRegistryFieldDataTypeDataContract?>(Model.DataTypeList, itemFieldDataType => new MVCViewOption("Community.Companies.CompanyRegistryFieldDataType." + itemFieldDataType.Value.ToString()){ Text = new StringValueWrapper(itemFieldDataType.Value.ToString()), Value = new StringValueWrapper(((int)itemFieldDataType.Value.Value).ToString()), Selected = Model.FieldInEdition.Value.DataType.HasValue && Model.FieldInEdition.Value.DataType.Value.Equals(itemFieldDataType.Value) });
		 		// This registers the data-type screen code that the option sentence codes use.
		 		// AddIfNew keeps the list free of duplicates when several elements register the
		 		// same code.
		 		this.IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistryFieldDataType");
				// The label is created by InitializeFieldDataTypeLabelElement, which the row-2
				// flow runs before this method. Calling this method first would leave
				// AssociatedLabel null.
				this._selFieldDataType.AssociatedLabel = this._lblFieldDataTypeLabel;

				// A node identifier is attached only when a field is being edited, its DataType
				// node exists and that node is enabled. Otherwise the model's node is left
				// unchanged.
				if (Model.FieldInEdition.HasValue
					&& Model.FieldInEdition.Value.DataType != null
					&& Model.FieldInEdition.Value.DataType.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.DataType);
					// The name, label text and sentence code repeat the select's Name and the
					// label's text and sentence code, so the node carries the same identity as the
					// control shown on the form.
					nodeId.Name = "selFieldDataType";
					nodeId.Label = new StringValueWrapper("Data Type");
					nodeId.SentenceCode = new StringValueWrapper("Community.Companies.AddFieldsToFieldGroup.lblFieldDataTypeLabel");
					
					Model.FieldInEdition.Value.DataType.NodeId = nodeId;
				}
			}
		}

		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell3Element()
		{
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3 == null) {
				// The validation cell gets no child collection here, so it starts empty.
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 };
			}
		}
		/// <summary>
		/// Row 3 follows the same pattern as row 2: the row is assigned before its three cells, and
		/// the cells are added in label, field, validation order.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Element()
		{
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 == null) {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 = new MVCViewTableRow(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable };
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell1Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1);
				InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell2Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2);
				InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell3Element();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3);
			}
		}
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell1Element()
		{
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1 == null) {
				// The label cell's parent is the row-3 field that
				// InitializeFormRowSelectExtendedCell1ExtendedTableRow3Element set just before
				// calling this method.
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 };
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDisplayInDirectoryProfileLabelElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1.ChildElements.Add(_lblDisplayInDirectoryProfileLabel);
			}
		}

		public virtual void InitializeDisplayInDirectoryProfileLabelElement()
		{
			if (_lblDisplayInDirectoryProfileLabel == null) {
				StringValueWrapper lblDisplayInDirectoryProfileLabelText = new StringValueWrapper("Display in directory profile?");
				// The label points at "chkDisplayInDirectoryProfile", the element that the row-3
				// field cell adds as its child.
				_lblDisplayInDirectoryProfileLabel = new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblDisplayInDirectoryProfileLabel") { Controller = this, Id = "lblDisplayInDirectoryProfileLabel", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1, HelpText = lblDisplayInDirectoryProfileLabelText, Title = lblDisplayInDirectoryProfileLabelText, Text = lblDisplayInDirectoryProfileLabelText, AssociatedElementId = "chkDisplayInDirectoryProfile" };
				
				// The sentence-value attribute follows the same rule as the data-type label. It is
				// filled only when Text is a StringFormatValueWrapper, and any unset value becomes
				// an empty string.
				if(_lblDisplayInDirectoryProfileLabel.Text is StringFormatValueWrapper sentenceValue){
					List<object> sentenceValues = new List<object>(); 
					foreach(IValueWrapper<string> valueWrapper in sentenceValue.Values){
						sentenceValues.Add(new {Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
					_lblDisplayInDirectoryProfileLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell2Element()
		{
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2 == null) {
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3_tdCell2", CssClass = "Field", ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 };
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				// The checkbox's initializer runs after the cell field is assigned, so the
				// checkbox can take this cell as its parent. The cell then adds the checkbox as
				// its only child.
				InitializeDisplayInDirectoryProfileElement();
				_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2.ChildElements.Add(_chkDisplayInDirectoryProfile);
			}
		}
	}
}
