/*
 * Lazily builds part of a generated view tree: one table row whose visibility is derived from the
 * current amendment's integration data, plus its first two cells and their child elements. Each
 * Initialize method creates its element only while its backing field is null, sets Controller and
 * ParentElement, and registers it by name through AddViewElementInstance, so repeated calls reuse
 * one instance. Calling the row initializer builds the subtree top-down, because each parent calls
 * its children's initializers after it has been assigned. A cell or label initialized on its own
 * before its parent would capture a null ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Controls
        #region Controls Helper Methods
        #region Table BudgetOriginPFHRow
        /// <summary>
        /// Initializes the 'BudgetOriginPFHRow' element (inner 'Row').
        /// </summary>
        public virtual void InitializeBudgetOriginPFHRowElement()
        {
            // The null check makes this method idempotent: once the row exists, later calls
            // neither rebuild it nor register it a second time.
            if (_trBudgetOriginPFHRow == null)
            { 
                    _trBudgetOriginPFHRow = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "trBudgetOriginPFHRow",
                        IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate()
            {
                // This delegate runs whenever IsVisible is read, not once at construction, so
                // visibility follows the model's current values; it defaults to hidden.
                bool result = false;
                
                // Every condition must hold, and the HasValue tests run before the matching Value
                // reads, so short-circuiting prevents reading an absent value. For example, if the
                // expense type is Investment, budget details are true, the
                // participation-for-health field is visible and the general-participations check
                // has a value, the outcome depends only on that check.
                if (Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue
                    && Object.Equals(
                        Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value,
                        AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.Investment)
                    && Model.HasBudgetSettingsDetails.HasValue
                    && Object.Equals(Model.HasBudgetSettingsDetails.Value.Value, true)
                    && Model.CurrentAmendment.Value.SIIFIntegration.Value.ParticipationForHealth.IsVisible
                    && Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.HasValue)
                {
                    var parentValue = Model.CurrentAmendment.Value.SIIFIntegration.Value.GeneralSystemOfParticipationsCheck.Value.Value;
                    // The row is shown only when the check's value equals true; false or any other
                    // value leaves it hidden.
                    result = Object.Equals(parentValue, true);
                }

                // The result always carries a definite true or false and is never a null nullable.
                return new System.Nullable<bool>(result);
            }),
                        ParentElement = _tblBudgetOriginTable
                    };
                // The row field is already assigned at this point, so each cell built below
                // captures it as its ParentElement.
                _trBudgetOriginPFHRow.Cells = new MVCViewTableCellCollection();
                InitializeBudgetOriginPFHRowCell1Element();
                _trBudgetOriginPFHRow.Cells.Add(_trBudgetOriginPFHRowTdCell1);
                InitializeBudgetOriginPFHRowCell2Element();
                _trBudgetOriginPFHRow.Cells.Add(_trBudgetOriginPFHRowTdCell2);
                InitializeBudgetOriginPFHRowCell3Element();
                _trBudgetOriginPFHRow.Cells.Add(_trBudgetOriginPFHRowTdCell3);
                // Registering under "BudgetOriginPFHRow" makes the row retrievable by that name
                // once it is built.
                AddViewElementInstance("BudgetOriginPFHRow", _trBudgetOriginPFHRow);
            }
        }


        #region Cell BudgetOriginPFHRowCell1


        /// <summary>
        /// Initializes the 'BudgetOriginPFHRowCell1' element (inner 'Cell').
        /// </summary>
        public virtual void InitializeBudgetOriginPFHRowCell1Element()
        {
            if (_trBudgetOriginPFHRowTdCell1 == null)
            {
                _trBudgetOriginPFHRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginPFHRow_tdCell1",
                    CssClass = "Label",
                    Width = new Unit("100%"),
                    PaddingLeft = new Unit("20px"),
                    ParentElement = _trBudgetOriginPFHRow
                };
                _trBudgetOriginPFHRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after the cell is assigned, so it takes the cell as its
                // parent.
                InitializeBudgetOriginPFHLabelElement();
                _trBudgetOriginPFHRowTdCell1.ChildElements.Add(_lblBudgetOriginPFHLabel);
                AddViewElementInstance("BudgetOriginPFHRowCell1", _trBudgetOriginPFHRowTdCell1);
            }
        }


        /// <summary>
        /// Initializes the 'BudgetOriginPFHLabel' element (inner 'Label').
        /// </summary>
        public virtual void InitializeBudgetOriginPFHLabelElement()
        {
            if (_lblBudgetOriginPFHLabel == null)
            { 
                System.Collections.Generic.List<System.Object> wrappedObjects; StringFormatValueWrapper stringFormat;
                // A single wrapper instance serves as the help text, the title and the visible
                // text, so all three show the same string.
                var helpText =  new StringValueWrapper("Participation For Health - PFH");  _lblBudgetOriginPFHLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginPFHLabel" )
                    {
                        Controller = this,
                        Id = "lblBudgetOriginPFHLabel",                        ParentElement = _trBudgetOriginPFHRowTdCell1,
                        HelpText = helpText,                        Title = helpText,                        Text = helpText};
                // This branch runs only when Text is a StringFormatValueWrapper. It then passes
                // the format arguments to the client as a JSON attribute.
                if (_lblBudgetOriginPFHLabel.Text
                    is StringFormatValueWrapper)
                    {
                        wrappedObjects = new List
            <System.Object>();
        stringFormat = _lblBudgetOriginPFHLabel.Text
        as StringFormatValueWrapper;

            foreach(var nameIVW in stringFormat.Values)
            {
                // A missing value becomes an empty string, so the list keeps one entry per format
                // value in the original order; Role is always empty here.
                wrappedObjects.Add(new{ Role = string.Empty, Text = nameIVW.HasValue ? nameIVW.Value : string.Empty });
            }
        _lblBudgetOriginPFHLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappedObjects);
        }
        // The inline style left-aligns the label and stretches it across its cell.
        _lblBudgetOriginPFHLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");
                AddViewElementInstance("BudgetOriginPFHLabel", _lblBudgetOriginPFHLabel);
            }
        }
        #endregion Cell BudgetOriginPFHRowCell1

        #region Cell BudgetOriginPFHRowCell2


        /// <summary>
        /// Initializes the 'BudgetOriginPFHRowCell2' element (inner 'Cell').
        /// </summary>
        public virtual void InitializeBudgetOriginPFHRowCell2Element()
        {
            if (_trBudgetOriginPFHRowTdCell2 == null)
            {
                _trBudgetOriginPFHRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trBudgetOriginPFHRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trBudgetOriginPFHRow
                };
                // The minimum width keeps the field column at least 90px wide, even though the
                // label cell claims 100% width.
                _trBudgetOriginPFHRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                _trBudgetOriginPFHRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built before it is added, so the collection never receives a null
                // field on the first call.
                InitializeBudgetOriginPFHCheckValueP2GenElement();
                _trBudgetOriginPFHRowTdCell2.ChildElements.Add(_rdbgBudgetOriginPFHCheckValueP2Gen);
                AddViewElementInstance("BudgetOriginPFHRowCell2", _trBudgetOriginPFHRowTdCell2);
            }
        }
        #endregion Cell BudgetOriginPFHRowCell2
        #endregion Table BudgetOriginPFHRow
        #endregion Controls Helper Methods
        #endregion Controls
    }
}
