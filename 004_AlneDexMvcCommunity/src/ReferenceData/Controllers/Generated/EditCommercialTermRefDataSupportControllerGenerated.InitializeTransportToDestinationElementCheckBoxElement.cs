/*
 * Builds, on first call only, the view elements for three rows of a commercial-term edit form: a
 * checkbox bound to the transport-to-destination value, an insurance row, and an
 * entry-customs-clearance row. Each Initialize method first checks its backing field and, if that
 * field is still null, creates the element, sets its Controller, Id and ParentElement, and
 * attaches any children. Row methods create the row, then call the label-cell and state-cell
 * initializers and add the resulting fields to the row's Cells; cell methods do the same with
 * their single label or checkbox. Call order matters: a child reads its parent's field as
 * ParentElement, and a checkbox reads its label's field as AssociatedLabel, at the moment it is
 * built. Checkboxes also stamp the model node they edit with an identifier naming the checkbox and
 * its label sentence code.
 */
using System.Collections.Generic;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc.Html;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Schema;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Metadata;
using AlneDex.Services.Community.Contracts.Types;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.ReferenceData.Models;
using Fenlalio.ReferenceData.Mvc.Core.Controllers;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Metadata;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Net.Mime;
using System.Net.Mail;
using AlneDex.CommonBusiness.Services.Contracts.Content;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.CertificateValidator.Client;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Entities.Query;
using System.Web.Mvc;
using System.Drawing.Imaging;
using System.ComponentModel.Design;
using StarterSTSLib;
using System.ServiceModel.Configuration;
using Encoder = System.Drawing.Imaging.Encoder;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.ReferenceData.Models.Generated;
using AlneDex.Mvc.Community.ReferenceData.Models.Base;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
    {
        /// <summary>
        /// Runs its body only while the field is null, so later calls keep the first instance and
        /// any changes made to it.
        /// </summary>
        public virtual void InitializeTransportToDestinationElementCheckBoxElement()
        {
            if (_chkTransportToDestinationElementCheckBox == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper nullStringValue = new StringValueWrapper("");
                var __item = this;
                // ValueNode is a lambda, so Model is not read here; the edited item's
                // TransportToDestination node is fetched each time the checkbox evaluates it.
                _chkTransportToDestinationElementCheckBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkTransportToDestinationElementCheckBox")
                {
                    Controller = this
                    , Id = "chkTransportToDestinationElementCheckBox"
                    , Name = "chkTransportToDestinationElementCheckBox"
                    , ValueNode = () => Model.CommercialTermRefDataItemBeingEdited.Value.TransportToDestination
                    , IsEnabled = true
                    , ParentElement = _trRowTransportToDestinationTdCellTransportToDestinationState
                    , HelpText = nullStringValue
                    , Title = nullStringValue
                };

                // This takes whatever the label field holds right now; if the label has not been
                // initialized yet, the checkbox keeps null as its label.
                _chkTransportToDestinationElementCheckBox.AssociatedLabel = _lblTransportToDestinationLabel;

                // Short-circuit order matters: an absent item, a null node or a disabled node each
                // skip the stamping, but the checkbox itself is still created.
                if (Model.CommercialTermRefDataItemBeingEdited.HasValue
                    && Model.CommercialTermRefDataItemBeingEdited.Value.TransportToDestination != null
                    && Model.CommercialTermRefDataItemBeingEdited.Value.TransportToDestination.IsEnabled)
                {
                    // Name repeats the checkbox Id, while SentenceCode is the label's key, so the
                    // node points back to both the control and its caption.
                    var __identifier = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.TransportToDestination);
                    __identifier.Name = "chkTransportToDestinationElementCheckBox";
                    __identifier.Label = new StringValueWrapper("Transport To Destination");
                    __identifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblTransportToDestinationLabel");

                    // Storing the identifier on the node ties that model value to this checkbox
                    // for anything that later reads NodeId.
                    Model.CommercialTermRefDataItemBeingEdited.Value.TransportToDestination.NodeId = __identifier;
                }
            }
        }
        /// <summary>
        /// Builds the insurance row once, with the label cell first and the checkbox cell second.
        /// </summary>
        public virtual void InitializeRowInsuranceElement()
        {
            if (_trRowInsurance == null)
            {
                // ParentElement is read from the table field at this moment, so that field should
                // be built before this runs.
                _trRowInsurance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this
                    , Id = "trRowInsurance"
                    , ParentElement = _fdsElementDetailGenTblHeaderTableElement
                };
                // The row field is assigned before the cell initializers run, so the cells see it
                // as their ParentElement.
                _trRowInsurance.Cells = new MVCViewTableCellCollection();
                // If the cell was already built earlier, this call does nothing and the Add below
                // appends the existing instance, whose ParentElement was set when it was first
                // built.
                InitializeRowInsuranceCellInsuranceLabelElement();
                _trRowInsurance.Cells.Add(_trRowInsuranceTdCellInsuranceLabel);
                // Called after the label cell so the insurance label exists by the time the
                // checkbox reads it as AssociatedLabel.
                InitializeRowInsuranceCellInsuranceStateElement();
                _trRowInsurance.Cells.Add(_trRowInsuranceTdCellInsuranceState);
            }
        }
        /// <summary>
        /// Creates the cell that holds the insurance label, parented to whatever _trRowInsurance
        /// holds when it runs.
        /// </summary>
        public virtual void InitializeRowInsuranceCellInsuranceLabelElement()
        {
            if (_trRowInsuranceTdCellInsuranceLabel == null)
            {
                _trRowInsuranceTdCellInsuranceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "trRowInsurance_tdCellInsuranceLabel"
                    , ParentElement = _trRowInsurance
                };
                // The cell's child list is created here and then filled with the one label.
                _trRowInsuranceTdCellInsuranceLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInsuranceLabelElement();
                _trRowInsuranceTdCellInsuranceLabel.ChildElements.Add(_lblInsuranceLabel);
            }
        }
        /// <summary>
        /// Builds the insurance caption once; its sentence code is the constructor argument.
        /// </summary>
        public virtual void InitializeInsuranceLabelElement()
        {
            if (_lblInsuranceLabel == null)
            {
                // One wrapper serves as HelpText, Title and Text, so all three show the same
                // caption.
                StringValueWrapper element = new StringValueWrapper("Insurance");
                _lblInsuranceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblInsuranceLabel")
                {
                    Controller = this
                    , Id = "lblInsuranceLabel"
                    , ParentElement = _trRowInsuranceTdCellInsuranceLabel
                    , HelpText = element
                    , Title = element
                    , Text = element
                    , AssociatedElementId = "chkInsuranceCheckBox"
                };
                // This branch runs only when Text holds a StringFormatValueWrapper; each of its
                // Values becomes an entry with an empty Expression and the value's text, or an
                // empty string when the value is absent.
                if (_lblInsuranceLabel.Text is StringFormatValueWrapper callParameters)
                {
                    var parameters = new List<object>();
                    // Example: values "A" and an absent one give two entries, with Values "A" and
                    // "".
                    foreach (var parameter in callParameters.Values)
                    {
                        parameters.Add(new
                        {
                            Expression = string.Empty,
                            Value = parameter.HasValue ? parameter.Value: string.Empty
                        });
                    }
                    // The list is serialized with the helper meant for HTML attributes and stored
                    // as data-sentencevalues on the label.
                    _lblInsuranceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        /// <summary>
        /// Creates the cell holding the insurance checkbox, parented to the current
        /// _trRowInsurance.
        /// </summary>
        public virtual void InitializeRowInsuranceCellInsuranceStateElement()
        {
            if (_trRowInsuranceTdCellInsuranceState == null)
            {
                _trRowInsuranceTdCellInsuranceState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "trRowInsurance_tdCellInsuranceState"
                    , ParentElement = _trRowInsurance
                };
                // The child list is created before the checkbox initializer, which reads this
                // cell's field as the checkbox's parent.
                _trRowInsuranceTdCellInsuranceState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeInsuranceCheckBoxElement();
                _trRowInsuranceTdCellInsuranceState.ChildElements.Add(_chkInsuranceCheckBox);
            }
        }
        /// <summary>
        /// Same pattern as the transport checkbox, bound to the edited item's Insurance node.
        /// </summary>
        public virtual void InitializeInsuranceCheckBoxElement()
        {
            if (_chkInsuranceCheckBox == null)
            {
                StringValueWrapper nullStringValue = new StringValueWrapper("");
                var __item = this;
                // The label's AssociatedElementId, chkInsuranceCheckBox, matches the Id given
                // here, linking caption and control in both directions.
                _chkInsuranceCheckBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.ReferenceData.EditCommercialTermRefData.chkInsuranceCheckBox")
                {
                    Controller = this
                    , Id = "chkInsuranceCheckBox"
                    , Name = "chkInsuranceCheckBox"
                    , ValueNode = () => Model.CommercialTermRefDataItemBeingEdited.Value.Insurance
                    , IsEnabled = true
                    , ParentElement = _trRowInsuranceTdCellInsuranceState
                    , HelpText = nullStringValue
                    , Title = nullStringValue
                };

                // Relies on InitializeInsuranceLabelElement having run first, as the row method
                // arranges; otherwise this stays null.
                _chkInsuranceCheckBox.AssociatedLabel = _lblInsuranceLabel;

                // No identifier is set when the item has no value, Insurance is null, or Insurance
                // is disabled.
                if (Model.CommercialTermRefDataItemBeingEdited.HasValue
                    && Model.CommercialTermRefDataItemBeingEdited.Value.Insurance != null
                    && Model.CommercialTermRefDataItemBeingEdited.Value.Insurance.IsEnabled)
                {
                    // The identifier wraps the Insurance node; the fixed English Label and the
                    // label's sentence code go with it.
                    var __identifier = new MVCViewElementNodeIdentifier(Model.CommercialTermRefDataItemBeingEdited.Value.Insurance);
                    __identifier.Name = "chkInsuranceCheckBox";
                    __identifier.Label = new StringValueWrapper("Insurance");
                    __identifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblInsuranceLabel");

                    // Assigned to the node rather than the checkbox, so each later call that gets
                    // past the guard would replace any identifier already on it.
                    Model.CommercialTermRefDataItemBeingEdited.Value.Insurance.NodeId = __identifier;
                }
            }
        }
        /// <summary>
        /// Builds the entry-customs-clearance row once, under the same table element as the
        /// insurance row.
        /// </summary>
        public virtual void InitializeRowEntryCustomsClearanceElement()
        {
            if (_trRowEntryCustomsClearance == null)
            {
                _trRowEntryCustomsClearance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this
                    , Id = "trRowEntryCustomsClearance"
                    , ParentElement = _fdsElementDetailGenTblHeaderTableElement
                };
                // As with insurance, the row field exists before its cells are built, and cells
                // are added label first, then state.
                _trRowEntryCustomsClearance.Cells = new MVCViewTableCellCollection();
                InitializeRowEntryCustomsClearanceCellEntryCustomsClearanceLabelElement();
                _trRowEntryCustomsClearance.Cells.Add(_trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel);
                // Runs after the label cell, so the label field is already set if the checkbox
                // reads it.
                InitializeRowEntryCustomsClearanceCellEntryCustomsClearanceStateElement();
                _trRowEntryCustomsClearance.Cells.Add(_trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState);
            }
        }
        /// <summary>
        /// Creates the label cell for the customs row, parented to the current row field.
        /// </summary>
        public virtual void InitializeRowEntryCustomsClearanceCellEntryCustomsClearanceLabelElement()
        {
            if (_trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel == null)
            {
                _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "trRowEntryCustomsClearance_tdCellEntryCustomsClearanceLabel"
                    , ParentElement = _trRowEntryCustomsClearance
                };
                // Fresh child list, filled with the single customs caption.
                _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEntryCustomsClearanceLabelElement();
                _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel.ChildElements.Add(_lblEntryCustomsClearanceLabel);
            }
        }
        /// <summary>
        /// Builds the customs caption once, sharing one wrapper for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeEntryCustomsClearanceLabelElement()
        {
            if (_lblEntryCustomsClearanceLabel == null)
            {
                StringValueWrapper element = new StringValueWrapper("Entry Customs Clearance");
                // AssociatedElementId has to equal the Id of the checkbox built by
                // InitializeEntryCustomsClearanceElementCheckBoxElement for the caption to point
                // at it.
                _lblEntryCustomsClearanceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblEntryCustomsClearanceLabel")
                {
                    Controller = this
                    , Id = "lblEntryCustomsClearanceLabel"
                    , ParentElement = _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceLabel
                    , HelpText = element
                    , Title = element
                    , Text = element
                    , AssociatedElementId = "chkEntryCustomsClearanceElementCheckBox"
                };
                // Same sentence-value handling as the insurance label: only a
                // StringFormatValueWrapper in Text produces the attribute.
                if (_lblEntryCustomsClearanceLabel.Text is StringFormatValueWrapper callParameters)
                {
                    var parameters = new List<object>();
                    foreach (var parameter in callParameters.Values)
                    {
                        parameters.Add(new
                        {
                            Expression = string.Empty,
                            Value = parameter.HasValue ? parameter.Value: string.Empty
                        });
                    }
                    // With no format values nothing is written, and the label carries no
                    // data-sentencevalues attribute.
                    _lblEntryCustomsClearanceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        /// <summary>
        /// Creates the state cell for the customs row; its ParentElement is the row field as it is
        /// at this moment.
        /// </summary>
        public virtual void InitializeRowEntryCustomsClearanceCellEntryCustomsClearanceStateElement()
        {
            if (_trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState == null)
            {
                _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this
                    , Id = "trRowEntryCustomsClearance_tdCellEntryCustomsClearanceState"
                    , ParentElement = _trRowEntryCustomsClearance
                };
                // The child list must exist before the Add below, which appends the checkbox
                // field.
                _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call the field is expected to hold the checkbox; the Add appends
                // whatever the field then holds.
                InitializeEntryCustomsClearanceElementCheckBoxElement();
                _trRowEntryCustomsClearanceTdCellEntryCustomsClearanceState.ChildElements.Add(_chkEntryCustomsClearanceElementCheckBox);
            }
        }
    }
}
