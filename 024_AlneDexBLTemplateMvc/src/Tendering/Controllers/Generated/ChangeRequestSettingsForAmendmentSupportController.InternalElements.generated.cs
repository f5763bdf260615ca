/*
 * Builds part of a view element tree on first use: a read-only currency text box, and a label cell
 * and a field cell that sit in the same table row. Each initializer creates its element only while
 * its backing field is null, points it at a parent element read from another field, and registers
 * it under a key through AddViewElementInstance. The cell initializers run their child's
 * initializer first and then add that child field to their ChildElements, so the cell holds the
 * same instance that was registered on its own. Once a field is set, later calls to its
 * initializer return without doing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Generated;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Xml;
using AlneDex.Archive.Client.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Utils;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Support controller for Change Request Settings For Amendment procedure documents [WARNING: This class was auto generated, any modification to this class will be reset, when BusinessLine controllers are regenerated].
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Internal elements

        /// <summary>
        /// Initializes the txtcompliancerepayvalueamendmentcurrencyp3gen.
        /// </summary>
        public virtual void InitializeComplianceRepayValueAmendmentCurrencyP3GenElement()
        {
            // The null check makes repeated calls harmless, because an existing text box and its
            // registration are left untouched.
            if ((_txtComplianceRepayValueAmendmentCurrencyP3Gen == null))
            {
                // A single empty wrapper serves as both HelpText and Title.
                StringValueWrapper defaultTooltip = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.CurrentCurrency.Value.Code each time it
                // is invoked, while Value is computed once here: the cached currency description
                // when Code has a value, otherwise an empty string. ParentElement takes whatever
                // the parent cell field holds right now, since that cell is not created in this
                // method.
                _txtComplianceRepayValueAmendmentCurrencyP3Gen = new MVCViewTextBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txtComplianceRepayValueAmendmentCurrencyP3Gen")
                {
                    Controller = this,
                    Id = "txtComplianceRepayValueAmendmentCurrencyP3Gen",
                    Name = "txtComplianceRepayValueAmendmentCurrencyP3Gen",
                    ValueNode = new Func<INode>(() => Model.CurrentCurrency.Value.Code),
                    IsEnabled = false,
                    ParentElement = _tdComplianceRepayValueAmendmentFieldCellTblComplianceRepayValueAmendmentTableTrRow1TdCell2,
                    HelpText = defaultTooltip,
                    Title = defaultTooltip,
                    Value = new StringValueWrapper(Model.CurrentCurrency.Value.Code.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value : string.Empty),
                    MaxLength = 100,
                };
                // The model node is linked back to this element only when a currency is present,
                // its Code is non-null and Code is enabled. Otherwise Code keeps the NodeId it
                // already had.
                if (((Model.CurrentCurrency.HasValue && (Model.CurrentCurrency.Value.Code != null)) && Model.CurrentCurrency.Value.Code.IsEnabled))
                {
                    // The identifier is built from the node, and its Name is then replaced with
                    // this element's name, so the node is tied to this text box.
                    MVCViewElementNodeIdentifier sourceElementIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);
                    sourceElementIdentifier.Name = "txtComplianceRepayValueAmendmentCurrencyP3Gen";
                    Model.CurrentCurrency.Value.Code.NodeId = sourceElementIdentifier;
                }
                // The registration key is the element id without its "txt" prefix, matching how
                // the other elements here are keyed.
                AddViewElementInstance("ComplianceRepayValueAmendmentCurrencyP3Gen", _txtComplianceRepayValueAmendmentCurrencyP3Gen);
            }
        }

        /// <summary>
        /// Initializes the tdcompliancerepayenddateamendmentlabelcell.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateAmendmentLabelCellElement()
        {
            // The same guard applies, so the cell and its child are built and registered at most
            // once while the field stays set.
            if ((_tdComplianceRepayEndDateAmendmentLabelCell == null))
            {
                // The label cell and the field cell both use the row field as their parent, which
                // makes them siblings in one row.
                _tdComplianceRepayEndDateAmendmentLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayEndDateAmendmentLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayValueAmendmentRow,
                };
                // The collection must exist before the child can be added below.
                _tdComplianceRepayEndDateAmendmentLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call has to come before the Add so the label field is set. If the label
                // already exists, the call returns at once and the existing instance is added.
                InitializeComplianceRepayEndDateAmendmentLabelElement();
                _tdComplianceRepayEndDateAmendmentLabelCell.ChildElements.Add(_lblComplianceRepayEndDateAmendmentLabel);
                AddViewElementInstance("ComplianceRepayEndDateAmendmentLabelCell", _tdComplianceRepayEndDateAmendmentLabelCell);
            }
        }

        /// <summary>
        /// Initializes the lblcompliancerepayenddateamendmentlabel.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateAmendmentLabelElement()
        {
            // The label is created only if no instance exists yet.
            if ((_lblComplianceRepayEndDateAmendmentLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same text.
                StringValueWrapper defaultTooltip = new StringValueWrapper("Warranty End Date");
                // AssociatedElementId names the id of the date box that the field cell adds as its
                // child.
                _lblComplianceRepayEndDateAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceRepayEndDateAmendmentLabel")
                {
                    Controller = this,
                    Id = "lblComplianceRepayEndDateAmendmentLabel",
                    ParentElement = _tdComplianceRepayEndDateAmendmentLabelCell,
                    HelpText = defaultTooltip,
                    Title = defaultTooltip,
                    Text = defaultTooltip,
                    AssociatedElementId = "dtmbComplianceRepayEndDateAmendmentBox",
                };
                // This branch runs only when the runtime type of the Text wrapper is
                // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is set.
                if ((_lblComplianceRepayEndDateAmendmentLabel.Text is StringFormatValueWrapper))
                {
                    var sentenceValuePairs = new List<object>();
                    var stringFormatWrapper = _lblComplianceRepayEndDateAmendmentLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an anonymous object with an empty Sentence. For
                    // example, values ["5", no value] give [{Sentence "", Value "5"}, {Sentence
                    // "", Value ""}].
                    foreach (var sentenceValuePair in stringFormatWrapper.Values)
                    {
                        sentenceValuePairs.Add(new
                        {
                            Sentence = string.Empty,
                            Value = sentenceValuePair.HasValue ? sentenceValuePair.Value : string.Empty
                        });
                    }
                    // The list is serialized with the helper's HTML-attribute serializer and
                    // stored under data-sentencevalues on the label.
                    _lblComplianceRepayEndDateAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuePairs);
                }
                AddViewElementInstance("ComplianceRepayEndDateAmendmentLabel", _lblComplianceRepayEndDateAmendmentLabel);
            }
        }

        /// <summary>
        /// Initializes the tdcompliancerepayenddateamendmentfieldcell.
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateAmendmentFieldCellElement()
        {
            // The guard keeps the field cell and its date box from being rebuilt or registered
            // again.
            if ((_tdComplianceRepayEndDateAmendmentFieldCell == null))
            {
                _tdComplianceRepayEndDateAmendmentFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayEndDateAmendmentFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayValueAmendmentRow,
                };
                _tdComplianceRepayEndDateAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date box initializer runs before the Add so that its field is populated. An
                // instance that already exists is reused.
                InitializeComplianceRepayEndDateAmendmentBoxElement();
                _tdComplianceRepayEndDateAmendmentFieldCell.ChildElements.Add(_dtmbComplianceRepayEndDateAmendmentBox);
                // The cell is registered after its child has been attached, so the registered cell
                // already contains the date box.
                AddViewElementInstance("ComplianceRepayEndDateAmendmentFieldCell", _tdComplianceRepayEndDateAmendmentFieldCell);
            }
        }
        #endregion
    }
}
