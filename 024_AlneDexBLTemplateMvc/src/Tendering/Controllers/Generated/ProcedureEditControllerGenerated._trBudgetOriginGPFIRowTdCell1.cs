/*
 * Builds, on first request, the view elements for one row of the budget-origin table: the row
 * itself, its first cell holding a caption label, and its second cell holding a check-value
 * element. Each Initialize method creates its element only while its field is still null, attaches
 * it to its parent with AsChildOf, fills its child collection by calling the next initializer, and
 * registers it under a string key with AddViewElementInstance.
 * InitializeBudgetOriginGPFIRowElement drives the order: it sets the row field first, then builds
 * cells 1, 2 and 3, so each cell's AsChildOf receives an already-assigned row.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeModel;
using Fenlalio.ReferenceData.Services.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using static AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// ProcedureEditControllerGenerated class.
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// The _trBudgetOriginGPFIRowTdCell1 variable.
        /// </summary>
        protected MVCViewTableCell _trBudgetOriginGPFIRowTdCell1;

        /// <summary>
        /// The _lblBudgetOriginGPFILabel variable.
        /// </summary>
        protected MVCViewLabel _lblBudgetOriginGPFILabel;

        /// <summary>
        /// Initializes the GPFI row.
        /// </summary>
        public virtual void InitializeBudgetOriginGPFIRowElement()
        {
            // The null guard makes repeated calls do nothing, so the row is built, filled and
            // registered only once for this controller instance.
            if (_trBudgetOriginGPFIRow == null)
            {
                // Visibility is passed as a lambda rather than a computed bool. The row shows only
                // when the expense type is set and equals Tenderer, HasBudgetSettingsDetails is
                // set and true, GeneralPurposeFreeInvestment is visible, and the participation
                // check is set and true; the short-circuiting && keeps each .Value from being read
                // when its HasValue is false.
                _trBudgetOriginGPFIRow = new MVCViewTableRow().
                        WithId("trBudgetOriginGPFIRow").
                        WithController(this).
                        WithIsVisible(() => Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue &&
                                                Equals(Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value, ExpenseTypeEnumDataContract.Tenderer) &&
                                                Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value.Value == true &&
                                                Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeFreeInvestment.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value==true).
                        AsChildOf(_tblBudgetOriginTable);
                // The cell collection has to exist before the Add calls below, which would
                // otherwise have nothing to add to.
                _trBudgetOriginGPFIRow.Cells = new MVCViewTableCellCollection();

                // Each initializer assigns its cell field before the field is added. If the cell
                // was already built by an earlier direct call, the initializer does nothing and
                // that existing instance is added. The add order sets the cell order within the
                // row.
                InitializeBudgetOriginGPFIRowCell1Element();
                _trBudgetOriginGPFIRow.Cells.Add(_trBudgetOriginGPFIRowTdCell1);

                InitializeBudgetOriginGPFIRowCell2Element();
                _trBudgetOriginGPFIRow.Cells.Add(_trBudgetOriginGPFIRowTdCell2);

                InitializeBudgetOriginGPFIRowCell3Element();
                _trBudgetOriginGPFIRow.Cells.Add(_trBudgetOriginGPFIRowTdCell3);

                // The row is registered only after all three cells are attached, so the registered
                // instance is complete.
                AddViewElementInstance("BudgetOriginGPFIRow", _trBudgetOriginGPFIRow);
            }
        }

        /// <summary>
        /// Initializes the BudgetOriginGPFIRowCell1 element.
        /// </summary>
        public virtual void InitializeBudgetOriginGPFIRowCell1Element()
        {
            if (_trBudgetOriginGPFIRowTdCell1 == null)
            {
                // This cell fills the full row width with a 40px left indent, and AsChildOf links
                // it to the row field, which must already be set when this runs.
                _trBudgetOriginGPFIRowTdCell1 = new MVCViewTableCell().
                        WithId("trBudgetOriginGPFIRow_tdCell1").
													WithController(this).
                        WithCssClass("Label").
                        WithWidth(new Unit("100%")).
                        WithPaddingLeft(new Unit("40px")).
                        AsChildOf(_trBudgetOriginGPFIRow);
                // The child collection is created here so the label can be added right after it is
                // built.
                _trBudgetOriginGPFIRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBudgetOriginGPFILabelElement();
                _trBudgetOriginGPFIRowTdCell1.ChildElements.Add(_lblBudgetOriginGPFILabel);

                AddViewElementInstance("BudgetOriginGPFIRowCell1", _trBudgetOriginGPFIRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the BudgetOriginGPFILabel element.
        /// </summary>
        public virtual void InitializeBudgetOriginGPFILabelElement()
        {
            if (_lblBudgetOriginGPFILabel == null)
            {
                // One wrapper instance is shared as the label's help text, title and visible text,
                // so all three show the same caption.
                StringValueWrapper _lblBudgetOriginGPFILabelTextCaptionSentence1 = new StringValueWrapper("General Purpose Free Investment - GPFI");
                // The label is attached to cell 1, which the cell initializer assigns before
                // calling this method.
                _lblBudgetOriginGPFILabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginGPFILabel").
                        WithId("lblBudgetOriginGPFILabel").
													WithController(this).
                        AsChildOf(_trBudgetOriginGPFIRowTdCell1).
                        WithHelpText(_lblBudgetOriginGPFILabelTextCaptionSentence1).
                        WithTitle(_lblBudgetOriginGPFILabelTextCaptionSentence1).
                        WithText(_lblBudgetOriginGPFILabelTextCaptionSentence1);
                // add sentence values to label
                if (_lblBudgetOriginGPFILabel.Text is StringFormatValueWrapper)
                {
                    // This step runs only when the label text is a format wrapper. Each format
                    // value becomes an object with an empty n and v set to its value, or to an
                    // empty string when it has none. For example, two values "A" and an unset one
                    // give [{n:"",v:"A"},{n:"",v:""}].
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _lblBudgetOriginGPFILabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> s in stringFormatValue.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                n = string.Empty,
                                v = s.HasValue ? s.Value : string.Empty
                            }
                        );
                    }

                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // puts the format values on the rendered label.
                    _lblBudgetOriginGPFILabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // An inline style left-aligns the label and stretches it to the cell width. Both
                // the key and the value are given as wrappers.
                _lblBudgetOriginGPFILabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");

                AddViewElementInstance("BudgetOriginGPFILabel", _lblBudgetOriginGPFILabel);
            }
        }

        /// <summary>
        /// Initializes the BudgetOriginGPFIRowCell2 element.
        /// </summary>
        public virtual void InitializeBudgetOriginGPFIRowCell2Element()
        {
            if (_trBudgetOriginGPFIRowTdCell2 == null)
            {
                // The second cell uses the Field CSS class and a 90px minimum width, and it is
                // linked to the row in the same way as cell 1.
                _trBudgetOriginGPFIRowTdCell2 = new MVCViewTableCell().
                        WithId("trBudgetOriginGPFIRow_tdCell2").
													WithController(this).
                        WithCssClass("Field").
                        AsChildOf(_trBudgetOriginGPFIRow).
                        AddAttribute( "style", "min-width: 90px;" );
                _trBudgetOriginGPFIRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The check-value element is built before it is added, so its field is set by the
                // time the Add call reads it.
                InitializeBudgetOriginGPFICheckValueP2GenElement();
                _trBudgetOriginGPFIRowTdCell2.ChildElements.Add(_rdbgBudgetOriginGPFICheckValueP2Gen);

                // Cell 2 is registered under its own key after its child has been attached.
                AddViewElementInstance("BudgetOriginGPFIRowCell2", _trBudgetOriginGPFIRowTdCell2);
            }
        }
    }
}
