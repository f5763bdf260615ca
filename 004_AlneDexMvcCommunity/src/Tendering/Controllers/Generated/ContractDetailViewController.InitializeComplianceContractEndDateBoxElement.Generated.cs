/*
 * Builds part of a read-only contract detail form: a date box for the compliance contract end
 * date, a validation cell, and a wages row that holds a checkbox label cell, a field cell with a
 * label, and a validation cell. Each Initialize method creates its element only while its backing
 * field is null, then sets Controller, Id and ParentElement. Bound controls read from
 * Model.ContractDetail.Value.FinancialSettings.Value through a ValueNode lambda. The row method
 * calls the cell initializers, and they call the control initializers, so one call builds the
 * whole subtree once. A bound model node that exists and is enabled gets an
 * MVCViewElementNodeIdentifier that points back to its control.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Microsoft.Win32;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using AlneDex.CommonBusiness.Business;
    using AlneDex.CommonBusiness.Mvc.Business;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Receiver;
    using Fenlalio.Receiver.DataContracts;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Enums;
    using Fenlalio.Translator.DataContracts;
    using Fenlalio.Translator.Mvc;

    
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes _dtmbComplianceContractEndDateBox element.
        /// </summary>
        public virtual void InitializeComplianceContractEndDateBoxElement()
        {
            // The null check makes repeated calls harmless, so overrides or other initializers can
            // call this without creating a second box.
            if (_dtmbComplianceContractEndDateBox == null)
            {
                // One empty wrapper object is shared by HelpText and Title, so both show the same
                // tooltip text.
                StringValueWrapper toolTipValue = new StringValueWrapper("");
                // ValueNode is a lambda that is evaluated whenever the box needs its node, but
                // Value reads the end date right away. ContractDetail and FinancialSettings are
                // therefore dereferenced here, before the HasValue checks further down.
                // ParentElement takes whatever the field cell field holds at this moment.
                this._dtmbComplianceContractEndDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbComplianceContractEndDateBox")
                {
                    Controller = this, 
                    Id = "dtmbComplianceContractEndDateBox", 
                    Name = "dtmbComplianceContractEndDateBox", 
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractEndDate, 
                    IsEnabled = false, 
                    ParentElement = this._tdComplianceContractEndDateFieldCell, 
                    HelpText = toolTipValue, 
                    Title = toolTipValue, 
                    Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractEndDate, 
                    TimeZoneCode = Model.TimeZoneCode
                };
                // The label is linked through the label field as it stands now. If that label has
                // not been initialized yet, null is stored.
                _dtmbComplianceContractEndDateBox.AssociatedLabel = this._lblComplianceContractEndDateLabel;
                // ValidateWorkingHours runs once, with the box and the model path key. Its boolean
                // result is wrapped and frozen on the element, so later model changes do not
                // re-evaluate it.
                _dtmbComplianceContractEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceContractEndDateBox, "Model_ContractDetail_FinancialSettings_ComplianceContractEndDate"));
                // The && chain short-circuits from left to right: ContractDetail, then
                // FinancialSettings, then a non-null date node, then IsEnabled. A disabled or
                // missing node is never given an identifier.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractEndDate, null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractEndDate.IsEnabled)
                {
                    // The identifier wraps the model node, so the node can be mapped back to this
                    // box by name.
                    MVCViewElementNodeIdentifier newNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractEndDate);
                    // The "_txt" suffix gives the name of the box's text input, not the bare
                    // element Id that the checkbox below uses.
                    newNodeIdentifier.Name = "dtmbComplianceContractEndDateBox_txt";
                    newNodeIdentifier.Label = new StringValueWrapper("Warranty End Date");
                    // The sentence code is the label's code, not the box's. The identifier
                    // therefore carries the label text used for the field.
                    newNodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.ContractDetailView.lblComplianceContractEndDateLabel");
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceContractEndDate.NodeId = newNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes _trComplianceContractValueRowTdCell3 element.
        /// </summary>
        public virtual void InitializeComplianceContractValueRowCell3Element()
        {
            // This is the third cell of the compliance contract value row, styled "Validation". It
            // is created without children.
            if (_trComplianceContractValueRowTdCell3 == null)
            {
                _trComplianceContractValueRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "trComplianceContractValueRow_tdCell3", 
                    CssClass = "Validation", 
                    ParentElement = this._trComplianceContractValueRow 
                };
            }
        }

        /// <summary>
        /// Initializes _trComplianceWagesRow element.
        /// </summary>
        public virtual void InitializeComplianceWagesRowElement()
        {
            if (_trComplianceWagesRow == null)
            {
                // IsVisible is a delegate, so visibility is computed each time it is read, not
                // fixed when the row is built.
                this._trComplianceWagesRow = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "trComplianceWagesRow", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.ContractDetail.Value.FinancialSettings.Value.Warranties.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Warranties != null) && Model.ContractDetail.Value.FinancialSettings.Value.Warranties.Value.Value ? ((Model.ContractDetail.Value.FinancialSettings.Value.Compliance.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.Compliance != null) && Model.ContractDetail.Value.FinancialSettings.Value.Compliance.Value.Value) ? ((Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages != null) ? Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.Value.Value : false) : false : false; }), 
                    ParentElement = this._fdsWarrantiesSectionP2GenTblFinancialSettingsWarrantiesTable 
                };
                // The order of the Add calls sets the column order: label cell, field cell, then
                // validation cell.
                _trComplianceWagesRow.Cells = new MVCViewTableCellCollection();
                // Each cell is initialized before it is added, so its field is non-null when
                // added. Those cells read this._trComplianceWagesRow as their parent, which is
                // already assigned by this point.
                InitializeComplianceWagesLabelCellElement();
                _trComplianceWagesRow.Cells.Add(_tdComplianceWagesLabelCell);
                InitializeComplianceWagesFieldCellElement();
                _trComplianceWagesRow.Cells.Add(_tdComplianceWagesFieldCell);
                InitializeComplianceWagesRowCell3Element();
                _trComplianceWagesRow.Cells.Add(_trComplianceWagesRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes _tdComplianceWagesLabelCell element.
        /// </summary>
        public virtual void InitializeComplianceWagesLabelCellElement()
        {
            if (_tdComplianceWagesLabelCell == null)
            {
                // The checkbox sits in the "Label" cell and the descriptive label sits in the
                // "Field" cell, so the checkbox renders in the label column.
                this._tdComplianceWagesLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tdComplianceWagesLabelCell", 
                    CssClass = "Label", 
                    ParentElement = this._trComplianceWagesRow 
                };
                // The child collection is created before the checkbox initializer runs. The
                // checkbox is then added to it.
                _tdComplianceWagesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWagesCBElement();
                _tdComplianceWagesLabelCell.ChildElements.Add(_chkComplianceWagesCB);
            }
        }

        /// <summary>
        /// Initializes _chkComplianceWagesCB element.
        /// </summary>
        public virtual void InitializeComplianceWagesCBElement()
        {
            if (_chkComplianceWagesCB == null)
            {
                StringValueWrapper toolTipValue = new StringValueWrapper("");
                // The checkbox is bound to ComplianceWages but disabled, so it only displays the
                // stored value. It is the same value that drives the row's visibility.
                this._chkComplianceWagesCB = new MVCViewCheckBox("Community.Tendering.ContractDetailView.chkComplianceWagesCB")
                {
                    Controller = this, 
                    Id = "chkComplianceWagesCB", 
                    Name = "chkComplianceWagesCB", 
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages, 
                    IsEnabled = false, 
                    ParentElement = this._tdComplianceWagesLabelCell, 
                    HelpText = toolTipValue, 
                    Title = toolTipValue
                };
                // This uses the same short-circuit guard as the date box: the identifier is set
                // only when the wages node exists and is enabled.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages, null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.IsEnabled)
                {
                    MVCViewElementNodeIdentifier newNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages);
                    // Unlike the date box, the name here has no "_txt" suffix, and no Label or
                    // SentenceCode is set.
                    newNodeIdentifier.Name = "chkComplianceWagesCB";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWages.NodeId = newNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes _tdComplianceWagesFieldCell element.
        /// </summary>
        public virtual void InitializeComplianceWagesFieldCellElement()
        {
            if (_tdComplianceWagesFieldCell == null)
            {
                // A ColumnSpan of 4 lets the label text stretch across the remaining columns of
                // the table.
                this._tdComplianceWagesFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tdComplianceWagesFieldCell", 
                    CssClass = "Field", 
                    ParentElement = this._trComplianceWagesRow, 
                    ColumnSpan = new IntValueWrapper(4) 
                };
                _tdComplianceWagesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceWagesLabelElement();
                _tdComplianceWagesFieldCell.ChildElements.Add(_lblComplianceWagesLabel);
                _tdComplianceWagesFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        /// <summary>
        /// Initializes _lblComplianceWagesLabel element.
        /// </summary>
        public virtual void InitializeComplianceWagesLabelElement()
        {
            if (_lblComplianceWagesLabel == null)
            {
                // A single wrapper holding "Wages payment" supplies HelpText, Title and the
                // visible Text.
                StringValueWrapper toolTipValue = new StringValueWrapper("Wages payment");
                this._lblComplianceWagesLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceWagesLabel")
                {
                    Controller = this, 
                    Id = "lblComplianceWagesLabel", 
                    ParentElement = this._tdComplianceWagesFieldCell, 
                    HelpText = toolTipValue, 
                    Title = toolTipValue, 
                    Text = toolTipValue
                };
                // This branch runs only when Text holds a StringFormatValueWrapper, meaning
                // formatted text with placeholder values.
                if (_lblComplianceWagesLabel.Text is StringFormatValueWrapper)
                {
                    List<object> attributeList = new List<object>();
                    var obj = _lblComplianceWagesLabel.Text as StringFormatValueWrapper;
                    // Each placeholder value becomes an object with an empty Key, and a missing
                    // value becomes an empty string. For example, a value "5" followed by an empty
                    // wrapper gives [{Key:"",Value:"5"},{Key:"",Value:""}].
                    foreach (var iter in obj.Values)
                    {
                        attributeList.Add(new { Key = string.Empty, Value = (iter as IValueWrapper).HasValue ? iter.Value : string.Empty });
                    }

                    // The serialized list goes into the data-sentencevalues HTML attribute, where
                    // the rendered page can read the format values.
                    _lblComplianceWagesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeList);
                }
            }
        }
    }
}
