/*
 * Builds part of a server-side view element tree for a contract notice form: table rows for date
 * fields, each holding a label cell, a read-only date box cell and an empty validation cell. Each
 * initializer runs only while its backing field is null, so repeated calls reuse the existing
 * element. Calling a row initializer builds its whole subtree, because it creates the row first
 * and then calls each cell initializer in turn, and each cell does the same for its child. Date
 * boxes read their values from Model.CurrentNotice.Value and, when the model node is enabled,
 * write a node identifier back onto that node.
 */
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Serializers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	///<summary>
	///Community : This is the generated controller class for the view ContractNoticeView.
	///</summary>
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel> 
	{
		/// <summary>
		/// Initializes UI element _trContractSignatureDateRowTdCell2
		/// </summary>
		public virtual void InitializeContractSignatureDateRowCell2Element()
		{
			// The null check makes the method idempotent, so a row initializer and any other
			// caller can both invoke it without building a second cell.
			if(_trContractSignatureDateRowTdCell2 == null)
			{
				// ParentElement copies whatever the row field holds now, so the row must be
				// assigned before this runs; the row initializer does that by creating the row
				// before it calls its cell initializers.
				_trContractSignatureDateRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trContractSignatureDateRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _trContractSignatureDateRow
				};
				// The collection is created before the child initializer runs, and the child is
				// added only after it has been built, so the cell never holds a null entry from
				// this path.
				_trContractSignatureDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractSignatureDateBoxElement();
				_trContractSignatureDateRowTdCell2.ChildElements.Add(_dtmbContractSignatureDateBox);
			}
		}
		/// <summary>
		/// Initializes UI element _dtmbContractSignatureDateBox
		/// </summary>
		public virtual void InitializeContractSignatureDateBoxElement()
		{
			// Builds the read-only date input for the contract signature date and links it to the
			// label and the model.
			if(_dtmbContractSignatureDateBox == null)
			{
				// One wrapper instance is shared by HelpText and Title, so changing it changes
				// both.
				StringValueWrapper stringValueWrapper = new StringValueWrapper(@"");
				// Value is read from the model once, here, while ValueNode is a lambda read again
				// each time it is called, so the two can differ if CurrentNotice changes later.
				_dtmbContractSignatureDateBox = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeView.dtmbContractSignatureDateBox")
				{
					Controller = this,
					Id = @"dtmbContractSignatureDateBox",
					Name = @"dtmbContractSignatureDateBox",
					ValueNode = () => Model.CurrentNotice.Value.ContractSignatureDate,
					IsEnabled = false,
					ParentElement = _trContractSignatureDateRowTdCell2,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = Model.CurrentNotice.Value.ContractSignatureDate
				};
					// This reads the label field but does not build the label; it is set only if
					// the label cell was initialized first, which the row initializer does by
					// building cell 1 before cell 2.
					_dtmbContractSignatureDateBox.AssociatedLabel = _lblContractSignatureDateLabel;
				// ValidateWorkingHours runs once, at build time, and its result is fixed inside
				// the wrapper rather than being re-evaluated later.
				_dtmbContractSignatureDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractSignatureDateBox, "Model_CurrentNotice_ContractSignatureDate"));
				// The identifier is attached only when all three conditions hold: the notice has a
				// value, the date node is not null and the node is enabled. Otherwise the model
				// node keeps whatever NodeId it already had.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractSignatureDate != null && Model.CurrentNotice.Value.ContractSignatureDate.IsEnabled)
				{
					// The identifier wraps the model node and is stored back on that same node, so
					// later code can reach from the model to the box's "_txt" name and to its
					// label sentence code.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractSignatureDate);
					nodeIdentifier.Name = "dtmbContractSignatureDateBox_txt";
					nodeIdentifier.Label = new StringValueWrapper("Contract Signature Date");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblContractSignatureDateLabel");
					Model.CurrentNotice.Value.ContractSignatureDate.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Initializes UI element _trContractSignatureDateRowTdCell3
		/// </summary>
		public virtual void InitializeContractSignatureDateRowCell3Element()
		{
			// The third cell gets the "Validation" class and no child elements.
			if(_trContractSignatureDateRowTdCell3 == null)
			{
				_trContractSignatureDateRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trContractSignatureDateRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trContractSignatureDateRow
				};
			}
		}
		/// <summary>
		/// Initializes UI element _trDeadlineForContractSubscriptionRow
		/// </summary>
		public virtual void InitializeDeadlineForContractSubscriptionRowElement()
		{
			// The row is placed under the scheduling detail table field, which must already be
			// built for ParentElement to be non-null.
			if(_trDeadlineForContractSubscriptionRow == null)
			{
				_trDeadlineForContractSubscriptionRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trDeadlineForContractSubscriptionRow",
					IsVisible = new DelegateValueWrapper<bool?>(()=>
					{
							// Visibility is a delegate, so it is evaluated whenever IsVisible is
							// read, not when the row is built. For example, a notice whose
							// DeadlineForContractSubscription has no value hides the whole row,
							// label and box included.
							return Model.CurrentNotice.Value.DeadlineForContractSubscription.HasValue;
					}), 
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
				};
				// Cells are added in order 1, 2, 3; cell 2's date box needs the label that cell 1
				// creates, so swapping the first two calls would leave AssociatedLabel unset.
				_trDeadlineForContractSubscriptionRow.Cells = new MVCViewTableCellCollection();
				InitializeDeadlineForContractSubscriptionRowCell1Element();
				_trDeadlineForContractSubscriptionRow.Cells.Add(_trDeadlineForContractSubscriptionRowTdCell1);
				InitializeDeadlineForContractSubscriptionRowCell2Element();
				_trDeadlineForContractSubscriptionRow.Cells.Add(_trDeadlineForContractSubscriptionRowTdCell2);
				InitializeDeadlineForContractSubscriptionRowCell3Element();
				_trDeadlineForContractSubscriptionRow.Cells.Add(_trDeadlineForContractSubscriptionRowTdCell3);
			}
		}
		/// <summary>
		/// Initializes UI element _trDeadlineForContractSubscriptionRowTdCell1
		/// </summary>
		public virtual void InitializeDeadlineForContractSubscriptionRowCell1Element()
		{
			if(_trDeadlineForContractSubscriptionRowTdCell1 == null)
			{
				_trDeadlineForContractSubscriptionRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trDeadlineForContractSubscriptionRow_tdCell1",
					CssClass = @"Label",
					ParentElement = _trDeadlineForContractSubscriptionRow
				};
				_trDeadlineForContractSubscriptionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineForContractSubscriptionLabelElement();
				_trDeadlineForContractSubscriptionRowTdCell1.ChildElements.Add(_lblDeadlineForContractSubscriptionLabel);
			}
		}
		/// <summary>
		/// Initializes UI element _lblDeadlineForContractSubscriptionLabel
		/// </summary>
		public virtual void InitializeDeadlineForContractSubscriptionLabelElement()
		{
			// The label text is a fixed English string, and the sentence code passed to the
			// constructor is the same one the date box writes into its node identifier.
			if(_lblDeadlineForContractSubscriptionLabel == null)
			{
				// The same wrapper serves as HelpText, Title and Text.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("Deadline For Contract Subscription");
				_lblDeadlineForContractSubscriptionLabel = new MVCViewLabel(@"Community.Tendering.ContractNoticeView.lblDeadlineForContractSubscriptionLabel")
				{
					Controller = this,
					Id = @"lblDeadlineForContractSubscriptionLabel",
					ParentElement = _trDeadlineForContractSubscriptionRowTdCell1,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Text = stringValueWrapper,
					AssociatedElementId = @"dtmbDeadlineForContractSubscriptionBox"
				};
				// The data attribute is added only when the text is a format wrapper; for any
				// other wrapper type the label gets no "data-sentencevalues" attribute.
				if(_lblDeadlineForContractSubscriptionLabel.Text is StringFormatValueWrapper)
				{
					List<object> textValues = new List<object>();
					var formatWrapper = _lblDeadlineForContractSubscriptionLabel.Text as StringFormatValueWrapper;
					foreach (var value in formatWrapper.Values)
					{
						// Each format value becomes an object with an empty param and either its
						// value or an empty string. For example, values "5" and one without a
						// value produce [{param:"", value:"5"}, {param:"", value:""}].
						textValues.Add(new { param = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized for use inside an HTML attribute and stored under
					// "data-sentencevalues".
					_lblDeadlineForContractSubscriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues) ;
				}
			}
		}
		/// <summary>
		/// Initializes UI element _trDeadlineForContractSubscriptionRowTdCell2
		/// </summary>
		public virtual void InitializeDeadlineForContractSubscriptionRowCell2Element()
		{
			if(_trDeadlineForContractSubscriptionRowTdCell2 == null)
			{
				_trDeadlineForContractSubscriptionRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trDeadlineForContractSubscriptionRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _trDeadlineForContractSubscriptionRow
				};
				_trDeadlineForContractSubscriptionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDeadlineForContractSubscriptionBoxElement();
				_trDeadlineForContractSubscriptionRowTdCell2.ChildElements.Add(_dtmbDeadlineForContractSubscriptionBox);
			}
		}
		/// <summary>
		/// Initializes UI element _dtmbDeadlineForContractSubscriptionBox
		/// </summary>
		public virtual void InitializeDeadlineForContractSubscriptionBoxElement()
		{
			// Mirrors the contract signature date box but binds to
			// DeadlineForContractSubscription, with its own name and sentence code.
			if(_dtmbDeadlineForContractSubscriptionBox == null)
			{
				StringValueWrapper stringValueWrapper = new StringValueWrapper(@"");
				_dtmbDeadlineForContractSubscriptionBox = new MVCViewDateTimeBox(@"Community.Tendering.ContractNoticeView.dtmbDeadlineForContractSubscriptionBox")
				{
					Controller = this,
					Id = @"dtmbDeadlineForContractSubscriptionBox",
					Name = @"dtmbDeadlineForContractSubscriptionBox",
					ValueNode = () => Model.CurrentNotice.Value.DeadlineForContractSubscription,
					IsEnabled = false,
					ParentElement = _trDeadlineForContractSubscriptionRowTdCell2,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					Value = Model.CurrentNotice.Value.DeadlineForContractSubscription
				};
					// This is null unless InitializeDeadlineForContractSubscriptionLabelElement
					// has already run, which the row's cell 1 initializer ensures.
					_dtmbDeadlineForContractSubscriptionBox.AssociatedLabel = _lblDeadlineForContractSubscriptionLabel;
				_dtmbDeadlineForContractSubscriptionBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadlineForContractSubscriptionBox, "Model_CurrentNotice_DeadlineForContractSubscription"));
				// The identifier is attached only when the notice exists and the deadline node is
				// both present and enabled.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DeadlineForContractSubscription != null && Model.CurrentNotice.Value.DeadlineForContractSubscription.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DeadlineForContractSubscription);
					nodeIdentifier.Name = "dtmbDeadlineForContractSubscriptionBox_txt";
					nodeIdentifier.Label = new StringValueWrapper("Deadline For Contract Subscription");
					nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineForContractSubscriptionLabel");
					Model.CurrentNotice.Value.DeadlineForContractSubscription.NodeId = nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Initializes UI element _trDeadlineForContractSubscriptionRowTdCell3
		/// </summary>
		public virtual void InitializeDeadlineForContractSubscriptionRowCell3Element()
		{
			// An empty validation cell for the deadline row, with no child elements.
			if(_trDeadlineForContractSubscriptionRowTdCell3 == null)
			{
				_trDeadlineForContractSubscriptionRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trDeadlineForContractSubscriptionRow_tdCell3",
					CssClass = @"Validation",
					ParentElement = _trDeadlineForContractSubscriptionRow
				};
			}
		}
		/// <summary>
		/// Initializes UI element _trContractWarrantyDeliveryDateRow
		/// </summary>
		public virtual void InitializeContractWarrantyDeliveryDateRowElement()
		{
			// Builds the warranty delivery date row under the same scheduling detail table as the
			// deadline row.
			if(_trContractWarrantyDeliveryDateRow == null)
			{
				_trContractWarrantyDeliveryDateRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trContractWarrantyDeliveryDateRow",
					IsVisible = new DelegateValueWrapper<bool?>(()=>
					{
							// The row is visible only while ContractWarrantyDeliveryDate has a
							// value, checked each time visibility is read.
							return Model.CurrentNotice.Value.ContractWarrantyDeliveryDate.HasValue;
					}), 
					ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail
				};
				// Cell 1 is built first so that its label exists before later cells refer to it.
				_trContractWarrantyDeliveryDateRow.Cells = new MVCViewTableCellCollection();
				InitializeContractWarrantyDeliveryDateRowCell1Element();
				_trContractWarrantyDeliveryDateRow.Cells.Add(_trContractWarrantyDeliveryDateRowTdCell1);
				InitializeContractWarrantyDeliveryDateRowCell2Element();
				_trContractWarrantyDeliveryDateRow.Cells.Add(_trContractWarrantyDeliveryDateRowTdCell2);
				InitializeContractWarrantyDeliveryDateRowCell3Element();
				_trContractWarrantyDeliveryDateRow.Cells.Add(_trContractWarrantyDeliveryDateRowTdCell3);
			}
		}
		/// <summary>
		/// Initializes UI element _trContractWarrantyDeliveryDateRowTdCell1
		/// </summary>
		public virtual void InitializeContractWarrantyDeliveryDateRowCell1Element()
		{
			// The label cell takes the row as its parent, so it must run after the row field is
			// assigned.
			if(_trContractWarrantyDeliveryDateRowTdCell1 == null)
			{
				_trContractWarrantyDeliveryDateRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trContractWarrantyDeliveryDateRow_tdCell1",
					CssClass = @"Label",
					ParentElement = _trContractWarrantyDeliveryDateRow
				};
				// The child collection is created, then filled with the label once the label
				// initializer has set its field.
				_trContractWarrantyDeliveryDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContractWarrantyDeliveryDateLabelElement();
				_trContractWarrantyDeliveryDateRowTdCell1.ChildElements.Add(_lblContractWarrantyDeliveryDateLabel);
			}
		}
}
}
