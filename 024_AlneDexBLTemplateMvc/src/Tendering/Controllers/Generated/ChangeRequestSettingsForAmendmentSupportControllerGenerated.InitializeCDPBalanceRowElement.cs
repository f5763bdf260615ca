/*
 * Lazily builds the CDP balance row of an SIIF integration table for amendment settings. The row
 * holds three cells: the first shows a label, and the second shows a read-only currency box bound
 * to the current amendment's CDP balance node. Each Initialize method checks its backing field for
 * null, creates the element with ParentElement pointing at the enclosing element, fills its
 * children by calling the next Initialize method, and then registers the element by name through
 * AddViewElementInstance. Calling the row method builds the whole subtree in order. A cell method
 * called on its own takes whatever value the row field holds at that moment as its parent.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Logic;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.CommonLibrary.Mvc.Services;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Fields;
using Fenlalio.CommonLibrary.MvcLib.ServiceProxy;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Persistence;
using Fenlalio.CommonLibrary.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase <AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{

		/// <summary>
		/// Entry point for the row subtree; each element it creates is kept in a field so later
		/// calls reuse it.
		/// </summary>
		public virtual void InitializeCDPBalanceRowElement ()
		{
			// The null guard makes repeat calls no-ops, so the row, its cells and their contents
			// are each built and registered only once per controller instance.
			if (_trCDPBalanceRow == null)
			{
				_trCDPBalanceRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow ()
				{
					Controller = this,
					Id = "trCDPBalanceRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?> (() => 
					{
						// This lambda runs each time IsVisible is read, so the row's visibility
						// follows CDPBalance.IsVisible as it is when the view is rendered, not as
						// it was when the row was built.
						return base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.IsVisible;
					}
					),
					ParentElement = _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable

				}
				// The object initializer finishes here and assigns _trCDPBalanceRow, and only then
				// do the cell initializers run; they read this field for their ParentElement.
				;
				// The cells collection must exist before the Add calls below, and the cells are
				// appended in the order cell 1, 2, 3.
				_trCDPBalanceRow.Cells = new MVCViewTableCellCollection ();
				InitializeCDPBalanceRowCell1Element ();
				_trCDPBalanceRow.Cells.Add (_trCDPBalanceRowTdCell1);
				InitializeCDPBalanceRowCell2Element ();
				_trCDPBalanceRow.Cells.Add (_trCDPBalanceRowTdCell2);
				InitializeCDPBalanceRowCell3Element ();
				_trCDPBalanceRow.Cells.Add (_trCDPBalanceRowTdCell3);
				// The row is registered after its cells, so the children are already in the
				// instance list when the parent is added.
				AddViewElementInstance ("CDPBalanceRow", _trCDPBalanceRow);
			}
		}

		public virtual void InitializeCDPBalanceRowCell1Element ()
		{
			// Build the Row cell
			if (_trCDPBalanceRowTdCell1 == null)
			{
				_trCDPBalanceRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ()
				{
					Controller = this,
					Id = "trCDPBalanceRow_tdCell1",
					CssClass = "Label",
					ParentElement = _trCDPBalanceRow

				}
				;
				// The child collection is created before the label initializer runs, so the label
				// can be appended right after it is built.
				_trCDPBalanceRowTdCell1.ChildElements = new MVCViewElementCollection <Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ();
				InitializeCDPBalanceLabelElement ();
				_trCDPBalanceRowTdCell1.ChildElements.Add (_lblCDPBalanceLabel);
				//Add it to our list of known MVCViewElement instances
				AddViewElementInstance ("CDPBalanceRowCell1", _trCDPBalanceRowTdCell1);
			}
		}

		public virtual void InitializeCDPBalanceLabelElement ()
		{
			// Build the Label
			if (_lblCDPBalanceLabel == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same string.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("CDP Balance");
				_lblCDPBalanceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblCDPBalanceLabel")
				{
					Controller = this,
					Id = "lblCDPBalanceLabel",
					ParentElement = _trCDPBalanceRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText

				}
				;
				// This branch runs only when Text is a StringFormatValueWrapper; its format values
				// are then exposed to the client.
				if (_lblCDPBalanceLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List <object> valuesForAttribute = new List <object> ();
					var holder = _lblCDPBalanceLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(var value in holder.Values)
					{
						// An empty value is replaced with an empty string. For example, values (5,
						// none) give [{Format:"", Value:5}, {Format:"", Value:""}].
						valuesForAttribute.Add (new { Format = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					// The list is serialized for use as an HTML attribute and stored under
					// data-sentencevalues on the label.
					_lblCDPBalanceLabel.Attributes ["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesForAttribute);
				}
				//Add it to our list of known MVCViewElement instances
				AddViewElementInstance ("CDPBalanceLabel", _lblCDPBalanceLabel);
			}
		}

		public virtual void InitializeCDPBalanceRowCell2Element ()
		{
			// Build the Row cell
			if (_trCDPBalanceRowTdCell2 == null)
			{
				_trCDPBalanceRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ()
				{
					Controller = this,
					Id = "trCDPBalanceRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trCDPBalanceRow

				}
				;
				_trCDPBalanceRowTdCell2.ChildElements = new MVCViewElementCollection <Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ();
				InitializeCDPBalanceTextboxElement ();
				_trCDPBalanceRowTdCell2.ChildElements.Add (_cbxCDPBalanceTextbox);
				//Add it to our list of known MVCViewElement instances
				AddViewElementInstance ("CDPBalanceRowCell2", _trCDPBalanceRowTdCell2);
			}
		}

		public virtual void InitializeCDPBalanceTextboxElement ()
		{
			// Build the Currency Box
			if (_cbxCDPBalanceTextbox == null)
			{
				// The help text and title are empty for this box.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ("");
				// The box is built with IsEnabled false, so it only displays the balance.
				// ValueNode is a lambda that resolves the node each time it is called.
				_cbxCDPBalanceTextbox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox ("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.cbxCDPBalanceTextbox")
				{
					Controller = this,
					Id = "cbxCDPBalanceTextbox",
					Name = "cbxCDPBalanceTextbox",
					ValueNode = () => 
					{
						return base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance;
					}
					,
					IsEnabled = false,
					ParentElement = _trCDPBalanceRowTdCell2,
					HelpText = helpText,
					Title = helpText


				}
				;
				// Value holds the node as it is at build time, while ValueNode re-reads it from
				// the model on each call.
				_cbxCDPBalanceTextbox.Value = base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance;
				// The lower bound is copied only when the node exists and its MinValue is present
				// and set; otherwise the box keeps its own MinValue.
				if (base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance != null && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.MinValue != null && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.MinValue.HasValue)
				{
					_cbxCDPBalanceTextbox.MinValue = base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.MinValue;
				}

				// The upper bound follows the same rule as MinValue: it is copied only when the
				// node has a MaxValue that is set.
				if (base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance != null && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.MaxValue != null && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.MaxValue.HasValue)
				{
					_cbxCDPBalanceTextbox.MaxValue = base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.MaxValue;
				}
				// Precision comes from the amendment's TotalsDecimalPlaces, and the currency code
				// comes from the model's current currency.
				_cbxCDPBalanceTextbox.DecimalDigits = base.Model.CurrentAmendment.Value.TotalsDecimalPlaces;
				_cbxCDPBalanceTextbox.CurrencyCode = base.Model.CurrentCurrency.Value.Code;
				// A NodeId is attached only when the amendment and SIIFIntegration both have
				// values and the balance node is non-null and enabled.
				if (base.Model.CurrentAmendment.Value.HasValue && base.Model.CurrentAmendment.Value.SIIFIntegration.HasValue && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance != null && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.IsEnabled)
				{
					var nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier (base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance);
					// The identifier gets the same name as the box's Name, cbxCDPBalanceTextbox.
					nodeId.Name = "cbxCDPBalanceTextbox";
					base.Model.CurrentAmendment.Value.SIIFIntegration.Value.CDPBalance.NodeId = nodeId;
				}
				//Add it to our list of known MVCViewElement instances
				AddViewElementInstance ("CDPBalanceTextbox", _cbxCDPBalanceTextbox);
			}
		}
	}
}
