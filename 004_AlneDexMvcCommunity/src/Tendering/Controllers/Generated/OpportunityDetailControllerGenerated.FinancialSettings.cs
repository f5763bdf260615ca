/*
 * Lazily builds part of the financial settings table on the opportunity detail page: a read-only
 * warranty end date box, a validation cell, and a service quality row made of a label cell holding
 * a read-only checkbox, a field cell holding a label, and a validation cell. Each Initialize
 * method creates its element only while its backing field is null, so repeated calls reuse the
 * first instance. The row initializer stores the row before calling the cell initializers, and the
 * label cell initializer then calls the checkbox initializer, so each child's ParentElement points
 * at an already created parent. When a control is bound to an enabled model node, the node is
 * stamped with an identifier that names that control.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Data;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
#region OpportunityDetailControllerGenerated
	
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{

		#region FinancialSettings

		public virtual void InitializeComplianceWorksEndDateBoxElement()
		{
			// One empty wrapper instance serves as both HelpText and Title of the box.
			StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
			if (_dtmbComplianceWorksEndDateBox == null)
			{
				OpportunityDetailControllerGenerated that = this;
				// Value is read from the model once, here, while ValueNode is a delegate that
				// re-reads the model node each time it is invoked. This initializer dereferences
				// CurrentNotice and FinancialSettings without the HasValue checks made further
				// down.
				MVCViewDateTimeBox mvcViewDateTimeBoxL = new MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceWorksEndDateBox")
				{
					Controller = this,
					Id = "dtmbComplianceWorksEndDateBox",
					Name = "dtmbComplianceWorksEndDateBox",
					ValueNode = delegate() { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate; },
					IsEnabled = false,
					ParentElement = _tdComplianceWorksEndDateFieldCell,
					HelpText = emptyValueWrapper,
					Title = emptyValueWrapper,
					Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate,
					TimeZoneCode = Model.CurrentNotice.Value.TimeZone
				};
				// The field is assigned only after the initializer has run, so the null guard
				// above still holds if construction throws.
				that._dtmbComplianceWorksEndDateBox = mvcViewDateTimeBoxL;
				
				_dtmbComplianceWorksEndDateBox.AssociatedLabel = _lblComplianceWorksEndDateLabel;
				// ValidateWorkingHours is called once, with the box and the model path key of its
				// date, and the result is frozen in a wrapper rather than re-evaluated on each
				// render.
				_dtmbComplianceWorksEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceWorksEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceWorksEndDate"));

				// The identifier is attached only if the notice and settings are present and the
				// date node exists and is enabled; otherwise the node's NodeId is left as it was.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate.IsEnabled)
				{
					// The identifier name carries a "_txt" suffix, so it differs from the box Id,
					// and it gets the "Warranty End Date" label plus the sentence code of the
					// matching label element.
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate)
					{
						Name = "dtmbComplianceWorksEndDateBox_txt", 
						Label = new StringValueWrapper("Warranty End Date"),
						SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceWorksEndDateLabel")
					};
				
				Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksEndDate.NodeId = nodeIdentifier;
				
				}
				
			}
		}
		public virtual void InitializeComplianceWorksValueRowCell3Element()
		{
			if (_trComplianceWorksValueRowTdCell3 == null)
			{
				// The third cell of the compliance works value row has only the Validation CSS
				// class and no child elements.
				_trComplianceWorksValueRowTdCell3 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "trComplianceWorksValueRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trComplianceWorksValueRow
				};
			}
		}
		public virtual void InitializeComplianceServiceQualityRowElement()
		{
			if (_trComplianceServiceQualityRow == null)
			{
				OpportunityDetailControllerGenerated that = this;
				// IsVisible is a delegate, so it is evaluated whenever visibility is read: the row
				// shows only if Warranties, Compliance and ComplianceServiceQuality all have
				// values and all are true; for example, Warranties true with Compliance false
				// hides the row whatever ComplianceServiceQuality holds.
				MVCViewTableRow mvcViewTableRowL = new MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = "trComplianceServiceQualityRow",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value); }),
					ParentElement = _tblFinancialSettingsTable
				};
				// The row is stored before its cells are built because each cell initializer reads
				// this field as its ParentElement.
				that._trComplianceServiceQualityRow = mvcViewTableRowL;
				// Cells are added in the order label cell, field cell, validation cell.
				_trComplianceServiceQualityRow.Cells = new MVCViewTableCellCollection();
				InitializeComplianceServiceQualityLabelCellElement();
				_trComplianceServiceQualityRow.Cells.Add(_tdComplianceServiceQualityLabelCell);
				InitializeComplianceServiceQualityFieldCellElement();
				_trComplianceServiceQualityRow.Cells.Add(_tdComplianceServiceQualityFieldCell);
				InitializeComplianceServiceQualityRowCell3Element();
				_trComplianceServiceQualityRow.Cells.Add(_trComplianceServiceQualityRowTdCell3);
				
			}
		}
		public virtual void InitializeComplianceServiceQualityLabelCellElement()
		{
			if (_tdComplianceServiceQualityLabelCell == null)
			{
				// The cell styled as Label holds the checkbox, not a label; the checkbox is
				// created and added right after the cell.
				_tdComplianceServiceQualityLabelCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tdComplianceServiceQualityLabelCell",
					CssClass = "Label",
					ParentElement = _trComplianceServiceQualityRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeComplianceServiceQualityCBElement();
				_tdComplianceServiceQualityLabelCell.ChildElements.Add(_chkComplianceServiceQualityCB);
			}
		}
		public virtual void InitializeComplianceServiceQualityCBElement()
		{
			StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
			if (_chkComplianceServiceQualityCB == null)
			{
				OpportunityDetailControllerGenerated that = this;
				// The checkbox is disabled and reads its state through the ValueNode delegate,
				// which re-reads the model on each call.
				MVCViewCheckBox mvcViewCheckBoxL = new MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkComplianceServiceQualityCB")
				{
					Controller = this,
					Id = "chkComplianceServiceQualityCB",
					Name = "chkComplianceServiceQualityCB",
					ValueNode = delegate() { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality; },
					IsEnabled = false,
					ParentElement = _tdComplianceServiceQualityLabelCell,
					HelpText = emptyValueWrapper,
					Title = emptyValueWrapper
				};
				that._chkComplianceServiceQualityCB = mvcViewCheckBoxL;
				
				// Same guard as for the date box; here the identifier name equals the checkbox Id,
				// with no suffix and no label or sentence code.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality)
					{
						Name = "chkComplianceServiceQualityCB"
					};
				
				Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceQuality.NodeId = nodeIdentifier;
				
				}
				
			}
		}
		public virtual void InitializeComplianceServiceQualityFieldCellElement()
		{
			if (_tdComplianceServiceQualityFieldCell == null)
			{
				// The field cell spans four columns and receives the service quality label as its
				// only child.
				_tdComplianceServiceQualityFieldCell = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tdComplianceServiceQualityFieldCell",
					CssClass = "Field",
					ParentElement = _trComplianceServiceQualityRow,
					ColumnSpan = new IntValueWrapper(4),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeComplianceServiceQualityLabelElement();
				_tdComplianceServiceQualityFieldCell.ChildElements.Add(_lblComplianceServiceQualityLabel);
				// ColumnSpan is assigned a second wrapper of 4 after the label is added, which
				// replaces the instance set in the initializer.
				_tdComplianceServiceQualityFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
		}

		#endregion
	}
	
	#endregion
}
