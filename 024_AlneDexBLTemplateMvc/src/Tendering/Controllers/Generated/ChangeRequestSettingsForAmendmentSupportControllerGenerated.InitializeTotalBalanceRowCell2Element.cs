/*
 * Builds parts of a view element tree for an amendment form, each on first call: a table cell
 * holding a read-only currency box for the total balance, an empty validation cell, and a row
 * whose visibility follows the integration date field, together with that row's label cell. Each
 * initializer returns at once if its backing field is already set. Otherwise it creates the
 * element, sets Controller and ParentElement, initializes children before adding them, and
 * registers the instance by key through AddViewElementInstance. Parent fields such as
 * _trTotalBalanceRow should be set before these run, since ParentElement takes the field's current
 * value at construction.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Archive.Client;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.BI.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using MetaModel = AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Helpers.Models;
// optionally include your own using statements here.
/* GENERATED CODE, PLEASE DO NOT MODIFY! ALL CHANGES WILL BE LOST! */

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Creates the total balance field cell once. Later calls do nothing while
		/// _trTotalBalanceRowTdCell2 is non-null.
		/// </summary>
		public virtual void InitializeTotalBalanceRowCell2Element()

		{
			if (_trTotalBalanceRowTdCell2 == null)
			{
				_trTotalBalanceRowTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "trTotalBalanceRow_tdCell2"
					, CssClass = "Field", ParentElement = _trTotalBalanceRow
				};
				_trTotalBalanceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The textbox is initialized before the Add call so the collection gets the
				// created box rather than a still-null field.
				InitializeTotalBalanceTextboxElement();
				_trTotalBalanceRowTdCell2.ChildElements.Add(_cbxTotalBalanceTextbox);
				AddViewElementInstance("TotalBalanceRowCell2", _trTotalBalanceRowTdCell2);
			}

		}

		/// <summary>
		/// Creates the currency box bound to the amendment's TotalBalance node, copying its bounds,
		/// precision and currency code. On later calls it does nothing because the field is already
		/// set.
		/// </summary>
		public virtual void InitializeTotalBalanceTextboxElement()

		{
			if (_cbxTotalBalanceTextbox == null)
			{
				// One wrapper object serves as both HelpText and Title, so both start from the
				// same text.
				StringValueWrapper titleHelpTextValue = new StringValueWrapper(@"");
				// ValueNode is a lambda, so the bound node is looked up again each time it is
				// read. Value below is only a snapshot taken at creation.
				_cbxTotalBalanceTextbox = new MvcViewCurrencyBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxTotalBalanceTextbox")
				{
					Controller = this, Id = "cbxTotalBalanceTextbox"
					, Name = "cbxTotalBalanceTextbox", ValueNode = () => this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance
					, IsEnabled = false, ParentElement = _trTotalBalanceRowTdCell2
					, HelpText = titleHelpTextValue, Title = titleHelpTextValue
				};
				_cbxTotalBalanceTextbox.Value = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance;
				// The minimum is copied only when the node exists and its MinValue holds a value.
				// Otherwise the box keeps whatever minimum it already has.
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.MinValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.MinValue.HasValue)
				{
					_cbxTotalBalanceTextbox.MinValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.MinValue;
				}

				// The maximum follows the same rule as the minimum: it is copied only when
				// present.
				if (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.MaxValue != null && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.MaxValue.HasValue)
				{
					_cbxTotalBalanceTextbox.MaxValue = this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.MaxValue;
				}

				// Precision comes from the amendment's totals setting and the currency from the
				// model's current currency, not from the TotalBalance node itself.
				_cbxTotalBalanceTextbox.DecimalDigits = this.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				_cbxTotalBalanceTextbox.CurrencyCode = this.Model.CurrentCurrency.Value.Code;
				// Every step of the chain is checked here, and only a node whose IsEnabled is true
				// gets a NodeId. The box itself was created with IsEnabled false, whatever the
				// node says.
				if (this.Model.CurrentAmendment.HasValue && this.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && ! ReferenceEquals(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance, null) && this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.IsEnabled)
				{
					// The identifier wraps the node and carries the control name, linking the
					// model node back to this box.
					MVCViewElementNodeIdentifier totalBalanceIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance);
					totalBalanceIdentifier.Name = "cbxTotalBalanceTextbox";
					this.Model.CurrentAmendment.Value.SIIFIntegration.Value.TotalBalance.NodeId = totalBalanceIdentifier;
				}

				// The registry key "TotalBalanceTextbox" differs from the element Id
				// "cbxTotalBalanceTextbox". Lookups by key must use the former.
				AddViewElementInstance("TotalBalanceTextbox", _cbxTotalBalanceTextbox);
			}

		}

		/// <summary>
		/// Creates the validation cell of the total balance row once. It gets no child collection,
		/// so it renders with no children of its own.
		/// </summary>
		public virtual void InitializeTotalBalanceRowCell3Element()

		{
			if (_trTotalBalanceRowTdCell3 == null)
			{
				_trTotalBalanceRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "trTotalBalanceRow_tdCell3"
					, CssClass = "Validation", ParentElement = _trTotalBalanceRow
				};
				AddViewElementInstance("TotalBalanceRowCell3", _trTotalBalanceRowTdCell3);
			}

		}

		/// <summary>
		/// Creates the integration state row and its three cells once.
		/// </summary>
		public virtual void InitializeSIIFIntegrationStateRowElement()

		{
			if (_trSIIFIntegrationStateRow == null)
			{
				// IsVisible is a delegate, so the row's visibility is re-evaluated from
				// IntegrationDate.IsVisible whenever it is read, not fixed at creation.
				_trSIIFIntegrationStateRow = new MVCViewTableRow(null)
				{
					Controller = this, Id = "trSIIFIntegrationStateRow"
					, IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentAmendment.Value.SIIFIntegration.Value.IntegrationDate.IsVisible)), ParentElement = _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable
				};
				_trSIIFIntegrationStateRow.Cells = new MVCViewTableCellCollection();
				// Cells are initialized and added in the order 1, 2, 3, which is the column order
				// of the row.
				InitializeSIIFIntegrationStateRowCell1Element();
				_trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell1);
				InitializeSIIFIntegrationStateRowCell2Element();
				_trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell2);
				InitializeSIIFIntegrationStateRowCell3Element();
				_trSIIFIntegrationStateRow.Cells.Add(_trSIIFIntegrationStateRowTdCell3);
				AddViewElementInstance("SIIFIntegrationStateRow", _trSIIFIntegrationStateRow);
			}

		}

		/// <summary>
		/// Creates the label cell for the integration state row once, initializing the label before
		/// adding it so the collection does not receive a null.
		/// </summary>
		public virtual void InitializeSIIFIntegrationStateRowCell1Element()

		{
			if (_trSIIFIntegrationStateRowTdCell1 == null)
			{
				_trSIIFIntegrationStateRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, Id = "trSIIFIntegrationStateRow_tdCell1"
					, CssClass = "Label", ParentElement = _trSIIFIntegrationStateRow
				};
				_trSIIFIntegrationStateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSIIFIntegrationStateLabelElement();
				_trSIIFIntegrationStateRowTdCell1.ChildElements.Add(_lblSIIFIntegrationStateLabel);
				AddViewElementInstance("SIIFIntegrationStateRowCell1", _trSIIFIntegrationStateRowTdCell1);
			}

		}
	}
}
