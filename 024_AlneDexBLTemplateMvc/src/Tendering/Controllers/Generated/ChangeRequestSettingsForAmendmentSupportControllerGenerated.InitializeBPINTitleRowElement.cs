/*
 * Builds, on first request, a budget-settings table row that holds one label cell for the BPIN
 * code validation title, and caches each element in a field so repeated calls reuse it.
 * InitializeBPINTitleRowElement creates the row, then calls InitializeBPINTitleRowCell1Element,
 * which in turn calls InitializeBPINTitleLabelElement. Each element is assigned to its field
 * before its child is built, so the child's ParentElement picks up the live parent. Every element
 * is registered by name through AddViewElementInstance. The row's visibility is recomputed from
 * the current amendment's SIIF integration data.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Core;
using System.Web;
using System.Xml.Serialization;
using System.Web.Mvc;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Microsoft.Win32;
using Fenlalio.CommonLibrary.BusinessRules;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Templating;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Database;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        public virtual void InitializeBPINTitleRowElement()
        {
            // The null check makes this method idempotent; once the row exists, later calls
            // neither rebuild nor re-register it or its children.
            if (_trBPINTitleRow == null)
            {
                _trBPINTitleRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trBPINTitleRow",

                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The lambda reads the model each time it runs, not when the row is
                        // constructed, so changes to the amendment after initialization affect
                        // visibility.
                        var amendment = Model.CurrentAmendment.Value;
                        // If the BPIN items block is hidden, the title row is hidden too, whatever
                        // the SIIF data says.
                        if (!amendment.BPINItems.IsVisible)
                        {
                            return false;
                        }
                        var siifIntegration = amendment.SIIFIntegration.Value;
                        // The row is visible only when the expense type is Investment and at least
                        // one of the four funding sources has a value above zero. For example,
                        // Investment with GeneralNationalBudget 0 and OwnResourcesAGRI 5 shows the
                        // row, while any non-Investment type or all four sources empty or zero
                        // hides it.
                        return siifIntegration.ExpenseType.HasValue
                            && object.Equals(siifIntegration.ExpenseType.Value, ExpenseTypeEnumDataContract.Investment)
                            && ((siifIntegration.GeneralNationalBudget.HasValue && siifIntegration.GeneralNationalBudget.Value.Value > 0)
                                || (siifIntegration.GeneralSystemOfParticipations.HasValue && siifIntegration.GeneralSystemOfParticipations.Value.Value > 0)
                                || (siifIntegration.GeneralRoyaltySystem.HasValue && siifIntegration.GeneralRoyaltySystem.Value.Value > 0)
                                || (siifIntegration.OwnResourcesAGRI.HasValue && siifIntegration.OwnResourcesAGRI.Value.Value > 0));
                    }),

                    ParentElement = _fdsBudgetSettingsAmendmentTblBugetSettingsTable,
                };
                _trBPINTitleRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built only after _trBPINTitleRow has been assigned, so the cell's
                // ParentElement points at this row rather than null.
                InitializeBPINTitleRowCell1Element();
                _trBPINTitleRow.Cells.Add(_trBPINTitleRowTdCell1);
                // The row is registered only after its cell collection is filled, so the
                // registered instance already contains its cell.
                AddViewElementInstance("BPINTitleRow", _trBPINTitleRow);
            }
        }

        public virtual void InitializeBPINTitleRowCell1Element()
        {
            if (_trBPINTitleRowTdCell1 == null)
            {
                // ParentElement takes whatever _trBPINTitleRow holds at this moment, which is the
                // row when this method is reached from InitializeBPINTitleRowElement.
                _trBPINTitleRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBPINTitleRow_tdCell1",
                    CssClass = "Label",

                    ParentElement = _trBPINTitleRow,

                    ColumnSpan = new IntValueWrapper(3),
                };
                _trBPINTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after _trBPINTitleRowTdCell1 is assigned, so the label's
                // ParentElement refers to this cell.
                InitializeBPINTitleLabelElement();
                _trBPINTitleRowTdCell1.ChildElements.Add(_lblBPINTitleLabel);
                _trBPINTitleRowTdCell1.ColumnSpan = new IntValueWrapper(3);
                AddViewElementInstance("BPINTitleRowCell1", _trBPINTitleRowTdCell1);
            }
        }

        public virtual void InitializeBPINTitleLabelElement()
        {
            if (_lblBPINTitleLabel == null)
            {
		// One wrapper instance is shared by the help text, the title and the visible text, so all
		// three show the same string.
		StringValueWrapper wrapperBPINTitleLabel0 = new StringValueWrapper("Validación Código BPIN");
                _lblBPINTitleLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBPINTitleLabel") 
                {
                    Controller = this,
                    Id = "lblBPINTitleLabel",

                    ParentElement = _trBPINTitleRowTdCell1,

                    HelpText = wrapperBPINTitleLabel0,
                    Title = wrapperBPINTitleLabel0,

                    Text = wrapperBPINTitleLabel0,
		};
		// This block runs only when the label's text is a format wrapper; each format value is
		// then emitted with an empty key. Values that have none become an empty string.
		if (_lblBPINTitleLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceArg = _lblBPINTitleLabel.Text as StringFormatValueWrapper;
                    foreach (var sentenceV in sentenceArg.Values)
                    {
                        sentenceValues.Add(new { key = "",
                        value = sentenceV.HasValue ? sentenceV.Value : string.Empty }
                        );
                    }
                    // The collected values are serialized into a data-sentencevalues HTML
                    // attribute.
                    _lblBPINTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

		// The inline float:left style is added through AddAttributes, alongside the data attribute
		// set above.
		_lblBPINTitleLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left;");

                AddViewElementInstance("BPINTitleLabel", _lblBPINTitleLabel);
            }
        }
    }
}
