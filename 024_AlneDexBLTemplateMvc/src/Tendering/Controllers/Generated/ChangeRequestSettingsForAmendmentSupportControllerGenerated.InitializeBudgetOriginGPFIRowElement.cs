/*
 * Builds, on first call only, a table row under the budget origin table and its cells: a label
 * cell with fixed GPFI text and a field cell holding a radio-group element, each registered by
 * key. Every initializer checks its backing field for null, so repeated calls neither rebuild nor
 * re-register anything. Each parent field is assigned before its children are initialized, because
 * the children take that field as their ParentElement. The row's visibility is a lambda over
 * Model, so it depends on the amendment's SIIF integration data rather than on anything fixed at
 * build time.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Web.UI.WebControls;
using System.Xml.XPath;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;







using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;



using Newtonsoft.Json;
using Newtonsoft.Json.Converters;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated :
ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeBudgetOriginGPFIRowElement()
		{
			// The null check makes this method idempotent; a second call leaves the existing row
			// and its registration as they are.
			if (_trBudgetOriginGPFIRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				// Because ?: binds looser than &&, the whole && chain is the condition. Only when
				// it holds is the check value itself tested. Example: with ExpenseType Investment,
				// HasBudgetSettingsDetails true, the free-investment field visible and the
				// participation check holding true, the row shows. If any of these fails, or the
				// check has no value, the result is false.
				_trBudgetOriginGPFIRow = new MVCViewTableRow(null) { Controller = this, Id = "trBudgetOriginGPFIRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Investment && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsVisible && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue ? Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value == true : false), ParentElement = _tblBudgetOriginTable };
				_trBudgetOriginGPFIRow.Cells = new MVCViewTableCellCollection();
				// Each cell is initialized and then added, so the cells collection holds them in
				// the order 1, 2, 3.
				InitializeBudgetOriginGPFIRowCell1Element();
				_trBudgetOriginGPFIRow.Cells.Add(_trBudgetOriginGPFIRowTdCell1);
				InitializeBudgetOriginGPFIRowCell2Element();
				_trBudgetOriginGPFIRow.Cells.Add(_trBudgetOriginGPFIRowTdCell2);
				InitializeBudgetOriginGPFIRowCell3Element();
				_trBudgetOriginGPFIRow.Cells.Add(_trBudgetOriginGPFIRowTdCell3);
				AddViewElementInstance("BudgetOriginGPFIRow", _trBudgetOriginGPFIRow);
			}
		}

		
		public virtual void InitializeBudgetOriginGPFIRowCell1Element()
		{
			if (_trBudgetOriginGPFIRowTdCell1 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				// The first cell spans the full width and has a 40px left indent, so the label
				// sits indented under the table's other rows.
				_trBudgetOriginGPFIRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginGPFIRow_tdCell1", CssClass = "Label", Width = new Unit("100%"), PaddingLeft = new Unit("40px"), ParentElement = _trBudgetOriginGPFIRow };
				_trBudgetOriginGPFIRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBudgetOriginGPFILabelElement();
				_trBudgetOriginGPFIRowTdCell1.ChildElements.Add(_lblBudgetOriginGPFILabel);
				AddViewElementInstance("BudgetOriginGPFIRowCell1", _trBudgetOriginGPFIRowTdCell1);
			}
		}

		public virtual void InitializeBudgetOriginGPFILabelElement()
		{
			if (_lblBudgetOriginGPFILabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same literal.
				StringValueWrapper _generatedValue1 = new StringValueWrapper("General Purpose Free Investment - GPFI");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				// The string argument is the label's resource-style key; the literal above
				// supplies the text given directly.
				_lblBudgetOriginGPFILabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginGPFILabel") { Controller = this,
				Id = "lblBudgetOriginGPFILabel",
				ParentElement = _trBudgetOriginGPFIRowTdCell1,
				HelpText = _generatedValue1,
				Title = _generatedValue1,
				Text = _generatedValue1
			};
				// This branch runs only when Text is a format wrapper. In that case, each format
				// value becomes a pair with an empty Original and the value, or an empty string
				// when the value is missing, as Altered.
				if (_lblBudgetOriginGPFILabel.Text is StringFormatValueWrapper)
				{
					var _generatedValue2 = new List<object>();
					var _generatedValue3 = _lblBudgetOriginGPFILabel.Text as StringFormatValueWrapper;
					foreach (var _lambdaParameter1_ in _generatedValue3.Values)
					{
						_generatedValue2.Add(new { @Original = string.Empty, @Altered = _lambdaParameter1_.HasValue ? _lambdaParameter1_.Value : string.Empty });
					}
					// The pairs are serialized into a data-sentencevalues attribute on the label,
					// in the same order as the format values.
					_lblBudgetOriginGPFILabel.Attributes["data-sentencevalues"] = _generatedValue2.SerializeToHtmlAttribute();
				}
				// The inline style left-aligns the label and stretches it to the cell width.
				_lblBudgetOriginGPFILabel.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"text-align:left; width:100%";
				AddViewElementInstance("BudgetOriginGPFILabel", _lblBudgetOriginGPFILabel);
			}
		}

		
		public virtual void InitializeBudgetOriginGPFIRowCell2Element()
		{
			if (_trBudgetOriginGPFIRowTdCell2 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated thisController = this;
				// The second cell is styled as a field rather than a label, and it gets a 90px
				// minimum width through an inline style instead of the Width property.
				_trBudgetOriginGPFIRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginGPFIRow_tdCell2", CssClass = "Field", ParentElement = _trBudgetOriginGPFIRow };
				_trBudgetOriginGPFIRowTdCell2.AddAttributes[(StringValueWrapper)"style"] = (StringValueWrapper)"min-width: 90px;";
				_trBudgetOriginGPFIRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is built before it is added, so the child collection never
				// receives a null element.
				InitializeBudgetOriginGPFICheckValueP2GenElement();
				_trBudgetOriginGPFIRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGPFICheckValueP2Gen);
				AddViewElementInstance("BudgetOriginGPFIRowCell2", _trBudgetOriginGPFIRowTdCell2);
			}
		}
	}
}
