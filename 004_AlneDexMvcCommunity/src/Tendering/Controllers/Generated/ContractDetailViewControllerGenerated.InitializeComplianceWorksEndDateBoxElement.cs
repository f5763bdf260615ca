/*
 * Lazily builds part of the element tree for the contract detail view: a read-only date-time box
 * for the compliance works end date, the third cell of the compliance works value row, and the
 * compliance service quality row with its label, field and third cells. Each initializer runs its
 * body only while its backing field is null, so repeated calls create an element once and keep it.
 * Parents are linked by reading the parent field at creation time, so a parent must be initialized
 * before its children. The row initializer therefore stores the new row in its field before
 * calling its child initializers, so each child can point back to it.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.ReferenceData.Client;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Translator.Mvc;
    using Tendering.Models;
    using Tendering.Controllers;
    using Common.Controllers;
    using AlneDex.Mvc.Community.Common.Controllers;
    using AlneDex.Mvc.Community.Common.Models;
    using Common.Resources;
    using Common.Models;
    using Common.ViewElements;

    
    /// <summary>
    /// Controller that handles requests for view ContractDetailView. 
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {












        /// <summary>
        /// Initializes _dtmbComplianceWorksEndDateBoxElement.
        /// </summary>
        public virtual void InitializeComplianceWorksEndDateBoxElement()
        {
            // Runs only on the first call; later calls keep the box already built, including the
            // Value it captured then.
            if (this._dtmbComplianceWorksEndDateBox == null)
            {
                // The same wrapper instance becomes both HelpText and Title, so a change made
                // through one reference is seen through the other.
                var helpTextValue = new StringValueWrapper("");
                // targetControllerInstance is just this, so the assignment through it later sets
                // this controller's own field.
                ContractDetailViewControllerGenerated targetControllerInstance = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox vertalCompositeParameter_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceWorksEndDateBox");
                vertalCompositeParameter_0.Controller = this;
                vertalCompositeParameter_0.Id = "dtmbComplianceWorksEndDateBox";
                vertalCompositeParameter_0.Name = "dtmbComplianceWorksEndDateBox";
                // vertalCompositeParameter_1 is a second reference to the same box, not a copy, so
                // ValueNode lands on the object stored in the field.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox vertalCompositeParameter_1 = vertalCompositeParameter_0;
                // ValueNode is a lambda, so the model node is looked up again each time it is
                // invoked, unlike Value below, which reads the node once now.
                vertalCompositeParameter_1.ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksEndDate;
                // The box is disabled, so the view shows the end date read-only.
                vertalCompositeParameter_0.IsEnabled = false;
                // The parent is read from the field cell's field at this moment; if that cell is
                // not yet initialized, the box gets a null parent.
                vertalCompositeParameter_0.ParentElement = this._tdComplianceWorksEndDateFieldCell;
                vertalCompositeParameter_0.HelpText = helpTextValue;
                vertalCompositeParameter_0.Title = helpTextValue;
                // Value dereferences ContractDetail and FinancialSettings directly, without the
                // HasValue checks that guard the NodeId block further down.
                vertalCompositeParameter_0.Value = this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksEndDate;
                vertalCompositeParameter_0.TimeZoneCode = this.Model.TimeZoneCode;
                targetControllerInstance._dtmbComplianceWorksEndDateBox = vertalCompositeParameter_0;
                // The label field is read as it stands now, so the label should be initialized
                // first for the box to be linked to it.
                this._dtmbComplianceWorksEndDateBox.AssociatedLabel = this._lblComplianceWorksEndDateLabel;
                // The key passed to ValidateWorkingHours is the model path with dots replaced by
                // underscores, and its boolean result is wrapped and stored on the box.
                this._dtmbComplianceWorksEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceWorksEndDateBox, "Model_ContractDetail_FinancialSettings_ComplianceWorksEndDate"));
                // A NodeId is attached only when the whole chain is present and the end date node
                // itself is enabled; otherwise the node keeps whatever NodeId it already had.
                if (this.Model.ContractDetail.HasValue &&
                    this.Model.ContractDetail.Value.FinancialSettings.HasValue &&
                    !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksEndDate, null) &&
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksEndDate.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksEndDate);
                    // The identifier's name takes the box id plus a _txt suffix, and a fixed label
                    // and the label's sentence code are attached to the model node.
                    nodeIdentifier.Name = "dtmbComplianceWorksEndDateBox_txt";
                    nodeIdentifier.Label = new StringValueWrapper("Warranty End Date");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceWorksEndDateLabel");
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWorksEndDate.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes _trComplianceWorksValueRowTdCell3Element.
        /// </summary>
        public virtual void InitializeComplianceWorksValueRowCell3Element()
        {
            if (this._trComplianceWorksValueRowTdCell3 == null)
            {
                // The third cell gets the Validation class, no child collection and the row as its
                // parent, which is null if the row field is still unset.
                this._trComplianceWorksValueRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceWorksValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplianceWorksValueRow
                };
            }
        }

        /// <summary>
        /// Initializes _trComplianceServiceQualityRowElement.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityRowElement()
        {
            if (this._trComplianceServiceQualityRow == null)
            {
                ContractDetailViewControllerGenerated targetControllerInstance = this;
                // The row is built in a local first and stored in the field only after its
                // visibility and parent are set.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow vertalCompositeParameter_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                vertalCompositeParameter_0.Controller = this;
                vertalCompositeParameter_0.Id = "trComplianceServiceQualityRow";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow vertalCompositeParameter_1 = vertalCompositeParameter_0;
                // The visibility delegate is evaluated when IsVisible is read, not here, so it
                // follows later model changes. The row is shown only when Warranties, Compliance
                // and ComplianceServiceQuality all hold true; for example, Warranties true and
                // Compliance true with ComplianceServiceQuality lacking a value gives false.
                vertalCompositeParameter_1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    if (this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue &&
                        !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties, null) &&
                        this.Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value == true &&
                        this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue &&
                        !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance, null) &&
                        this.Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value == true)
                    {
                        return this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.HasValue &&
                                !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality, null) ?
                                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.Value.Value :
                                    false;
                    }

                    // Reached when Warranties or Compliance is absent or not true, which hides the
                    // row whatever ComplianceServiceQuality holds.
                    return false;
                });
                vertalCompositeParameter_0.ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable;
                // The field must be set before the child initializers below run, because each of
                // them reads this field as its ParentElement.
                targetControllerInstance._trComplianceServiceQualityRow = vertalCompositeParameter_0;
                // A fresh cell collection is assigned, and cells are added in the order label,
                // field, third cell.
                this._trComplianceServiceQualityRow.Cells = new MVCViewTableCellCollection();
                this.InitializeComplianceServiceQualityLabelCellElement();
                this._trComplianceServiceQualityRow.Cells.Add(this._tdComplianceServiceQualityLabelCell);
                this.InitializeComplianceServiceQualityFieldCellElement();
                this._trComplianceServiceQualityRow.Cells.Add(this._tdComplianceServiceQualityFieldCell);
                this.InitializeComplianceServiceQualityRowCell3Element();
                this._trComplianceServiceQualityRow.Cells.Add(this._trComplianceServiceQualityRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes _tdComplianceServiceQualityLabelCellElement.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityLabelCellElement()
        {
            if (this._tdComplianceServiceQualityLabelCell == null)
            {
                // The label cell gets a child collection here because the checkbox is added to it
                // right after construction.
                this._tdComplianceServiceQualityLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceServiceQualityLabelCell",
                    CssClass = "Label",
                    ParentElement = this._trComplianceServiceQualityRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The checkbox reads the label cell's field as its parent, which is why the cell
                // is stored before this call.
                this.InitializeComplianceServiceQualityCBElement();
                this._tdComplianceServiceQualityLabelCell.ChildElements.Add(this._chkComplianceServiceQualityCB);
            }
        }

        /// <summary>
        /// Initializes _chkComplianceServiceQualityCBElement.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityCBElement()
        {
            if (this._chkComplianceServiceQualityCB == null)
            {
                var helpTextValue = new StringValueWrapper("");
                ContractDetailViewControllerGenerated targetControllerInstance = this;
                // The checkbox follows the same pattern as the date box: a local, an alias that
                // sets ValueNode, then storage in the field.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox vertalCompositeParameter_0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.ContractDetailView.chkComplianceServiceQualityCB");
                vertalCompositeParameter_0.Controller = this;
                vertalCompositeParameter_0.Id = "chkComplianceServiceQualityCB";
                vertalCompositeParameter_0.Name = "chkComplianceServiceQualityCB";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox vertalCompositeParameter_1 = vertalCompositeParameter_0;
                // As with the date box, ValueNode re-reads the model node on each call; unlike it,
                // no Value snapshot is taken here.
                vertalCompositeParameter_1.ValueNode = () => this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality;
                // The checkbox is disabled, so it shows the stored flag without letting the user
                // change it.
                vertalCompositeParameter_0.IsEnabled = false;
                vertalCompositeParameter_0.ParentElement = this._tdComplianceServiceQualityLabelCell;
                vertalCompositeParameter_0.HelpText = helpTextValue;
                vertalCompositeParameter_0.Title = helpTextValue;
                targetControllerInstance._chkComplianceServiceQualityCB = vertalCompositeParameter_0;
                // The NodeId is attached only when ContractDetail and FinancialSettings have
                // values and the service quality node exists and is enabled.
                if (this.Model.ContractDetail.HasValue &&
                    this.Model.ContractDetail.Value.FinancialSettings.HasValue &&
                    !ReferenceEquals(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality, null) &&
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality);
                    // Unlike the date box, the identifier name equals the element name with no
                    // suffix, and no label or sentence code is attached.
                    nodeIdentifier.Name = "chkComplianceServiceQualityCB";
                    this.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceQuality.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes _tdComplianceServiceQualityFieldCellElement.
        /// </summary>
        public virtual void InitializeComplianceServiceQualityFieldCellElement()
        {
            if (this._tdComplianceServiceQualityFieldCell == null)
            {
                // The field cell spans four columns and holds the service quality label as its
                // only child.
                this._tdComplianceServiceQualityFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceServiceQualityFieldCell",
                    CssClass = "Field",
                    ParentElement = this._trComplianceServiceQualityRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(4)
                };
                // The label initializer is called after the cell is stored so the label can take
                // this cell as its parent.
                this.InitializeComplianceServiceQualityLabelElement();
                this._tdComplianceServiceQualityFieldCell.ChildElements.Add(this._lblComplianceServiceQualityLabel);
                this._tdComplianceServiceQualityFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }
    }
}
