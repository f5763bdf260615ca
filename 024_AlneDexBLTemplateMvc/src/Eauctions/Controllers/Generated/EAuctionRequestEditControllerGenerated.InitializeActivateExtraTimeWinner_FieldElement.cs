/*
 * Builds part of the view element tree for the e-auction request edit form: the Yes/No radio group
 * for the extra-time-by-winner setting, the validation cell of that row, and the whole three-cell
 * table row for the pause setting, with its label and radio group. Each Initialize method creates
 * its element only while the backing field is null, so repeated calls reuse one instance, and then
 * registers it with AddViewElementInstance under a key without the Id prefix. ParentElement and
 * AssociatedLabel read the other fields at construction time, so parents and labels must be
 * initialized first or those links stay null. The container row method creates the row, then cells
 * 1, 2 and 3 in that order, which gives each cell its row and gives the field its label.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Server.Preprocessors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Builder;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Meta;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Document;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Enums;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ExpressionWrappers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements.Elements;
using AlneDex.Services.Contracts.Marketplace.Entities.Container.Identifiers;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {
        /// <summary>
        /// Creates the radio group bound to ActivateExtraTimeWinner and, when that model node is
        /// enabled, gives the node an identifier that points back to this field.
        /// </summary>
        public virtual void InitializeActivateExtraTimeWinner_FieldElement()
        {
            // The empty wrapper is built on every call, even when the group already exists, and is
            // shared by HelpText and Title.
            StringValueWrapper stringEmptyString = new StringValueWrapper(string.Empty);
            if (_rdbgActivateExtraTimeWinner_Field == null)
            {
                MVCViewElementNodeIdentifier currentCaseIdentifier;
                // ValueNode is a lambda and reads the model whenever the group asks for it,
                // whereas the ItemCreator below receives the node value held at this moment.
                _rdbgActivateExtraTimeWinner_Field = new MVCViewRadioButtonGroup("BusinessLine.Eauctions.EAuctionRequestEdit.rdbgActivateExtraTimeWinner_FieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgActivateExtraTimeWinner_Field",
                    Name = "rdbgActivateExtraTimeWinner_Field",
                    ValueNode = () => Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner,
                    CssClass = "DisplayInline",
                    ParentElement = _trActivateExtraTimeWinner_ContainerTdCell2,
                    HelpText = stringEmptyString,
                    Title = stringEmptyString
                };

                // Reads the label field now; if the label has not been initialized yet, the group
                // keeps a null label.
                _rdbgActivateExtraTimeWinner_Field.AssociatedLabel = _lblActivateExtraTimeWinner_Label;
                // The boolean creator gets the group, the bound node, the display texts "Yes" and
                // "No", and the true and false sentence codes from which it builds the two radio
                // items.
                _rdbgActivateExtraTimeWinner_Field.ItemCreator = (IMVCViewElementCreator<MVCViewRadioButton>)new MVCViewRadioButtonBooleanCreator(_rdbgActivateExtraTimeWinner_Field, Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgActivateExtraTimeWinner_FieldTrueText", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgActivateExtraTimeWinner_FieldFalseText");

                // The conditions short-circuit in this order, so HasValue is checked before Value
                // is read and null before IsEnabled; a disabled or missing node keeps whatever
                // NodeId it already had.
                if (Model.CurrentEAuctionRequest.HasValue
                    && Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner != null
                    && Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner.IsEnabled)
                {
                    // The label is the format string with "{0}" replaced by ":", for example
                    // "Activate extra time by winner bid:", and the sentence code is the label's
                    // code, not the field's.
                    currentCaseIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner);
                    currentCaseIdentifier.Name = "rdbgActivateExtraTimeWinner_Field";
                    currentCaseIdentifier.Label = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("Activate extra time by winner bid{0}"),
                        Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":") }
                    };
                    currentCaseIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblActivateExtraTimeWinner_Label");
                    // Stores the identifier on the model node itself, so that code working from
                    // the node can find this field's name and label.
                    Model.CurrentEAuctionRequest.Value.ActivateExtraTimeWinner.NodeId = currentCaseIdentifier;
                }

                AddViewElementInstance("ActivateExtraTimeWinner_Field", _rdbgActivateExtraTimeWinner_Field);
            }
        }

        /// <summary>
        /// Creates the third cell of the extra-time row, styled for validation output and given no
        /// child elements.
        /// </summary>
        public virtual void InitializeActivateExtraTimeWinner_ContainerCell3Element()
        {
            if (_trActivateExtraTimeWinner_ContainerTdCell3 == null)
            {
                _trActivateExtraTimeWinner_ContainerTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trActivateExtraTimeWinner_Container_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trActivateExtraTimeWinner_Container
                };

                AddViewElementInstance("ActivateExtraTimeWinner_ContainerCell3", _trActivateExtraTimeWinner_ContainerTdCell3);
            }
        }

        /// <summary>
        /// Creates the pause-setting row whose visibility is a delegate, so AllowPause.IsVisible is
        /// read each time visibility is checked rather than fixed here.
        /// </summary>
        public virtual void InitializeAllowPause_ContainerElement()
        {
            if (_trAllowPause_Container == null)
            {
                _trAllowPause_Container = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trAllowPause_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEAuctionRequest.Value.AllowPause.IsVisible),
                    ParentElement = _tblAuctionSettingsTable,
                    Cells = new MVCViewTableCellCollection()
                };

                // Each cell is initialized before it is added, and the row already exists, so
                // every cell gets this row as its parent.
                InitializeAllowPause_ContainerCell1Element();
                _trAllowPause_Container.Cells.Add(_trAllowPause_ContainerTdCell1);

                // The field cell comes after the label cell, so the radio group created inside it
                // finds _lblAllowPause_Label already set.
                InitializeAllowPause_ContainerCell2Element();
                _trAllowPause_Container.Cells.Add(_trAllowPause_ContainerTdCell2);

                InitializeAllowPause_ContainerCell3Element();
                _trAllowPause_Container.Cells.Add(_trAllowPause_ContainerTdCell3);

                AddViewElementInstance("AllowPause_Container", _trAllowPause_Container);
            }
        }

        /// <summary>
        /// Creates the first cell of the pause row and puts the label into it.
        /// </summary>
        public virtual void InitializeAllowPause_ContainerCell1Element()
        {
            if (_trAllowPause_ContainerTdCell1 == null)
            {
                _trAllowPause_ContainerTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowPause_Container_tdCell1",
                    CssClass = "Label NoWrapText",
                    ParentElement = _trAllowPause_Container,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Initializing the label here sets _lblAllowPause_Label before it is added, so the
                // cell never receives a null child from this path.
                InitializeAllowPause_LabelElement();
                _trAllowPause_ContainerTdCell1.ChildElements.Add(_lblAllowPause_Label);


                AddViewElementInstance("AllowPause_ContainerCell1", _trAllowPause_ContainerTdCell1);
            }
        }

        /// <summary>
        /// Creates the label for the pause setting and attaches its formatted text values for the
        /// client.
        /// </summary>
        public virtual void InitializeAllowPause_LabelElement()
        {
            if (_lblAllowPause_Label == null)
            {
                // HelpText and Title share this one wrapper instance, while Text gets a separate
                // wrapper with the same content, "Allow pause:".
                var helpTextValue =
                    new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("Allow pause{0}"),
                        Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":") }
                    };

                // AssociatedElementId matches the Id given to the pause radio group, which links
                // the label to that field.
                _lblAllowPause_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblAllowPause_Label")
                {
                    Controller = this,
                    Id = "lblAllowPause_Label",
                    ParentElement = _trAllowPause_ContainerTdCell1,
                    HelpText = helpTextValue,
                    Title = helpTextValue,
                    Text = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("Allow pause{0}"),
                        Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":") }
                    },
                    AssociatedElementId = "rdbgAllowPause_Field"
                };
                // The formatted text's placeholder values are exposed only when Text is a
                // StringFormatValueWrapper.
                if (_lblAllowPause_Label.Text is StringFormatValueWrapper)
                {
                    // One entry with an empty Placeholder and the Value ":" (the wrapper has a
                    // value), matching the single "{0}" in the format string.
                    var clientCallback = new List<object>()
                    {
                        new { Placeholder = string.Empty, Value = (new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty) }
                    };
                    // Serialized through JsonHelper for use as an HTML attribute value on the
                    // label.
                    _lblAllowPause_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(clientCallback);
                }
                AddViewElementInstance("AllowPause_Label", _lblAllowPause_Label);
            }
        }

        /// <summary>
        /// Creates the second cell of the pause row and puts the radio group into it.
        /// </summary>
        public virtual void InitializeAllowPause_ContainerCell2Element()
        {
            if (_trAllowPause_ContainerTdCell2 == null)
            {
                _trAllowPause_ContainerTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trAllowPause_Container_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trAllowPause_Container,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeAllowPause_FieldElement();
                _trAllowPause_ContainerTdCell2.ChildElements.Add(_rdbgAllowPause_Field);


                AddViewElementInstance("AllowPause_ContainerCell2", _trAllowPause_ContainerTdCell2);
            }
        }

        /// <summary>
        /// Creates the radio group bound to AllowPause and, when that model node is enabled, gives
        /// the node an identifier that points back to this field.
        /// </summary>
        public virtual void InitializeAllowPause_FieldElement()
        {
            StringValueWrapper stringEmptyString = new StringValueWrapper(string.Empty);
            if (_rdbgAllowPause_Field == null)
            {
                MVCViewElementNodeIdentifier currentCaseIdentifier;
                // The constructor takes the false-text sentence code; the true and false codes are
                // both handed to the item creator below.
                _rdbgAllowPause_Field = new MVCViewRadioButtonGroup("BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowPause_FieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgAllowPause_Field",
                    Name = "rdbgAllowPause_Field",
                    ValueNode = () => Model.CurrentEAuctionRequest.Value.AllowPause,
                    CssClass = "DisplayInline",
                    ParentElement = _trAllowPause_ContainerTdCell2,
                    HelpText = stringEmptyString,
                    Title = stringEmptyString
                };

                // Depends on the label cell having been initialized first, as
                // InitializeAllowPause_ContainerElement does.
                _rdbgAllowPause_Field.AssociatedLabel = _lblAllowPause_Label;
                // Here too, the item creator gets the AllowPause node value held at this moment,
                // while ValueNode reads it lazily.
                _rdbgAllowPause_Field.ItemCreator = (IMVCViewElementCreator<MVCViewRadioButton>)new MVCViewRadioButtonBooleanCreator(_rdbgAllowPause_Field, Model.CurrentEAuctionRequest.Value.AllowPause, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowPause_FieldTrueText", "BusinessLine.Eauctions.EAuctionRequestEdit.rdbgAllowPause_FieldFalseText");

                // Same guard order as for the extra-time field: HasValue, then not null, then
                // IsEnabled.
                if (Model.CurrentEAuctionRequest.HasValue
                    && Model.CurrentEAuctionRequest.Value.AllowPause != null
                    && Model.CurrentEAuctionRequest.Value.AllowPause.IsEnabled)
                {
                    currentCaseIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentEAuctionRequest.Value.AllowPause);
                    currentCaseIdentifier.Name = "rdbgAllowPause_Field";
                    // The identifier's label formats to "Allow pause:", the same text the visible
                    // label shows.
                    currentCaseIdentifier.Label = new StringFormatValueWrapper
                    {
                        FormatString = new StringValueWrapper("Allow pause{0}"),
                        Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":") }
                    };
                    currentCaseIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblAllowPause_Label");
                    Model.CurrentEAuctionRequest.Value.AllowPause.NodeId = currentCaseIdentifier;
                }

                // Registered under "AllowPause_Field", the Id without its "rdbg" prefix.
                AddViewElementInstance("AllowPause_Field", _rdbgAllowPause_Field);
            }
        }
    }
}
