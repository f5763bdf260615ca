/*
 * Lazily builds part of the opportunity detail form's view tree: a read-only end-date box, a
 * validation cell, and the "compliance other" row with its label cell, checkbox and field cell.
 * Each Initialize method does its work only while its backing field is still null, so repeated
 * calls return early and keep the first instance. The row initializer stores itself in its field
 * before calling the cell initializers, and the cells call their element initializers, so each
 * child's ParentElement picks up an already-assigned parent. All elements read their data from
 * Model.CurrentNotice.Value.FinancialSettings.Value.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	#region Using Directives

	using System;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Workflow;
	using Fenlalio.CommonLibrary.MvcLib.Content;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Linq;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;

	using Fenlalio.Translator.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Services.Contracts.Types;
	using AlneDex.Archive.Client;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.CertificateValidator.Client;

	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using System.Web.Mvc;
using System.Web.UI;
using System.Drawing.Imaging;
using SECURITY = Fenlalio.CommonLibrary.MvcLib.Security;
using EXCEPTION_CSS = Fenlalio.CommonLibrary.MvcLib.Exceptions;
using SEARCH = Fenlalio.CommonLibrary.MvcLib.SearchModel;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;


	#endregion

	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
	{



		public virtual void InitializeComplianceGoodsEndDateBoxElement() 
		{
			// The null check makes this idempotent; ParentElement below takes whatever
			// _tdComplianceGoodsEndDateFieldCell holds at call time, so that cell should be
			// initialized first for the link to be set.
			if (_dtmbComplianceGoodsEndDateBox == null)
			{

				// One empty wrapper instance is shared by HelpText and Title.
				StringValueWrapper _textWrapper0 = new StringValueWrapper("");
				OpportunityDetailControllerGenerated _self0 = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _instance0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.OpportunityDetail.dtmbComplianceGoodsEndDateBox");
				_instance0.Controller = this;
				_instance0.Id = "dtmbComplianceGoodsEndDateBox";
				_instance0.Name = "dtmbComplianceGoodsEndDateBox";
				// ValueNode is a delegate, so it re-reads the model node each time it is invoked,
				// whereas Value below is captured once at initialization.
				_instance0.ValueNode = new Func<INode>(() => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate; });
				// Fixed at false, so the date box is display-only on this page.
				_instance0.IsEnabled = false;
				_instance0.ParentElement = _tdComplianceGoodsEndDateFieldCell;
				_instance0.HelpText = _textWrapper0;
				_instance0.Title = _textWrapper0;
				_instance0.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate;
				// The time zone comes from the notice itself, not from the financial settings.
				_instance0.TimeZoneCode = Model.CurrentNotice.Value.TimeZone;
				// The field must be assigned here, before ValidateWorkingHours is called, because
				// that call receives the field rather than the local.
				_self0._dtmbComplianceGoodsEndDateBox = _instance0;
				_dtmbComplianceGoodsEndDateBox.AssociatedLabel = _lblComplianceGoodsEndDateLabel;

				// ValidateWorkingHours runs once, with the element and its model-path key, and its
				// result is frozen into a plain BooleanValueWrapper rather than a delegate.
				_dtmbComplianceGoodsEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceGoodsEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceGoodsEndDate"));
				// Only when the notice and financial settings exist and the date node is non-null
				// and enabled is the node tagged with an identifier; otherwise the node's NodeId
				// is left untouched.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && ! object.ReferenceEquals( Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate, null ) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier _nodeIdentifier0 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate);
					// The "_txt" suffix differs from the element Name, so the identifier points at
					// the box's text input rather than the element itself.
					_nodeIdentifier0.Name = "dtmbComplianceGoodsEndDateBox_txt";
					_nodeIdentifier0.Label = new StringValueWrapper(@"Warranty End Date");
					// The sentence code is the label's code, so the identifier shares the label's
					// translation key.
					_nodeIdentifier0.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceGoodsEndDateLabel");
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsEndDate.NodeId = _nodeIdentifier0;
				}
			}
		}

		
		
		public virtual void InitializeComplianceGoodsValueRowCell3Element() 
		{
			if (_trComplianceGoodsValueRowTdCell3 == null)
			{

				// Assigned straight to the field with no local, since nothing here depends on the
				// field being set mid-construction.
				_trComplianceGoodsValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_trComplianceGoodsValueRowTdCell3.Controller = this;
				_trComplianceGoodsValueRowTdCell3.Id = "trComplianceGoodsValueRow_tdCell3";
				// The "Validation" CSS class marks this as the row's third, validation-message
				// cell.
				_trComplianceGoodsValueRowTdCell3.CssClass = "Validation";
				_trComplianceGoodsValueRowTdCell3.ParentElement = _trComplianceGoodsValueRow;

			}
		}

		
		
		public virtual void InitializeComplianceOtherRowElement() 
		{
			if (_trComplianceOtherRow == null)
			{

				// _self0 is the same object as this, so assigning through it sets the ordinary
				// field.
				OpportunityDetailControllerGenerated _self0 = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _instance0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_instance0.Controller = this;
				_instance0.Id = "trComplianceOtherRow";
				// Evaluated on demand, not at initialization; the row shows only when Warranties,
				// Compliance and ComplianceOther all have values and are all true. The && chain
				// stops at the first false or missing flag before reaching its .Value.Value, so
				// with Warranties true and Compliance false the row is hidden and ComplianceOther
				// is never read.
				_instance0.IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value.Value; });
				_instance0.ParentElement = _tblFinancialSettingsTable;
				// Storing the row before the cell initializers run gives each cell a non-null
				// ParentElement.
				_self0._trComplianceOtherRow = _instance0;
				_trComplianceOtherRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Cells are added in call order, so the row renders as label cell, field cell,
				// then validation cell.
				InitializeComplianceOtherLabelCellElement();
				_trComplianceOtherRow.Cells.Add(_tdComplianceOtherLabelCell);
				InitializeComplianceOtherFieldCellElement();
				_trComplianceOtherRow.Cells.Add(_tdComplianceOtherFieldCell);
				InitializeComplianceOtherRowCell3Element();
				_trComplianceOtherRow.Cells.Add(_trComplianceOtherRowTdCell3);


			}
		}

		
		
		public virtual void InitializeComplianceOtherLabelCellElement() 
		{
			// Only a null field triggers creation, so repeated calls keep the first cell.
			if (_tdComplianceOtherLabelCell == null)
			{

				_tdComplianceOtherLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdComplianceOtherLabelCell.Controller = this;
				_tdComplianceOtherLabelCell.Id = "tdComplianceOtherLabelCell";
				_tdComplianceOtherLabelCell.CssClass = "Label";
				_tdComplianceOtherLabelCell.ParentElement = _trComplianceOtherRow;
				// A fresh collection is created before the checkbox initializer runs, so Add below
				// always has a target.
				_tdComplianceOtherLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceOtherCBElement();
				_tdComplianceOtherLabelCell.ChildElements.Add(_chkComplianceOtherCB);
			}
		}
		
		/// <summary>
		/// The checkbox is parented to the label cell, so it sits in the label column rather than
		/// the field column.
		/// </summary>
		public virtual void InitializeComplianceOtherCBElement() 
		{
			if (_chkComplianceOtherCB == null)
			{

		// The empty wrapper is shared by HelpText and Title, as in the date box.
		StringValueWrapper _textWrapper0 = new StringValueWrapper("");
		OpportunityDetailControllerGenerated _self0 = this;
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _instance0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunityDetail.chkComplianceOtherCB");
				_instance0.Controller = this;
				_instance0.Id = "chkComplianceOtherCB";
				_instance0.Name = "chkComplianceOtherCB";
				_instance0.ValueNode = new Func<INode>(() => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther; });
				// Disabled, so the checkbox only reflects the ComplianceOther flag and cannot
				// change it here.
				_instance0.IsEnabled = false;
				_instance0.ParentElement = _tdComplianceOtherLabelCell;
				_instance0.HelpText = _textWrapper0;
				_instance0.Title = _textWrapper0;
				_self0._chkComplianceOtherCB = _instance0;

				// Same guard as for the date box: the node gets an identifier only if the whole
				// path exists and the node is enabled.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && ! object.ReferenceEquals( Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther, null ) && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.IsEnabled)
				{
					MVCViewElementNodeIdentifier _nodeIdentifier0 = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther);
				// Unlike the date box, the identifier name matches the element Name with no
				// suffix.
				_nodeIdentifier0.Name = "chkComplianceOtherCB";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.NodeId = _nodeIdentifier0;
				}
			}
		}

		
		
		public virtual void InitializeComplianceOtherFieldCellElement() 
		{
			// The null check means the cell and its description field are built once.
			if (_tdComplianceOtherFieldCell == null)
			{

				_tdComplianceOtherFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_tdComplianceOtherFieldCell.Controller = this;
				_tdComplianceOtherFieldCell.Id = "tdComplianceOtherFieldCell";
				_tdComplianceOtherFieldCell.ParentElement = _trComplianceOtherRow;
				// Spanning three columns lets the description field fill the remaining width of
				// the row.
				_tdComplianceOtherFieldCell.ColumnSpan = new IntValueWrapper(3);
				_tdComplianceOtherFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				// The description field is created before being added, so the collection receives
				// the initialized instance.
				InitializeComplianceOtherDescriptionFieldElement();
				_tdComplianceOtherFieldCell.ChildElements.Add(_lblComplianceOtherDescriptionField);
				_tdComplianceOtherFieldCell.ColumnSpan = new IntValueWrapper(3);
			}
		}
	}
}
