/*
 * Builds, on demand, part of the element tree for the supplier warranty view: a repeater with one
 * disabled date-time box per warranty purpose end date, that row's validation cell, and the
 * warranty type row with its label and field cells. Each Initialize method returns at once if its
 * backing field is already set, so repeated calls reuse the elements built the first time. Row
 * builders create the row, store it, then call the cell initializers in order, and each cell
 * creates its child element and adds it. Where a bound model node exists and is enabled, a named
 * node identifier is attached to it, linking that model node to its element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract generated class for SupplierWarrantyView.
	/// </summary>
	public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
	{
		// Initialization methods:

		#region trWarrantySeriousnessOfferEndDateRow
		public virtual void InitializeWarrantySeriousnessOfferEndDateElement()
		{
			// A non-null field means the repeater was already built for this controller, so
			// nothing is rebuilt or re-registered.
			if (_rptWarrantySeriousnessOfferEndDate != null)
				return;

			// ValueNode is a lambda, so the purposes collection is read each time it is evaluated;
			// the parent is whatever the cell field holds at this moment.
			MVCViewRepeater rptWarrantySeriousnessOfferEndDate = new MVCViewRepeater(null)
			{
				Controller = (MVCControllerBase)this,
				Id = @"rptWarrantySeriousnessOfferEndDate",
				ValueNode = (() => Model.CurrentWarranty.Value.Purposes),
				ParentElement = _trWarrantySeriousnessOfferEndDateRowTdCell2
			};
			// Stored in the field before the creator is defined because the creator lambda reads
			// this field as the parent of every row element it makes.
			_rptWarrantySeriousnessOfferEndDate = rptWarrantySeriousnessOfferEndDate;
			// Called with a row index and the purpose node for that row; each row is a repeater
			// element wrapping one item, and the item holds the single date box.
			MVCViewRepeaterElementCreator<WarrantyPurposeModelValueNode> elementCreator = ((rowIdxWarrantySeriousnessOfferEndDate, item) =>
			{
				MVCViewRepeaterElement rptWarrantySeriousnessOfferEndDateItem = new MVCViewRepeaterElement(_rptWarrantySeriousnessOfferEndDate, rowIdxWarrantySeriousnessOfferEndDate, null)
				{
					Controller = (MVCControllerBase)this
				};
				MVCViewRepeaterElementItem rptWarrantySeriousnessOfferEndDateItemItem = new MVCViewRepeaterElementItem(rptWarrantySeriousnessOfferEndDateItem, null)
				{
					ParentElement = rptWarrantySeriousnessOfferEndDateItem
				};
				rptWarrantySeriousnessOfferEndDateItem.Items.Add(rptWarrantySeriousnessOfferEndDateItemItem);

				MVCViewDateTimeBox contentDateBox = (MVCViewDateTimeBox)InitializeWarrantySeriousnessOfferEndDateContentDateBoxElement(rptWarrantySeriousnessOfferEndDateItemItem, item, rowIdxWarrantySeriousnessOfferEndDate);
				rptWarrantySeriousnessOfferEndDateItemItem.Elements.Add(contentDateBox);

				return rptWarrantySeriousnessOfferEndDateItem;
			});
			// Unlike ValueNode, the collection passed here is read once, now, and paired with the
			// row creator.
			_rptWarrantySeriousnessOfferEndDate.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<WarrantyPurposeModelValueNode, WarrantyPurposeModel>(Model.CurrentWarranty.Value.Purposes, elementCreator);
			// The identifier is attached only when a current warranty exists and its purposes node
			// is non-null and enabled.
			if (Model.CurrentWarranty.HasValue
				&& !object.ReferenceEquals(Model.CurrentWarranty.Value.Purposes, null)
				&& Model.CurrentWarranty.Value.Purposes.IsEnabled)
			{
				// Named after the repeater id, so the purposes node can be matched to this
				// repeater.
				MVCViewElementNodeIdentifier rptWarrantySeriousnessOfferEndDateNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentWarranty.Value.Purposes);
				rptWarrantySeriousnessOfferEndDateNodeIdentifier.Name = @"rptWarrantySeriousnessOfferEndDate";
				Model.CurrentWarranty.Value.Purposes.NodeId = rptWarrantySeriousnessOfferEndDateNodeIdentifier;
			}
		}
		public virtual MVCViewDateTimeBox InitializeWarrantySeriousnessOfferEndDateContentDateBoxElement(MVCViewElement parent, WarrantyPurposeModelValueNode item, int rowIdxWarrantySeriousnessOfferEndDate)
		{
			// One wrapper serves as both help text and title.
			StringValueWrapper helpTextAndTitleString = new StringValueWrapper(@"");

			// Id and Name get the row index as a suffix, so row 2 gives
			// dtmbWarrantySeriousnessOfferEndDateContentDateBox_2 and each row stays unique. Value
			// takes the end date node as it is now, while ValueNode reads it again each time it is
			// evaluated; IsEnabled false makes the box non-editable.
			MVCViewDateTimeBox contentDateBox = new MVCViewDateTimeBox(@"Community.Tendering.SupplierWarrantyView.dtmbWarrantySeriousnessOfferEndDateContentDateBox@")
			{
				Controller = (MVCControllerBase)this,
				Id = string.Format(@"dtmbWarrantySeriousnessOfferEndDateContentDateBox_{0}", rowIdxWarrantySeriousnessOfferEndDate),
				Name = string.Format(@"dtmbWarrantySeriousnessOfferEndDateContentDateBox_{0}", rowIdxWarrantySeriousnessOfferEndDate),
				ValueNode = (() => item.Value.EndDate),
				HelpText = helpTextAndTitleString,
				Title = helpTextAndTitleString,
				Value = item.Value.EndDate,
				IsEnabled = false,
				Pattern = MVCViewDateBox.DatePattern.DateTime,
				ParentElement = parent
			};
			// Computed once while the box is built, under the key item_EndDate, and stored as a
			// fixed wrapper.
			contentDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(contentDateBox, @"item_EndDate"));
			if (item.HasValue
				&& !object.ReferenceEquals(item.Value.EndDate, null)
				&& item.Value.EndDate.IsEnabled)
			{
				MVCViewElementNodeIdentifier contentDateBoxNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EndDate);
				// The node name adds a _txt_ part that the element Id lacks, so row 0 gives
				// dtmbWarrantySeriousnessOfferEndDateContentDateBox_txt_0.
				contentDateBoxNodeIdentifier.Name = string.Format(@"dtmbWarrantySeriousnessOfferEndDateContentDateBox_txt_{0}", rowIdxWarrantySeriousnessOfferEndDate);
				item.Value.EndDate.NodeId = contentDateBoxNodeIdentifier;
			}
			return contentDateBox;
		}
		public virtual void InitializeWarrantySeriousnessOfferEndDateRowValidationElement()
		{
			if (_trWarrantySeriousnessOfferEndDateRowTdValidation != null)
				return;

			// Created with no child collection and the Validation CSS class, under the seriousness
			// offer end date row.
			_trWarrantySeriousnessOfferEndDateRowTdValidation = new MVCViewTableCell(null)
			{
				Controller = (MVCControllerBase)this,
				Id = @"trWarrantySeriousnessOfferEndDateRow_tdValidation",
				CssClass = @"Validation",
				ParentElement = _trWarrantySeriousnessOfferEndDateRow
			};
		}
		#endregion trWarrantySeriousnessOfferEndDateRow

		#region trWarrantyTypeRow
		public virtual void InitializeWarrantyTypeRowElement()
		{
			if (_trWarrantyTypeRow != null)
				return;

			// IsVisible is a delegate, evaluated when read: the row shows only when the warranty
			// type node is visible and IsSeriousnessOfTheOffer is false.
			MVCViewTableRow trWarrantyTypeRow = new MVCViewTableRow(null)
			{
				Controller = (MVCControllerBase)this,
				Id = @"trWarrantyTypeRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentWarranty.Value.WarrantyType.IsVisible
					&& !Model.IsSeriousnessOfTheOffer.Value.Value),
				ParentElement = _fdsGeneralInformationFieldsetTblGenericContractInformation
			};
			// Assigned before the cells are built because each cell initializer reads this field
			// as its parent.
			_trWarrantyTypeRow = trWarrantyTypeRow;
			// The order of adding sets the cell order: label cell, field cell, then validation
			// cell.
			_trWarrantyTypeRow.Cells = new MVCViewTableCellCollection();
			InitializeWarrantyTypeRowCell1Element();
			_trWarrantyTypeRow.Cells.Add(_trWarrantyTypeRowTdCell1);
			InitializeWarrantyTypeRowCell2Element();
			_trWarrantyTypeRow.Cells.Add(_trWarrantyTypeRowTdCell2);
			InitializeWarrantyTypeRowValidationElement();
			_trWarrantyTypeRow.Cells.Add(_trWarrantyTypeRowTdValidation);
		}
		public virtual void InitializeWarrantyTypeRowCell1Element()
		{
			if (_trWarrantyTypeRowTdCell1 != null)
				return;

			_trWarrantyTypeRowTdCell1 = new MVCViewTableCell(null)
			{
				Controller = (MVCControllerBase)this,
				Id = @"trWarrantyTypeRow_tdCell1",
				CssClass = @"Label VerticalAlignTop",
				ParentElement = _trWarrantyTypeRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			InitializeWarrantyTypeLabelElement();
			_trWarrantyTypeRowTdCell1.ChildElements.Add(_spnWarrantyTypeLabel);
		}
		public virtual void InitializeWarrantyTypeLabelElement()
		{
			if (_spnWarrantyTypeLabel != null)
				return;

			// The same Warranty Type wrapper is used for help text, title and visible text; the
			// constructor gets the element's resource key.
			StringValueWrapper helpTextAndTitleString = new StringValueWrapper(@"Warranty Type");
			_spnWarrantyTypeLabel = new MVCViewSpan(@"Community.Tendering.SupplierWarrantyView.spnWarrantyTypeLabel")
			{
				Controller = (MVCControllerBase)this,
				Id = @"spnWarrantyTypeLabel",
				ParentElement = _trWarrantyTypeRowTdCell1,
				HelpText = helpTextAndTitleString,
				Title = helpTextAndTitleString,
				Text = helpTextAndTitleString
			};
			// Only when the text is a format wrapper, each of its values becomes an entry with an
			// empty key and the value, or an empty string when absent, serialized into the
			// data-sentencevalues attribute.
			if (_spnWarrantyTypeLabel.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = _spnWarrantyTypeLabel.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
				{
					sentenceValues.Add(new
						{
							key = String.Empty,
							value = value.HasValue ? value.Value : String.Empty
						});
				}
				_spnWarrantyTypeLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
		}
		public virtual void InitializeWarrantyTypeRowCell2Element()
		{
			if (_trWarrantyTypeRowTdCell2 != null)
				return;

			// The field cell holds the warranty type radio button group, which is created first
			// and then added as its child.
			_trWarrantyTypeRowTdCell2 = new MVCViewTableCell(null)
			{
				Controller = (MVCControllerBase)this,
				Id = @"trWarrantyTypeRow_tdCell2",
				CssClass = @"Field",
				ParentElement = _trWarrantyTypeRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			InitializeWarrantyTypeRadioButtonGroupElement();
			_trWarrantyTypeRowTdCell2.ChildElements.Add(_rdbgWarrantyTypeRadioButtonGroup);
		}
		#endregion trWarrantyTypeRow
	}
}
