/*
 * Lazily builds one table row of view elements for a budget-origin table: the row, a left label
 * cell holding a help-text label, and further cells. Each Initialize method creates its element
 * only while the backing field is still null, then sets the element's controller, id and parent,
 * attaches its children and registers it under a name with AddViewElementInstance. The row method
 * must run first. The cell methods read _trBudgetOriginCECCRow as their ParentElement, so the row
 * field has to be assigned before they are called.
 */
#region Using directives

using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts;
using System.Web;
using System.Web.Mvc;
using AlneDex.ReferenceData.Mvc.Common;
using AlneDex.BLTemplate.Mvc;
using System.Web.UI;
using AlneDex.Archive.Client.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Common.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Newtonsoft.Json;

using AlneDex.Mvc.Marketplace.Tendering;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// ChangeRequestSettingsForAmendmentSupportControllerGenerated<br />
	/// 
	/// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    { 
		public virtual void InitializeBudgetOriginCECCRowElement()
		{
			// The null check makes repeated calls return without rebuilding or re-registering the
			// row.
			if (_trBudgetOriginCECCRow == null)
			{
				// The visibility delegate is evaluated on demand. The whole && chain is the
				// condition of the ?: operator. When the expense type is Investment,
				// HasBudgetSettingsDetails is true, the early-childhood item is visible and
				// GeneralSystemOfParticipationsCheck has a value, the row shows only if that
				// check's inner value is true. For example, a check holding false hides the row,
				// and any failed earlier condition also yields false.
				_trBudgetOriginCECCRow = new MVCViewTableRow() 
				{
					Controller = (MVCControllerBase)this,
					Id = "trBudgetOriginCECCRow",
					IsVisible = new DelegateValueWrapper<bool?>(delegate() { bool? returnValue = false; returnValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Investment && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.ComprehensiveEarlyChildhoodCare.IsVisible == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue ? Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value == true : false; return returnValue; }),
					ParentElement = _tblBudgetOriginTable,
				};
				
				// The collection must exist before the Add calls below.
				_trBudgetOriginCECCRow.Cells = new MVCViewTableCellCollection();
				

				// Each child is initialized before being added, so the field passed to Add is
				// already populated. The Add order sets the cell order in the row.
				InitializeBudgetOriginCECCRowCell1Element();
				_trBudgetOriginCECCRow.Cells.Add(_trBudgetOriginCECCRowTdCell1);
				InitializeBudgetOriginCECCRowCell2Element();
				_trBudgetOriginCECCRow.Cells.Add(_trBudgetOriginCECCRowTdCell2);
				InitializeBudgetOriginCECCRowCell3Element();
				_trBudgetOriginCECCRow.Cells.Add(_trBudgetOriginCECCRowTdCell3);
				
				// Registration happens after all cells are attached, so the registered instance is
				// complete.
				AddViewElementInstance("BudgetOriginCECCRow", _trBudgetOriginCECCRow);
			}
		}
	

		public virtual void InitializeBudgetOriginCECCRowCell1Element()
		{
			if (_trBudgetOriginCECCRowTdCell1 == null)
			{
				// The label cell takes the full width, with a 20px left indent.
				_trBudgetOriginCECCRowTdCell1 = new MVCViewTableCell() 
				{
					Controller = (MVCControllerBase)this,
					Id = "trBudgetOriginCECCRow_tdCell1",
					CssClass = "Label",
					Width = new Unit("100%"),
					PaddingLeft = new Unit("20px"),
					ParentElement = _trBudgetOriginCECCRow,
				};
				
				_trBudgetOriginCECCRowTdCell1.ChildElements = new MVCViewElementCollection();
				

				InitializeBudgetOriginCECCLabelElement();
				_trBudgetOriginCECCRowTdCell1.ChildElements.Add(_lblBudgetOriginCECCLabel);
				
				
				AddViewElementInstance("BudgetOriginCECCRowCell1", _trBudgetOriginCECCRowTdCell1);
			}
		}
	

		public virtual void InitializeBudgetOriginCECCLabelElement()
		{
			if (_lblBudgetOriginCECCLabel == null)
			{
			    // One wrapper instance is shared by HelpText, Title and Text, so all three show
			    // the same string.
			    var helpTextBaseTemp4 = new StringValueWrapper("Comprehensive Early Childhood Care - CECC");
				_lblBudgetOriginCECCLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginCECCLabel") 
				{
					Controller = (MVCControllerBase)this,
					Id = "lblBudgetOriginCECCLabel",
					ParentElement = _trBudgetOriginCECCRowTdCell1,
					HelpText = helpTextBaseTemp4,
					Title = helpTextBaseTemp4,
					Text = helpTextBaseTemp4,
				};
				 
				//-------------Sentence Values---------------
				if (_lblBudgetOriginCECCLabel.Text is StringFormatValueWrapper)
				{
				    // This block runs only when Text is a StringFormatValueWrapper. Each format
				    // value becomes an entry with an empty ContentKey, and a value without
				    // HasValue becomes an empty string. The list is serialized into the
				    // data-sentencevalues HTML attribute.
				    var sentenceValues = new List<object>();
				    var wrapper = _lblBudgetOriginCECCLabel.Text as StringFormatValueWrapper;
				    foreach (var value in wrapper.Values)
				    {
				        sentenceValues.Add(new {ContentKey = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
				    }
						_lblBudgetOriginCECCLabel.Attributes["data-sentencevalues"]
							= Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				 }
				
				// An inline style left-aligns the label and stretches it across the cell.
				_lblBudgetOriginCECCLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
				AddViewElementInstance("BudgetOriginCECCLabel", _lblBudgetOriginCECCLabel);
			}
		}
	

		public virtual void InitializeBudgetOriginCECCRowCell2Element()
		{
			if (_trBudgetOriginCECCRowTdCell2 == null)
			{
				_trBudgetOriginCECCRowTdCell2 = new MVCViewTableCell() 
				{
					Controller = (MVCControllerBase)this,
					Id = "trBudgetOriginCECCRow_tdCell2",
					CssClass = "Field",
					ParentElement = _trBudgetOriginCECCRow,
				};
				
				// A minimum width of 90px keeps the field cell from collapsing.
				_trBudgetOriginCECCRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
				_trBudgetOriginCECCRowTdCell2.ChildElements = new MVCViewElementCollection();
				

				// The child element is added to this cell's ChildElements, so this cell is the
				// element's container.
				InitializeBudgetOriginCECCCheckValueP2GenElement();
				_trBudgetOriginCECCRowTdCell2.ChildElements.Add(_rdbgBudgetOriginCECCCheckValueP2Gen);
				
				
				// The cell is registered only on its first build, under the name
				// BudgetOriginCECCRowCell2.
				AddViewElementInstance("BudgetOriginCECCRowCell2", _trBudgetOriginCECCRowTdCell2);
			}
		}
	}
}
