using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the controller "AwardEditController".
    /// Generated automatically. If the model has any change (add,edit or remove a part of the model), please re-generate this code.
    /// These are provided as an example of how to write the source.
    /// One should take this source as the base for their implementation but be able to change what it needs without further
    /// generation.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Generates the "AwardEdit_btnAddCode" View Element instance.
        /// The View Element's Id can be referred as "btnAddCode".
        /// </summary>
        public virtual void InitializeAddCodeElement()
        {
            // Only initializes the element if it is null
            if (_btnAddCode == null)
            {
                StringValueWrapper btnAddCodeHelpText = new StringValueWrapper("Add Code");
                StringValueWrapper btnAddCodeTitle = new StringValueWrapper("Add Code");

                // The button is enabled only outside the view-only perspective, in none of the
                // states RediutAccepted, Approved, Awarded or Bilateral, for an award type other
                // than Bilateral, and when at least one awarded supplier exists. Every one of
                // these conditions must hold.
                this._btnAddCode = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnAddCode")
                {
                    Controller = this,
                    Id = "btnAddCode",
                    CssClass = "pull-right btn btn-secondary btn-sm",
                    IsEnabled = !Equals(this.Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward)
                        && !Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.RediutAccepted)
                        && !Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Approved)
                        && !Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Awarded)
                        && !Equals(this.Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Bilateral)
                        && !Equals(this.Model.CurrentAward.Value.AwardType.Value, AwardTypeDataContract.Bilateral)
                        && this.Model.CurrentAwardedSuppliers.Value.Count() > 0,
                    ParentElement = _divActionsDiv,
                    HelpText = btnAddCodeHelpText,
                    Title = btnAddCodeTitle,
                    Text = btnAddCodeTitle
                };
                // This branch runs only when Text is a StringFormatValueWrapper. With the plain
                // StringValueWrapper assigned above it is skipped and no data-sentencevalues
                // attribute is written.
                if (this._btnAddCode.Text is StringFormatValueWrapper wrapper)
                {
                    // Each format value becomes an entry with an empty key and its sentence. A
                    // value with no content becomes an empty string, so the entry count always
                    // equals the number of format values.
                    List<object> a = new List<object>();
                    foreach (var sentence in wrapper.Values)
                    {
                        a.Add(new { key = string.Empty, sentence = sentence.HasValue ? sentence.Value : string.Empty });
                    }
                    // The list is serialized for use inside an HTML attribute, which lets
                    // client-side script read the sentence values for the text.
                    this._btnAddCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(a);
                }

                /* Initializes the triggers of the ViewElement: 'btnAddCode' */
                this._btnAddCode.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "SIIFModal",
                    DialogHeight = 550,
                    DialogWidth = 750,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true, // needed to show a scroll bar in the dialog, IE
                    AreaName = AREA_NAME,
                    ControllerName = "SIIFIntegrationItemEdit",
                    ActionName = "Create",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument() { Name = "pCICode", Value = this.Model.PCICode }, //PCICode 
                        new MVCViewArgument() { Name = "requestId", Value = this.Model.CurrentRequest.Value.Id }, // RequestId
                        new MVCViewArgument() { Name = "awardModelKey", Value = this.Model.ModelKey }, // AwardModelKey
                        new MVCViewArgument() { Name = "companyRegisterInSIIF", Value = this.Model.CompanyRegisterInSIIF } // Can do Integration with SIIF
                    }),
                    CallBackUrl = this.Model.ModelKey.Value.CreateUrl(AREA_NAME, "AwardEdit", "OnSIIFIntegrationItemAdded", false)
                });

                // Applies the service action configuration for "SIIFIntegrationItemEdit.Create" to
                // the button. This is the same controller and action that the dialog opens.
                this.GetServiceActionConfiguration(new[] { "SIIFIntegrationItemEdit.Create" }, this._btnAddCode);

                // The element is registered under "AddCode". This key is not the element Id
                // "btnAddCode", so lookups must use the registration key.
                this.AddViewElementInstance("AddCode", this._btnAddCode);
            }
        }

        /// <summary>
        /// Generates the "AwardEdit_fdsBudgetSettings_tblSIIFIntegrationTable" View Element instance.
        /// The View Element's Id can be referred as "fdsBudgetSettings_tblSIIFIntegrationTable".
        /// </summary>
        public virtual void InitializeBudgetSettingsSIIFIntegrationTableElement()
        {
            // Only initializes the element if it is null
            if (this._fdsBudgetSettingsTblSIIFIntegrationTable == null)
            {
                // ParentElement is set to _fdsBudgetSettings as it stands now. If that field is
                // still null here, the table keeps a null parent, so the fieldset should be
                // initialized first.
                this._fdsBudgetSettingsTblSIIFIntegrationTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsBudgetSettings_tblSIIFIntegrationTable",
                    CssClass = "Form",
                    ParentElement = _fdsBudgetSettings
                };
                // The child collection is created before any row is added. The Add calls below
                // depend on it existing.
                this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                /* Creates the CDPBalanceRow element and adds it to the TBODY element on the parent element */
                this.InitializeCDPBalanceRowElement();
                // Rows are added in this order: CDP balance, VigenciaFutura balance, total,
                // integration state, integration date, then actions. The order of these Add calls
                // is the order of the rows.
                this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trCDPBalanceRow);

                /* Creates the VigenciaFuturaBalanceRow element and adds it to the TBODY element on the parent element */
                this.InitializeVigenciaFuturaBalanceRowElement();
                this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trVigenciaFuturaBalanceRow);

                /* Creates the TotalBalanceRow element and adds it to the TBODY element on the parent element */
                this.InitializeTotalBalanceRowElement();
                this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trTotalBalanceRow);

                /* Creates the SIIFIntegrationStateRow element and adds it to the TBODY element on the parent element */
                this.InitializeSIIFIntegrationStateRowElement();
                this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trSIIFIntegrationStateRow);

                /* Creates the SIIFIntegrationDateRow element and adds it to the TBODY element on the parent element */
                this.InitializeSIIFIntegrationDateRowElement();
                this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trSIIFIntegrationDateRow);

                // The actions row is initialized and added last, so it comes after all the
                // balance, state and date rows.
                InitializeActionsRowElement();
                this._fdsBudgetSettingsTblSIIFIntegrationTable.ChildElements.Add(this._trActionsRow);

                // Registration happens only after all rows are attached. The registered table is
                // therefore already complete.
                this.AddViewElementInstance("BudgetSettingsSIIFIntegrationTable", this._fdsBudgetSettingsTblSIIFIntegrationTable);
            }
        }

        /// <summary>
        /// Generates the "AwardEdit_trCDPBalanceRow" View Element instance.
        /// The View Element's Id can be referred as "trCDPBalanceRow".
        /// </summary>
        public virtual void InitializeCDPBalanceRowElement()
        {
            // Only initializes the element if it is null
            if (this._trCDPBalanceRow == null)
            {
                // The row's ParentElement is taken from _fdsBudgetSettingsTblSIIFIntegrationTable.
                // When this runs from the table initializer that field is already set, but calling
                // it directly beforehand leaves the parent null.
                this._trCDPBalanceRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trCDPBalanceRow",
                    ParentElement = _fdsBudgetSettingsTblSIIFIntegrationTable
                };
                // The cell collection must exist before the three cells are added below.
                this._trCDPBalanceRow.Cells = new MVCViewTableCellCollection();

                /* Creates the CDPBalanceRowCell1 element and adds it to the parent element */
                this.InitializeCDPBalanceRowCell1Element();
                // The cells go in as label, field, then a third cell, so their position in the row
                // follows the order of these Add calls.
                this._trCDPBalanceRow.Cells.Add(this._trCDPBalanceRowTdCell1);

                /* Creates the CDPBalanceRowCell2 element and adds it to the parent element */
                this.InitializeCDPBalanceRowCell2Element();
                this._trCDPBalanceRow.Cells.Add(this._trCDPBalanceRowTdCell2);

                /* Creates the CDPBalanceRowCell3 element and adds it to the parent element */
                this.InitializeCDPBalanceRowCell3Element();
                this._trCDPBalanceRow.Cells.Add(this._trCDPBalanceRowTdCell3);

                this.AddViewElementInstance("CDPBalanceRow", this._trCDPBalanceRow);
            }
        }

        /// <summary>
        /// Generates the "AwardEdit_trCDPBalanceRow_tdCell1" View Element instance.
        /// The View Element's Id can be referred as "trCDPBalanceRow_tdCell1".
        /// </summary>
        public virtual void InitializeCDPBalanceRowCell1Element()
        {
            // Only initializes the element if it is null
            if (this._trCDPBalanceRowTdCell1 == null)
            {
                // CssClass "Label" marks this as the caption cell of the row, and the second cell
                // uses "Field". The parent is read from _trCDPBalanceRow, so the row must be
                // assigned before this runs.
                this._trCDPBalanceRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCDPBalanceRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trCDPBalanceRow
                };
                // The collection is created here so the label can be added right after.
                this._trCDPBalanceRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                /* Creates the CDPBalanceLabel element and adds it to the parent element */
                this.InitializeCDPBalanceLabelElement();
                this._trCDPBalanceRowTdCell1.ChildElements.Add(this._lblCDPBalanceLabel);

                this.AddViewElementInstance("CDPBalanceRowCell1", this._trCDPBalanceRowTdCell1);
            }
        }

        /// <summary>
        /// Generates the "AwardEdit_lblCDPBalanceLabel" View Element instance.
        /// The View Element's Id can be referred as "lblCDPBalanceLabel".
        /// </summary>
        public virtual void InitializeCDPBalanceLabelElement()
        {
            // Only initializes the element if it is null
            if (this._lblCDPBalanceLabel == null)
            {
                // Help text, title and text all use the same "CDP Balance" caption. Title and Text
                // share one wrapper instance.
                StringValueWrapper lblCDPBalanceLabelHelpText = new StringValueWrapper("CDP Balance");
                StringValueWrapper lblCDPBalanceLabelText = new StringValueWrapper("CDP Balance");

                // The first constructor argument is the resource-style key
                // "BusinessLine.Tendering.AwardEdit.lblCDPBalanceLabel", which is separate from
                // the short Id.
                this._lblCDPBalanceLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblCDPBalanceLabel")
                {
                    Controller = this,
                    Id = "lblCDPBalanceLabel",
                    ParentElement = _trCDPBalanceRowTdCell1,
                    HelpText = lblCDPBalanceLabelHelpText,
                    Title = lblCDPBalanceLabelText,
                    Text = lblCDPBalanceLabelText
                };
                // This does the same as for the button. It is skipped while Text is a plain
                // StringValueWrapper.
                if (this._lblCDPBalanceLabel.Text is StringFormatValueWrapper wrapper)
                {
                    List<object> a = new List<object>();
                    foreach (var sentence in wrapper.Values)
                    {
                        // Null-valued sentences are written as empty strings, so the serialized
                        // array never holds nulls.
                        a.Add(new { key = string.Empty, sentence = sentence.HasValue ? sentence.Value : string.Empty });
                    }
                    this._lblCDPBalanceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(a);
                }
                this.AddViewElementInstance("CDPBalanceLabel", this._lblCDPBalanceLabel);
            }
        }

        /// <summary>
        /// Generates the "AwardEdit_trCDPBalanceRow_tdCell2" View Element instance.
        /// The View Element's Id can be referred as "trCDPBalanceRow_tdCell2".
        /// </summary>
        public virtual void InitializeCDPBalanceRowCell2Element()
        {
            // Only initializes the element if it is null
            if (this._trCDPBalanceRowTdCell2 == null)
            {
                // This is the value cell of the CDP balance row. It is parented to
                // _trCDPBalanceRow, which has to be set before this method runs.
                this._trCDPBalanceRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trCDPBalanceRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trCDPBalanceRow
                };
                this._trCDPBalanceRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                /* Creates the CDPBalanceTextbox element and adds it to the parent element */
                this.InitializeCDPBalanceTextboxElement();
                // The CDP balance textbox is the only child of this cell.
                this._trCDPBalanceRowTdCell2.ChildElements.Add(this._cbxCDPBalanceTextbox);

                this.AddViewElementInstance("CDPBalanceRowCell2", this._trCDPBalanceRowTdCell2);
            }
        }
    }
}
