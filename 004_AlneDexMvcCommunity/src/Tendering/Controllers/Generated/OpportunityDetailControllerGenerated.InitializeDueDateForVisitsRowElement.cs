/*
 * Builds, on first use, two rows of the visits table on the opportunity detail page: a read-only
 * due date box and a read-only text area. Each row has a label cell, a field cell and an empty
 * validation cell. Each Initialize method creates its element only while its field is still null,
 * so repeat calls reuse the existing object. A row method assigns its own field first and then
 * calls its cell methods, which call their element methods, so each child's ParentElement can
 * point at an already built parent. Both rows share one visibility rule based on
 * Model.AllowVisitsToThePlaceOfWork.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		public virtual void InitializeDueDateForVisitsRowElement()
		{
			// The null check makes this idempotent: once the row exists, none of its cells are
			// rebuilt, even if their fields were cleared since.
			if (_trDueDateForVisitsRow == null)
			{
				_trDueDateForVisitsRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trDueDateForVisitsRow",
					IsVisible = new DelegateValueWrapper<bool?>(()=>
						{
							// Evaluated through the delegate each time visibility is read, so the
							// row follows the model's current state rather than its state at
							// construction. It short-circuits to false when no value is present;
							// for example, a present value of true shows the row and false hides
							// it.
							return Model.AllowVisitsToThePlaceOfWork.HasValue && Model.AllowVisitsToThePlaceOfWork != null && Model.AllowVisitsToThePlaceOfWork.Value.Value;
						})
					,
					ParentElement = _fdsVisitsTblVisitsTable
				};
				// The Add order below fixes the column order: label, field, then validation.
				_trDueDateForVisitsRow.Cells = new MVCViewTableCellCollection();
				// This runs after _trDueDateForVisitsRow has been assigned above, so the cell
				// receives the row as its parent; calling the cell method on its own beforehand
				// would leave ParentElement null.
				InitializeDueDateForVisitsLabelCellElement();
				_trDueDateForVisitsRow.Cells.Add(_tdDueDateForVisitsLabelCell);
				InitializeDueDateForVisitsFieldCellElement();
				_trDueDateForVisitsRow.Cells.Add(_tdDueDateForVisitsFieldCell);
				InitializeDueDateForVisitsRowCell3Element();
				_trDueDateForVisitsRow.Cells.Add(_trDueDateForVisitsRowTdCell3);
			}
		}
		
		public virtual void InitializeDueDateForVisitsLabelCellElement()
		{
			if (_tdDueDateForVisitsLabelCell == null)
			{
				_tdDueDateForVisitsLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdDueDateForVisitsLabelCell",
					CssClass = @"Label",
					ParentElement = _trDueDateForVisitsRow
				};
				// The label is created inside this cell's initialization, so its ParentElement is
				// this cell.
				_tdDueDateForVisitsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDueDateForVisitsLabelElement();
				_tdDueDateForVisitsLabelCell.ChildElements.Add(_lblDueDateForVisitsLabel);
			}
		}
		
		public virtual void InitializeDueDateForVisitsLabelElement()
		{
			if (_lblDueDateForVisitsLabel == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same string.
				StringValueWrapper labelText = new StringValueWrapper(@"Due date for visits:");
				_lblDueDateForVisitsLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblDueDateForVisitsLabel")
				{
					Controller = this,
					Id = "lblDueDateForVisitsLabel",
					ParentElement = _tdDueDateForVisitsLabelCell,
					HelpText = labelText,
					Title = labelText,
					Text = labelText,
					AssociatedElementId = "dtmbDueDateForVisitsField"
				};
				// The data-sentencevalues attribute is written only when the text is a format
				// wrapper. Each format value becomes an entry with an empty name, and a value with
				// no content becomes an empty string.
				if (_lblDueDateForVisitsLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = _lblDueDateForVisitsLabel.Text as StringFormatValueWrapper;
					foreach(var elem in sentence.Values)
					{
						sentenceValues.Add(new { Name = String.Empty, Value = elem.HasValue ? elem.Value : string.Empty } );
					}
					_lblDueDateForVisitsLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		
		public virtual void InitializeDueDateForVisitsFieldCellElement()
		{
			if (_tdDueDateForVisitsFieldCell == null)
			{
				_tdDueDateForVisitsFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdDueDateForVisitsFieldCell",
					CssClass = @"Field",
					ParentElement = _trDueDateForVisitsRow
				};
				_tdDueDateForVisitsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDueDateForVisitsFieldElement();
				_tdDueDateForVisitsFieldCell.ChildElements.Add(_dtmbDueDateForVisitsField);
			}
		}
		
		public virtual void InitializeDueDateForVisitsFieldElement()
		{
			if (_dtmbDueDateForVisitsField == null)
			{
				// An empty hint is used for both help text and title.
				StringValueWrapper hintText = new StringValueWrapper(@"");
				_dtmbDueDateForVisitsField = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbDueDateForVisitsField")
				{
					Controller = this,
					Id = "dtmbDueDateForVisitsField",
					Name = "dtmbDueDateForVisitsField",
					ValueNode = delegate(){
						// ValueNode reads Model.DueDateForVisits each time it is invoked, while
						// Value below is assigned once from the model during initialization.
						return Model.DueDateForVisits;
					},
					IsEnabled = false,
					ParentElement = _tdDueDateForVisitsFieldCell,
					HelpText = hintText,
					Title = hintText
				};
				_dtmbDueDateForVisitsField.Value = Model.DueDateForVisits;
				// Model.CurrentNotice.Value is accessed without a check, so CurrentNotice must be
				// set before this element is built.
				_dtmbDueDateForVisitsField.TimeZoneCode = Model.CurrentNotice.Value.TimeZone;
				// This is non-null only when the label already exists. That holds when the row
				// method runs, because the label cell is initialized before the field cell.
				_dtmbDueDateForVisitsField.AssociatedLabel = _lblDueDateForVisitsLabel;
				// The result of ValidateWorkingHours for this box, keyed by
				// "Model_DueDateForVisits", is stored once as a fixed boolean wrapper.
				_dtmbDueDateForVisitsField.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateForVisitsField, "Model_DueDateForVisits"));
				// ReferenceEquals checks for null without going through any equality operator the
				// node type may overload. The identifier is attached only to a present, enabled
				// node.
				if (!ReferenceEquals(Model.DueDateForVisits, null) && Model.DueDateForVisits.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.DueDateForVisits);
					// The date box's node name takes a "_txt" suffix, while the text area further
					// down uses its element name unchanged.
					nodeIdentifier.Name = @"dtmbDueDateForVisitsField_txt";
					nodeIdentifier.Label = new StringValueWrapper(@"Due date for visits:");
					// Uses the same sentence code string that is passed to the label's
					// constructor.
					nodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Tendering.OpportunityDetail.lblDueDateForVisitsLabel");
					Model.DueDateForVisits.NodeId = nodeIdentifier;
				}
			}
		}
		
		/// <summary>
		/// The validation cell gets no ChildElements collection here, unlike the label and field
		/// cells.
		/// </summary>
		public virtual void InitializeDueDateForVisitsRowCell3Element()
		{
			if (_trDueDateForVisitsRowTdCell3 == null)
			{
				_trDueDateForVisitsRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trDueDateForVisitsRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trDueDateForVisitsRow
				};
			}
		}
		
		/// <summary>
		/// Follows the same structure and visibility rule as the due date row, so both rows show
		/// and hide together.
		/// </summary>
		public virtual void InitializeAdditionalInformationRowElement()
		{
			if (_trAdditionalInformationRow == null)
			{
				_trAdditionalInformationRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trAdditionalInformationRow",
					IsVisible = new DelegateValueWrapper<bool?>(()=>
						{
							return Model.AllowVisitsToThePlaceOfWork.HasValue && Model.AllowVisitsToThePlaceOfWork != null && Model.AllowVisitsToThePlaceOfWork.Value.Value;
						})
					,
					ParentElement = _fdsVisitsTblVisitsTable
				};
				// As above, the cells are added in the order label, field, validation.
				_trAdditionalInformationRow.Cells = new MVCViewTableCellCollection();
				InitializeAdditionalInformationLabelCellElement();
				_trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationLabelCell);
				InitializeAdditionalInformationFieldCellElement();
				_trAdditionalInformationRow.Cells.Add(_tdAdditionalInformationFieldCell);
				InitializeAdditionalInformationRowCell3Element();
				_trAdditionalInformationRow.Cells.Add(_trAdditionalInformationRowTdCell3);
			}
		}
		
		public virtual void InitializeAdditionalInformationLabelCellElement()
		{
			if (_tdAdditionalInformationLabelCell == null)
			{
				_tdAdditionalInformationLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdAdditionalInformationLabelCell",
					CssClass = @"Label",
					ParentElement = _trAdditionalInformationRow
				};
				_tdAdditionalInformationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdditionalInformationLabelElement();
				_tdAdditionalInformationLabelCell.ChildElements.Add(_lblAdditionalInformationLabel);
			}
		}
		
		public virtual void InitializeAdditionalInformationLabelElement()
		{
			if (_lblAdditionalInformationLabel == null)
			{
				// As with the due date label, one wrapper instance supplies help text, title and
				// text.
				StringValueWrapper labelText = new StringValueWrapper(@"Additional information:");
				_lblAdditionalInformationLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAdditionalInformationLabel")
				{
					Controller = this,
					Id = "lblAdditionalInformationLabel",
					ParentElement = _tdAdditionalInformationLabelCell,
					HelpText = labelText,
					Title = labelText,
					Text = labelText,
					AssociatedElementId = "txaAdditionalInformationField"
				};
				// Same sentence-value serialization as the due date label: entries have empty
				// names, and missing values become empty strings.
				if (_lblAdditionalInformationLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentence = _lblAdditionalInformationLabel.Text as StringFormatValueWrapper;
					foreach(var elem in sentence.Values)
					{
						sentenceValues.Add(new { Name = String.Empty, Value = elem.HasValue ? elem.Value : string.Empty } );
					}
					_lblAdditionalInformationLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		
		public virtual void InitializeAdditionalInformationFieldCellElement()
		{
			if (_tdAdditionalInformationFieldCell == null)
			{
				_tdAdditionalInformationFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdAdditionalInformationFieldCell",
					CssClass = @"Field",
					ParentElement = _trAdditionalInformationRow
				};
				_tdAdditionalInformationFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdditionalInformationFieldElement();
				_tdAdditionalInformationFieldCell.ChildElements.Add(_txaAdditionalInformationField);
			}
		}
		
		public virtual void InitializeAdditionalInformationFieldElement()
		{
			if (_txaAdditionalInformationField == null)
			{
				StringValueWrapper hintText = new StringValueWrapper(@"");
				_txaAdditionalInformationField = new MVCViewTextArea("Community.Tendering.OpportunityDetail.txaAdditionalInformationField")
				{
					Controller = this,
					Id = "txaAdditionalInformationField",
					Name = "txaAdditionalInformationField",
					ValueNode = delegate(){
						// Re-reads Model.AdditionalInformation on each invocation; Value below is
						// set once.
						return Model.AdditionalInformation;
					},
					IsEnabled = false,
					ParentElement = _tdAdditionalInformationFieldCell,
					HelpText = hintText,
					Title = hintText
				};
				_txaAdditionalInformationField.Value = Model.AdditionalInformation;
				// Sets the text area's height to four rows.
				_txaAdditionalInformationField.Rows = new ShortValueWrapper(4);
				// Non-null only if the label cell was initialized first, as the row method
				// guarantees.
				_txaAdditionalInformationField.AssociatedLabel = _lblAdditionalInformationLabel;
				// Attaches the node identifier only when the model node exists and is enabled; the
				// label text and sentence code repeat those of the label.
				if (!ReferenceEquals(Model.AdditionalInformation, null) && Model.AdditionalInformation.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AdditionalInformation);
					nodeIdentifier.Name = @"txaAdditionalInformationField";
					nodeIdentifier.Label = new StringValueWrapper(@"Additional information:");
					nodeIdentifier.SentenceCode = new StringValueWrapper(@"Community.Tendering.OpportunityDetail.lblAdditionalInformationLabel");
					Model.AdditionalInformation.NodeId = nodeIdentifier;
				}
			}
		}
		
		public virtual void InitializeAdditionalInformationRowCell3Element()
		{
			if (_trAdditionalInformationRowTdCell3 == null)
			{
				// A trailing cell with the Validation class and no child elements, mirroring the
				// due date row's third cell.
				_trAdditionalInformationRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAdditionalInformationRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trAdditionalInformationRow
				};
			}
		}
	}
}
