/*
 * Builds, on first call, rows 2 and 3 of a nested table in an edit form's view-element tree: a
 * label cell, a field cell and a validation cell per row. Each Initialize method creates its
 * element only while the backing field is null. It sets Controller, Id and ParentElement, runs the
 * initializers of its children and adds the results to its Cells or ChildElements collection, so
 * one call on a row builds everything under it. Parents are read from fields at construction time,
 * so a parent must exist before its children are built. The data-type select draws its value and
 * options from Model, so Model must be set before that initializer runs.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
	using System.Web.Script.Serialization;
	using Newtonsoft.Json.Serialization;
	using Fenlalio.CommonLibrary.Base;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Services.Community.Contracts.Companies;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	/// <summary>
    /// Generated Controller base class for Controller 'EditFieldFromFieldGroupSupportControllerGenerated'
    /// </summary>
    public abstract partial class EditFieldFromFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Element()
		{
			// The null guard makes the method idempotent: a second call returns at once instead of
			// building a new row and adding its cells again.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 == null)
			{
				// ParentElement takes whatever the table field holds right now. If the table has
				// not been initialized yet, the row ends up with a null parent.
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTable,
				};
				// Cells are added in the order label, field, validation, which matches the
				// CssClass values Label, Field and Validation given to cells 1 to 3.
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The row field is already assigned at this point, so each cell initializer can
				// use it as ParentElement. Each initializer call has to come before its Add,
				// because Add passes the field as it is then, which would still be null.
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell1Element();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell2Element();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2);
 				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell3Element();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3);
			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell1Element()
		{
			// Same guard as the row: an existing cell is kept and its child label is not added
			// twice.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1 == null)
			{
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2,
				};
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is built here before the Add below reads _lblFieldDataTypeLabel. This
				// also means it exists before the select in cell 2 reads it as its
				// AssociatedLabel.
				this.InitializeFieldDataTypeLabelElement();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1.ChildElements.Add(_lblFieldDataTypeLabel);
 			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFieldDataTypeLabelElement()
		{
			if (_lblFieldDataTypeLabel == null)
			{
				// One wrapper with the fixed text serves as help text, title and text alike. The
				// string passed to MVCViewLabel is a sentence code key, not display text.
				StringValueWrapper sentenceValueWrapperForFieldDataType = new StringValueWrapper("Data Type");
				// AssociatedElementId matches the Id and Name "selFieldDataType" that
				// InitializeFieldDataTypeElement gives the select.
				this._lblFieldDataTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.EditFieldFromFieldGroup.lblFieldDataTypeLabel")
				{
					Controller = this,
					Id = "lblFieldDataTypeLabel",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1,
					HelpText = sentenceValueWrapperForFieldDataType,
					Title = sentenceValueWrapperForFieldDataType,
					Text = sentenceValueWrapperForFieldDataType,
					AssociatedElementId = "selFieldDataType",
				};
				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an {Id, Value} pair with Id always empty, and a value that is not set
				// becomes an empty string. For example, values "A" and one unset give
				// [{Id:"",Value:"A"},{Id:"",Value:""}].
				if (this._lblFieldDataTypeLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesListTextLabel = new List<object>();
					StringFormatValueWrapper textWrapperAsStringFormatValueWrapperTextLabel = this._lblFieldDataTypeLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> binedItemStringTextLabel in textWrapperAsStringFormatValueWrapperTextLabel.Values)
					{
						sentenceValuesListTextLabel.Add(new
						{
							Id = string.Empty,
							Value = binedItemStringTextLabel.HasValue ? binedItemStringTextLabel.Value : string.Empty
						});
					}
					// The list is serialized with JsonHelper for use inside an HTML attribute.
					// Assigning by key replaces any data-sentencevalues already present.
					this._lblFieldDataTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesListTextLabel);
				}
			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell2Element()
		{
			// Guarded like the other cells. The select is created and added only when the cell
			// itself is new.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2 == null)
			{
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2,
				};
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeFieldDataTypeElement();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2.ChildElements.Add(_selFieldDataType);
 			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFieldDataTypeElement()
		{
			// Guard on the select field. Everything below, including registering the screen code
			// and attaching the node identifier, happens at most once per controller instance.
			if (this._selFieldDataType == null)
			{
				// The placeholder is an empty string wrapper, shared by HelpText and Title.
				StringValueWrapper selFieldDataTypePlaceholder = new StringValueWrapper("");
				// ValueNode is a lambda, so Model.FieldInEdition.Value.DataType is read each time
				// the select asks for its value, not when the select is built. IsEnabled is false,
				// so the select is created disabled.
				this._selFieldDataType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Companies.EditFieldFromFieldGroup.selFieldDataType")
				{
					Controller = this,
					Id = "selFieldDataType",
					Name = "selFieldDataType",
					ValueNode = () => { return this.Model.FieldInEdition.Value.DataType; },
					IsEnabled = false,
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2,
					HelpText = selFieldDataTypePlaceholder,
					Title = selFieldDataTypePlaceholder,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Normal,
				};
				// The creator builds one MVCViewOption per item in Model.DataTypeList, which is
				// cast to CompanyRegistryFieldDataTypeValueNodeCollection here.
				this._selFieldDataType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CompanyRegistryFieldDataTypeValueNode, CompanyRegistryFieldDataTypeDataContract?>(
					(CompanyRegistryFieldDataTypeValueNodeCollection)this.Model.DataTypeList,
					(itemFieldDataType) => 
					{
						// Each option's sentence code is the prefix plus the enum member name, and
						// its Text is that name. Its Value is the underlying integer, so a member
						// with value 3 gives "3". Getting that integer unwraps the nullable item
						// value, so each list item must carry a value. Selected is true only when
						// the model's DataType has a value equal to the item.
						return new MVCViewOption("Community.Companies.CompanyRegistryFieldDataType." + itemFieldDataType.Value.ToString())
						{
							Text = new StringValueWrapper(itemFieldDataType.Value.ToString()),
							Value = new StringValueWrapper(((int)itemFieldDataType.Value.Value).ToString()),
							Selected = this.Model.FieldInEdition.Value.DataType.HasValue && this.Model.FieldInEdition.Value.DataType.Value.Equals(itemFieldDataType.Value),
						};
					});
				// Adds the prefix used by the option sentence codes above. AddIfNew keeps the code
				// from being listed twice when several elements register it.
				this.IncludedScreenCodes.AddIfNew("Community.Companies.CompanyRegistryFieldDataType");
				// This reads _lblFieldDataTypeLabel as it is now. In the row order above, the
				// label cell is built before this field cell, so the label already exists.
				this._selFieldDataType.AssociatedLabel = _lblFieldDataTypeLabel;

				// The node identifier is attached only when there is a field being edited and its
				// DataType node exists and is enabled. Otherwise the model node is left unchanged.
				if (this.Model.FieldInEdition.HasValue && this.Model.FieldInEdition.Value.DataType != null && this.Model.FieldInEdition.Value.DataType.IsEnabled)
				{
					// The identifier repeats the select's name plus the label's text and sentence
					// code, tying the model node back to this select and its label.
					MVCViewElementNodeIdentifier nodeTempFieldDataType = new MVCViewElementNodeIdentifier(this.Model.FieldInEdition.Value.DataType)
					{
						Name = "selFieldDataType",
						Label = new StringValueWrapper("Data Type"),
						SentenceCode = new StringValueWrapper("Community.Companies.EditFieldFromFieldGroup.lblFieldDataTypeLabel"),
					};
					this.Model.FieldInEdition.Value.DataType.NodeId = nodeTempFieldDataType;
				}
			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow2Cell3Element()
		{
			// The validation cell is created with no ChildElements collection and no children.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3 == null)
			{
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2,
				};
			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Element()
		{
			// Row 3 follows the same pattern as row 2: guard, row field assigned first, then each
			// cell is initialized and added in label, field, validation order.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 == null)
			{
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTable,
				};
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell1Element();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell2Element();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2);
				this.InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell3Element();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3);
			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell1Element()
		{
			// Guarded like the row-2 label cell. It holds only the directory-profile label.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1 == null)
			{
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3_tdCell1",
					CssClass = "Label",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3,
				};
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDisplayInDirectoryProfileLabelElement();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1.ChildElements.Add(_lblDisplayInDirectoryProfileLabel);
 			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeDisplayInDirectoryProfileLabelElement()
		{
			// Same construction as the data-type label: one shared wrapper, sentence code key, and
			// optional data-sentencevalues.
			if (_lblDisplayInDirectoryProfileLabel == null)
			{
				StringValueWrapper sentenceValueWrapperForDisplayInDirectoryProfile = new StringValueWrapper("Display in directory profile?");
				this._lblDisplayInDirectoryProfileLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Companies.EditFieldFromFieldGroup.lblDisplayInDirectoryProfileLabel")
				{
					Controller = this,
					Id = "lblDisplayInDirectoryProfileLabel",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1,
					HelpText = sentenceValueWrapperForDisplayInDirectoryProfile,
					Title = sentenceValueWrapperForDisplayInDirectoryProfile,
					Text = sentenceValueWrapperForDisplayInDirectoryProfile,
					AssociatedElementId = "chkDisplayInDirectoryProfile",
				};
				// This block runs only for a StringFormatValueWrapper Text and emits {Id:"",
				// Value} pairs, the same as the data-type label.
				if (this._lblDisplayInDirectoryProfileLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValuesListTextLabel = new List<object>();
					StringFormatValueWrapper textWrapperAsStringFormatValueWrapperTextLabel = this._lblDisplayInDirectoryProfileLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> binedItemStringTextLabel in textWrapperAsStringFormatValueWrapperTextLabel.Values)
					{
						sentenceValuesListTextLabel.Add(new
						{
							Id = string.Empty,
							Value = binedItemStringTextLabel.HasValue ? binedItemStringTextLabel.Value : string.Empty
						});
					}
					this._lblDisplayInDirectoryProfileLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesListTextLabel);
				}
			}
		}

		/// <summary>
		/// Initializes base class view elements.
		/// </summary>
		public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow3Cell2Element()
		{
			// The guard means the checkbox initializer runs and its element is added only when
			// this cell is first created.
			if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2 == null)
			{
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{
					Controller = this,
					Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow3_tdCell2",
					CssClass = "Field",
					ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3,
				};
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The Add below passes _chkDisplayInDirectoryProfile as it stands after this call
				// returns.
				this.InitializeDisplayInDirectoryProfileElement();
				this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2.ChildElements.Add(_chkDisplayInDirectoryProfile);
 			}
		}

	}
}
