/*
 * Builds parts of a contract detail view's element tree on demand: table cells, a label, a
 * read-only date-time box, and a row of cells whose visibility depends on flags in the model. Each
 * Initialize method creates its element only while its backing field is still null, sets
 * Controller, Id and ParentElement, then runs its children's initializers and adds the results to
 * its ChildElements or Cells collection. Parent and sibling links are read from shared fields when
 * a child is built, so a parent's field must be assigned before its children are created. The
 * start-date label cell must also be initialized before the start-date field cell for the date box
 * to find its label.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.UI.WebControls;
using System.Web;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using global::AlneDex.Mvc.Community.Tendering.Controllers;
using global::AlneDex.Mvc.Community.Tendering.Models;
using global::AlneDex.Services.Community.Contracts;
using global::AlneDex.Services.Community.Contracts.Tendering;
using global::AlneDex.CommonBusiness.Services.Contracts.Common;
using global::AlneDex.CommonBusiness.Services.Contracts;
using global::AlneDex.Services.Community.Contracts.Common;
using global::AlneDex.Archive.Client;
using global::AlneDex.CommonBusiness.Mvc.Common.Controllers;
using global::AlneDex.Mvc.Community.Common.Controllers;
using global::AlneDex.Mvc.Community.Common.Models;
using global::AlneDex.ReferenceData.Mvc.Client;
using global::AlneDex.Mvc.Community.Common;
using global::AlneDex.Mvc.Community.Tendering;
using global::AlneDex.Mvc.Community.Common.ViewElements;
using global::AlneDex.Mvc.Community.Tendering.ViewElements;
using global::AlneDex.CommonBusiness.Mvc.Common.ViewElements;
using global::Fenlalio.Translator.Services.Contracts.Configuration;
using global::AlneDex.Mvc.Community.Tendering.Models.Generated;
using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region Generated Code

        public virtual void InitializeComplianceInvestStartDateLabelCellElement()
        {
            // The null check makes repeated calls harmless: a second call neither rebuilds the
            // cell nor adds its label twice.
            if (this._tdComplianceInvestStartDateLabelCell == null)
            {
                // ParentElement takes whatever _trComplianceInvestPercentageRow holds at this
                // moment, so the row field must already be set or the cell keeps a null parent.
                this._tdComplianceInvestStartDateLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestStartDateLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trComplianceInvestPercentageRow,
                };
                // The collection is created before the child initializer runs so the Add below has
                // a target.
                this._tdComplianceInvestStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceInvestStartDateLabelElement();
                // If the label field was already filled by an earlier call, its initializer
                // returns at once and the same label instance is added here.
                this._tdComplianceInvestStartDateLabelCell.ChildElements.Add(this._lblComplianceInvestStartDateLabel);
            }
        }

        public virtual void InitializeComplianceInvestStartDateLabelElement()
        {
            if (this._lblComplianceInvestStartDateLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                var lblComplianceInvestStartDateLabelText = new StringValueWrapper(@"Warranty Start Date");
                // AssociatedElementId matches the Id given to the date box further down, and the
                // constructor string is the same one later set as the date box node's
                // SentenceCode.
                this._lblComplianceInvestStartDateLabel = new MVCViewLabel(@"Community.Tendering.ContractDetailView.lblComplianceInvestStartDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceInvestStartDateLabel",
                    ParentElement = this._tdComplianceInvestStartDateLabelCell,
                    HelpText = lblComplianceInvestStartDateLabelText,
                    Title = lblComplianceInvestStartDateLabelText,
                    Text = lblComplianceInvestStartDateLabelText,
                    AssociatedElementId = "dtmbComplianceInvestStartDateBox",
                };
                // The block below runs only when Text is a StringFormatValueWrapper; for any other
                // wrapper type the cast yields null and no data-sentencevalues attribute is
                // written.
                var lblComplianceInvestStartDateLabelTextStrFormat = this._lblComplianceInvestStartDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                if (lblComplianceInvestStartDateLabelTextStrFormat != null)
                {
                    var lblComplianceInvestStartDateLabelTestPlaceholders = new List<object>();
                    foreach (IValueWrapper<string> fmtVal in lblComplianceInvestStartDateLabelTextStrFormat.Values)
                    {
                        // Each format value becomes an object with an empty Text and its Value, or
                        // an empty string when it has none; for example, values "A" and one with
                        // no value give [{Text:"",Value:"A"},{Text:"",Value:""}].
                        lblComplianceInvestStartDateLabelTestPlaceholders.Add(new
                        {
                            Text = string.Empty,
                            Value = fmtVal.HasValue ? fmtVal.Value : string.Empty,
                        });
                    }
                    // The placeholder list is serialized into an HTML attribute so the page
                    // carries the sentence's format values alongside the label.
                    this._lblComplianceInvestStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblComplianceInvestStartDateLabelTestPlaceholders);
                }
            }
        }

        public virtual void InitializeComplianceInvestStartDateFieldCellElement()
        {
            // Guarded like the label cell, so the date box is created and added at most once.
            if (this._tdComplianceInvestStartDateFieldCell == null)
            {
                this._tdComplianceInvestStartDateFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestStartDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = this._trComplianceInvestPercentageRow,
                };
                // The collection must exist before the date box is added to it.
                this._tdComplianceInvestStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceInvestStartDateBoxElement();
                this._tdComplianceInvestStartDateFieldCell.ChildElements.Add(this._dtmbComplianceInvestStartDateBox);
            }
        }

        public virtual void InitializeComplianceInvestStartDateBoxElement()
        {
            if (this._dtmbComplianceInvestStartDateBox == null)
            {
                // The empty help string is shared by HelpText and Title.
                var dtmbComplianceInvestStartDateBoxHelpText = new StringValueWrapper(@"");
                // Value reads the model's start date once, when the box is built, while ValueNode
                // is a lambda that reads the same path again each time it is called. IsEnabled is
                // false, so the box is shown read-only.
                this._dtmbComplianceInvestStartDateBox = new MVCViewDateTimeBox(@"Community.Tendering.ContractDetailView.dtmbComplianceInvestStartDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceInvestStartDateBox",
                    Name = "dtmbComplianceInvestStartDateBox",
                    ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestStartDate,
                    IsEnabled = false,
                    ParentElement = this._tdComplianceInvestStartDateFieldCell,
                    HelpText = dtmbComplianceInvestStartDateBoxHelpText,
                    Title = dtmbComplianceInvestStartDateBoxHelpText,
                    Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestStartDate,
                    TimeZoneCode = this.Model.TimeZoneCode,
                };
                // The label is read from its field, so it is null here unless the label
                // initializer has already run, which is why the label cell is built before the
                // field cell.
                this._dtmbComplianceInvestStartDateBox.AssociatedLabel = this._lblComplianceInvestStartDateLabel;
                // The key passed to ValidateWorkingHours is the model path to the start date
                // joined with underscores, and the result is wrapped in a BooleanValueWrapper.
                this._dtmbComplianceInvestStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceInvestStartDateBox, @"Model_ContractDetail_FinancialSettings_ComplianceInvestStartDate"));
                // Node registration is skipped when ContractDetail or FinancialSettings has no
                // value.
                if (this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.FinancialSettings.HasValue)
                {
                    // The is null pattern checks the reference directly and bypasses any
                    // overloaded equality operator on the node type.
                    if (!(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestStartDate is null))
                    {
                        // Only an enabled model node gets an identifier; a disabled one keeps its
                        // existing NodeId.
                        if ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestStartDate.IsEnabled))
                        {
                            // The identifier's Name is the box Id plus "_txt", and its Label and
                            // SentenceCode repeat the label's text and constructor string, tying
                            // the model node back to the visible label.
                            MVCViewElementNodeIdentifier nodeIdentifierMVCView = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestStartDate);
                            nodeIdentifierMVCView.Name = "dtmbComplianceInvestStartDateBox_txt";
                            nodeIdentifierMVCView.Label = new StringValueWrapper(@"Warranty Start Date");
                            nodeIdentifierMVCView.SentenceCode = new StringValueWrapper(@"Community.Tendering.ContractDetailView.lblComplianceInvestStartDateLabel");
                            // Assigning NodeId changes the model itself, not just the view
                            // element.
                            Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestStartDate.NodeId = nodeIdentifierMVCView;
                        }
                    }
                }
            }
        }

        public virtual void InitializeComplianceInvestPercentageRowCell3Element()
        {
            if (this._trComplianceInvestPercentageRowTdCell3 == null)
            {
                // The third cell has no children and uses the Validation CSS class.
                this._trComplianceInvestPercentageRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trComplianceInvestPercentageRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceInvestPercentageRow,
                };
            }
        }

        public virtual void InitializeComplianceInvestValueRowElement()
        {
            if (this._trComplianceInvestValueRow == null)
            {
                // IsVisible is a delegate, so it is evaluated whenever visibility is read rather
                // than once. The row shows only when Warranties, Compliance and
                // ComplianceInvestment all have values that are true, and
                // WarrantiesByLotsGroupsStages is either absent or false. For example, with all
                // three flags true, WarrantiesByLotsGroupsStages true hides the row, while an
                // absent value shows it.
                this._trComplianceInvestValueRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trComplianceInvestValueRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null && (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value && (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null && (this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment != null && (this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value && (this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.ContractDetail.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true))))))),
                    ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable,
                };
                // The six cells are added in the order of the calls below, and each initializer
                // runs before its field is added so the field is not null when added.
                this._trComplianceInvestValueRow.Cells = new MVCViewTableCellCollection();
                InitializeComplianceInvestValueRowEmptyCell1Element();
                this._trComplianceInvestValueRow.Cells.Add(this._trComplianceInvestValueRowTdEmptyCell1);
                // The RB cell builds its nested div before it is added.
                InitializeComplianceInvestValueRBCellElement();
                this._trComplianceInvestValueRow.Cells.Add(this._tdComplianceInvestValueRBCell);
                InitializeComplianceInvestValueFieldCellElement();
                this._trComplianceInvestValueRow.Cells.Add(this._tdComplianceInvestValueFieldCell);
                // The end-date label cell is added ahead of the end-date field cell, so the label
                // occupies the earlier column.
                InitializeComplianceInvestEndDateLabelCellElement();
                this._trComplianceInvestValueRow.Cells.Add(this._tdComplianceInvestEndDateLabelCell);
                InitializeComplianceInvestEndDateFieldCellElement();
                this._trComplianceInvestValueRow.Cells.Add(this._tdComplianceInvestEndDateFieldCell);
                // The last cell in the row is the Validation-style cell.
                InitializeComplianceInvestValueRowCell3Element();
                this._trComplianceInvestValueRow.Cells.Add(this._trComplianceInvestValueRowTdCell3);
            }
        }

        public virtual void InitializeComplianceInvestValueRowEmptyCell1Element()
        {
            // Guarded so the placeholder cell is created only once.
            if (this._trComplianceInvestValueRowTdEmptyCell1 == null)
            {
                // The first cell is empty: it has no child elements and only carries the Label CSS
                // class.
                this._trComplianceInvestValueRowTdEmptyCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trComplianceInvestValueRow_tdEmptyCell1",
                    CssClass = "Label",
                    ParentElement = this._trComplianceInvestValueRow,
                };
            }
        }

        public virtual void InitializeComplianceInvestValueRBCellElement()
        {
            // Guarded like the other cells; the row field must already be set so the cell gets its
            // parent.
            if (this._tdComplianceInvestValueRBCell == null)
            {
                // Unlike the other cells in this row, this one sets no CSS class.
                this._tdComplianceInvestValueRBCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueRBCell",
                    ParentElement = this._trComplianceInvestValueRow,
                };
                this._tdComplianceInvestValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement();
                this._tdComplianceInvestValueRBCell.ChildElements.Add(this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv);
            }
        }

        public virtual void InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivElement()
        {
            if (this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv == null)
            {
                // The width is fixed at 160 pixels by parsing the string into a Unit.
                this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "tdComplianceInvestValueRBCell_divComplianceInvestValueRBDiv",
                    Width = new System.Web.UI.WebControls.Unit("160px"),
                    ParentElement = this._tdComplianceInvestValueRBCell,
                };
                // The collection is created before the inner child is built so that the Add below
                // has a target.
                this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The inner element's field is read only after its initializer has run, so the div
                // gets the instance it just created.
                InitializeComplianceInvestValueRBCellComplianceInvestValueRBDivComplianceInvestValueRBElement();
                this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDiv.ChildElements.Add(this._tdComplianceInvestValueRBCellDivComplianceInvestValueRBDivRdbComplianceInvestValueRB);
            }
        }
        #endregion
    }
}
