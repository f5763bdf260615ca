/*
 * Builds part of a view element tree for an amendment scheduling form on demand. It covers the bid
 * maintenance term type dropdown, a validation cell, and the renewable contract table with its
 * row, label cell and field cell. Each Initialize method creates its element only while its
 * backing field is null, links it to a parent field and registers it with AddViewElementInstance.
 * Container methods assign their own field first, then call the child initializers and add each
 * child in order, so the children find their parent already set.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.ViewComponents;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.Community.Common;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeBidMaintenanceTermTypeP2GenElement()
		{
			// The null check makes repeated calls return without rebuilding or re-registering the
			// element.
			if (_selBidMaintenanceTermTypeP2Gen == null)
			{
				// One empty wrapper is shared as both HelpText and Title.
				var nullValue = new StringValueWrapper("");
				_selBidMaintenanceTermTypeP2Gen = new MVCViewSelect("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.selBidMaintenanceTermTypeP2Gen")
				{
					Controller = this,
					Id = "selBidMaintenanceTermTypeP2Gen",
					Name = "selBidMaintenanceTermTypeP2Gen",
					ValueNode = () =>
					{
						// ValueNode is a delegate, so the model node is read each time the value
						// is needed rather than captured here.
						return Model.CurrentAmendment.Value.BidMaintenanceTermType;
					},
					Width = new Unit("150px"),
					IsEnabled = !Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value,
					ParentElement = _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2,
					HelpText = nullValue,
					Title = nullValue,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Left,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<DurationTypeLovValueNode, DurationTypeLovDataContract?>(Model.BidMaintenanceTermTypes, itemBidMaintenanceTermType =>
						{
							// One option per entry in Model.BidMaintenanceTermTypes. For an enum
							// member named Days with underlying value 2, the option gets sentence
							// code "Marketplace.Tendering.DurationTypeLov.Days", text "Days" and
							// value "2". It is selected only when the amendment's term type has a
							// value equal to that member.
							return new MVCViewOption("Marketplace.Tendering.DurationTypeLov." + itemBidMaintenanceTermType.Value.ToString())
							{
								Text = new StringValueWrapper(itemBidMaintenanceTermType.Value.ToString()),
								Value = new StringValueWrapper(((int)itemBidMaintenanceTermType.Value).ToString()),
								Selected = Model.CurrentAmendment.Value.BidMaintenanceTermType.HasValue && Model.CurrentAmendment.Value.BidMaintenanceTermType.Value.Equals(itemBidMaintenanceTermType.Value)
							};
						})
				};
				// Registers the screen code that the option sentence codes are built on; AddIfNew
				// keeps it from being listed twice.
				IncludedScreenCodes.AddIfNew("Marketplace.Tendering.DurationTypeLov");
				// The dropdown is tied to the label element in the _lblBidMaintenanceTerm2 field.
				_selBidMaintenanceTermTypeP2Gen.AssociatedLabel = _lblBidMaintenanceTerm2;
				// A node identifier is attached only when the amendment exists, its term type node
				// is present and that node is enabled; otherwise NodeId is left as it was.
				if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.BidMaintenanceTermType != null && Model.CurrentAmendment.Value.BidMaintenanceTermType.IsEnabled)
				{
					// The identifier ties the model node back to this element's name, display
					// label and label sentence code.
					var elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.BidMaintenanceTermType);
					elementNodeIdentifier.Name = "selBidMaintenanceTermTypeP2Gen";
					elementNodeIdentifier.Label = new StringValueWrapper("Bids Maintenance Term");
					elementNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblBidMaintenanceTerm2");
					Model.CurrentAmendment.Value.BidMaintenanceTermType.NodeId = elementNodeIdentifier;
				}
				AddViewElementInstance("BidMaintenanceTermTypeP2Gen", _selBidMaintenanceTermTypeP2Gen);
			}
		}
		public virtual void InitializeBidMaintenanceTermRowCell3Element()
		{
			if (_trBidMaintenanceTermRowTdCell3 == null)
			{
				// The validation cell gets no children here and is only registered.
				_trBidMaintenanceTermRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trBidMaintenanceTermRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trBidMaintenanceTermRow
				};
				AddViewElementInstance("BidMaintenanceTermRowCell3", _trBidMaintenanceTermRowTdCell3);
			}
		}
		public virtual void InitializeSchedulingRenewableContractTableElement()
		{
			if (_fdsSchedulingTblRenewableContractTable == null)
			{
				_fdsSchedulingTblRenewableContractTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsScheduling_tblRenewableContractTable",
					CssClass = "Form",
					ParentElement = _fdsScheduling
				};
				// The collection must exist before the child rows are added below.
				_fdsSchedulingTblRenewableContractTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in order, renewable contract row first and due date row second,
				// which fixes their order in the table.
				InitializeRowRenewableContractElement();
				_fdsSchedulingTblRenewableContractTable.ChildElements.Add(_trRowRenewableContract);
				InitializeDueDateRenewingContractElement();
				_fdsSchedulingTblRenewableContractTable.ChildElements.Add(_trDueDateRenewingContract);
				AddViewElementInstance("SchedulingRenewableContractTable", _fdsSchedulingTblRenewableContractTable);
			}
		}
		public virtual void InitializeRowRenewableContractElement()
		{
			if (_trRowRenewableContract == null)
			{
				_trRowRenewableContract = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trRowRenewableContract",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return Model.CurrentAmendment.Value.RenewableContract.HasValue;
					}),
					ParentElement = _fdsSchedulingTblRenewableContractTable
				};
				// Cells are added as label, field, then validation, matching the layout of the
				// other form rows.
				_trRowRenewableContract.Cells = new MVCViewTableCellCollection();
				InitializeRowRenewableContractCell1Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell1);
				InitializeRowRenewableContractCell2Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell2);
				InitializeRowRenewableContractCell3Element();
				_trRowRenewableContract.Cells.Add(_trRowRenewableContractTdCell3);
				AddViewElementInstance("RowRenewableContract", _trRowRenewableContract);
			}
		}
		public virtual void InitializeRowRenewableContractCell1Element()
		{
			if (_trRowRenewableContractTdCell1 == null)
			{
				_trRowRenewableContractTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowRenewableContract_tdCell1",
					CssClass = "Label",
					ParentElement = _trRowRenewableContract
				};
				_trRowRenewableContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenewableContractLabelElement();
				_trRowRenewableContractTdCell1.ChildElements.Add(_lblRenewableContractLabel);
				AddViewElementInstance("RowRenewableContractCell1", _trRowRenewableContractTdCell1);
			}
		}
		public virtual void InitializeRenewableContractLabelElement()
		{
			if (_lblRenewableContractLabel == null)
			{
				// Despite its name, the variable holds the label text, used for help text, title
				// and text alike.
				var nullValue = new StringValueWrapper("Renewable Contract");
				_lblRenewableContractLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblRenewableContractLabel")
				{
					Controller = this,
					Id = "lblRenewableContractLabel",
					ParentElement = _trRowRenewableContractTdCell1,
					HelpText = nullValue,
					Title = nullValue,
					Text = nullValue
				};
				// Only a format wrapper carries substitution values. Each value is listed with an
				// empty client key, with an empty string for missing values, and serialized into
				// the data-sentencevalues attribute.
				if (_lblRenewableContractLabel.Text is StringFormatValueWrapper)
				{
					var dataSentenceValuesList = new List<object>();
					var format = _lblRenewableContractLabel.Text as StringFormatValueWrapper;

					foreach (var item in format.Values)
					{
						dataSentenceValuesList.Add(new { ClientKeyName = "", Value = (item.HasValue ? item.Value : String.Empty) });
					}

					_lblRenewableContractLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValuesList);
				}
				AddViewElementInstance("RenewableContractLabel", _lblRenewableContractLabel);
			}
		}
		public virtual void InitializeRowRenewableContractCell2Element()
		{
			if (_trRowRenewableContractTdCell2 == null)
			{
				// The field cell holds the renewable contract radio group, created by its own
				// initializer before being added.
				_trRowRenewableContractTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trRowRenewableContract_tdCell2",
					CssClass = "Field",
					ParentElement = _trRowRenewableContract
				};
				_trRowRenewableContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenewableContractRadioElement();
				_trRowRenewableContractTdCell2.ChildElements.Add(_rdbgRenewableContractRadio);
				AddViewElementInstance("RowRenewableContractCell2", _trRowRenewableContractTdCell2);
			}
		}
	}
}
