/*
 * Builds the warranty end date controls and the compliance service quality row for the financial
 * settings table of the contract notice view. Each Initialize method creates its element only when
 * its backing field is still null, so calling it again returns without change. Container methods
 * store their own element first, then call the child initializers and add the resulting fields to
 * their collections, so each child's ParentElement reads an already assigned parent. The date box
 * is bound to the notice's compliance works end date, and the row's visibility is worked out by a
 * delegate over three boolean settings.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.Dispatchers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib.Charts;
using Fenlalio.BI.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.UI.Pagination;
using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Editor;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for the "Contract Notice" view.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Instance Fields
		/// <summary>
		/// These fields are shared between the initializers below. Each stays null until its
		/// Initialize method runs, and other methods read them as parents, children or associated
		/// elements.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbComplianceWorksEndDateBox;
		protected MVCViewTableRow _trComplianceServiceQualityRow;
		protected MVCViewTableCell _tdComplianceServiceQualityLabelCell;
		protected MVCViewCheckBox _chkComplianceServiceQualityCB;
		protected MVCViewTableCell _tdComplianceServiceQualityFieldCell;
		protected MVCViewTableCell _trComplianceServiceQualityRowTdCell3;

		#endregion

		#region Instance Methods

		public virtual void InitializeComplianceWorksEndDateLabelElement()
		{
			// This null check makes the method idempotent, so the first call fixes the label and
			// later calls do nothing.
			if (_lblComplianceWorksEndDateLabel == null)
			{
				var labelText = new StringValueWrapper("Warranty End Date");

				// AssociatedElementId matches the Id that the date box is given below, which is
				// what links this label to that box.
				_lblComplianceWorksEndDateLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceWorksEndDateLabel")
				{
					Controller = this, Id = "lblComplianceWorksEndDateLabel", ParentElement = _tdComplianceWorksEndDateLabelCell,
					HelpText = labelText, Title = labelText, Text = labelText,
					AssociatedElementId = "dtmbComplianceWorksEndDateBox"
				};

				// This branch runs only when the label text is a format wrapper. It then turns the
				// wrapper's format values into a JSON list and stores it in the
				// data-sentencevalues HTML attribute.
				if(_lblComplianceWorksEndDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> list = new List<object>();
					StringFormatValueWrapper format = (StringFormatValueWrapper) _lblComplianceWorksEndDateLabel.Text;
					foreach(IValueWrapper<string> wrapper in format.Values)
					{
					   // A wrapper with no value adds an empty string instead of being skipped, so
					   // the entries stay in the same positions as the format values.
					   list.Add(new
					   {
						sentenceCode = string.Empty,
							value = wrapper.HasValue ? wrapper.Value : string.Empty
					   });
					}

					_lblComplianceWorksEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
			}
		}

		

		public virtual void InitializeComplianceWorksEndDateFieldCellElement()
		{
			if (_tdComplianceWorksEndDateFieldCell == null)
			{
				// ParentElement takes whatever the value row field holds right now, so that row
				// should be initialized before this cell.
				_tdComplianceWorksEndDateFieldCell = new MVCViewTableCell(null)
				{
					Controller = this, Id = "tdComplianceWorksEndDateFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceWorksValueRow
				};

				_tdComplianceWorksEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The box is created after this cell is stored, so its ParentElement points here.
				// If the box already existed, the guard keeps its earlier parent.
				this.InitializeComplianceWorksEndDateBoxElement();
				_tdComplianceWorksEndDateFieldCell.ChildElements.Add(_dtmbComplianceWorksEndDateBox);
			}		
		}

		public virtual void InitializeComplianceWorksEndDateBoxElement()
		{
			if (_dtmbComplianceWorksEndDateBox == null)
			{
				StringValueWrapper wrapper = new StringValueWrapper("");

				// ValueNode is a delegate that reads the model node each time it is called, while
				// Value is captured once, here. The box is created disabled.
				_dtmbComplianceWorksEndDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceWorksEndDateBox")
				{
					Controller = this, Id = "dtmbComplianceWorksEndDateBox", Name = "dtmbComplianceWorksEndDateBox",
					ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate,
					IsEnabled = false, ParentElement = _tdComplianceWorksEndDateFieldCell, HelpText = wrapper, Title = wrapper,
						Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate
				};

				// The label must already be initialized, otherwise AssociatedLabel is set to null.
				_dtmbComplianceWorksEndDateBox.AssociatedLabel = _lblComplianceWorksEndDateLabel;
				// The working-hours check is run once at creation, using the box and the model
				// path key, and its result is wrapped as a fixed boolean.
				_dtmbComplianceWorksEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceWorksEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceWorksEndDate"));

				// Each level is checked in order before the node is touched, so a node identifier
				// is attached only when the end date node exists and is enabled.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate.IsEnabled)
				{
					// The name gets a "_txt" suffix, and the label text and sentence code repeat
					// the label's, so the node identifier describes the field the same way the
					// label does.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate)
					{
						Name = "dtmbComplianceWorksEndDateBox_txt",
						Label = new StringValueWrapper("Warranty End Date"),
						SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceWorksEndDateLabel")
					};
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate.NodeId = nodeIdentifier;
				}			
			}
		}

		public virtual void InitializeComplianceWorksValueRowCell3Element()
		{
			if (_trComplianceWorksValueRowTdCell3 == null)
			{
				// This is the row's third cell, styled for validation. It is created without
				// children.
				_trComplianceWorksValueRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "trComplianceWorksValueRow_tdCell3", CssClass = "Validation", ParentElement = _trComplianceWorksValueRow
				};		
			}		
		}

		public virtual void InitializeComplianceServiceQualityRowElement()
		{
			if (_trComplianceServiceQualityRow == null)
			{
				// The visibility delegate is re-evaluated from the model. The row shows only when
				// Warranties, Compliance and ComplianceServiceQuality all have values and all are
				// true. For example, Warranties true, Compliance true and ServiceQuality unset
				// gives false, so the row is hidden.
				_trComplianceServiceQualityRow = new MVCViewTableRow(null)
				{
					Controller = this, Id = "trComplianceServiceQualityRow", IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value) && (Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value == true), ParentElement = _tblFinancialSettingsTable
				};
							
				// Cells are added in the order label, field, then validation cell. Each is built
				// after the row field is stored, so each gets the row as its parent.
				_trComplianceServiceQualityRow.Cells = new MVCViewTableCellCollection();
				
				this.InitializeComplianceServiceQualityLabelCellElement();
				_trComplianceServiceQualityRow.Cells.Add(_tdComplianceServiceQualityLabelCell);
				this.InitializeComplianceServiceQualityFieldCellElement();
				_trComplianceServiceQualityRow.Cells.Add(_tdComplianceServiceQualityFieldCell);
				this.InitializeComplianceServiceQualityRowCell3Element();
				_trComplianceServiceQualityRow.Cells.Add(_trComplianceServiceQualityRowTdCell3);
			}		
		}

		public virtual void InitializeComplianceServiceQualityLabelCellElement()
		{
			if (_tdComplianceServiceQualityLabelCell == null)
			{
				_tdComplianceServiceQualityLabelCell = new MVCViewTableCell(null)
				{
					Controller = this, Id = "tdComplianceServiceQualityLabelCell", CssClass = "Label", ParentElement = _trComplianceServiceQualityRow
				};

				_tdComplianceServiceQualityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The checkbox is placed in the label cell rather than in the field cell.
				this.InitializeComplianceServiceQualityCBElement();
				_tdComplianceServiceQualityLabelCell.ChildElements.Add(_chkComplianceServiceQualityCB);
			}		
		}
		#endregion
	}
}
