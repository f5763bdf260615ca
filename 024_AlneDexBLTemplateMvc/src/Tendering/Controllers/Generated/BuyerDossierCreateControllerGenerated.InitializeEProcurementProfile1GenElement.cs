/*
 * Builds, on first use, part of the buyer dossier create form: a read-only procurement profile
 * text box, validation spans, and the procedure reference and procedure name containers, each
 * holding a label, an input and a validation span. Each Initialize method constructs its element
 * only while the backing field is null, gives it the controller and a parent element, and
 * registers it through AddViewElementInstance under a key. Container methods assign their own
 * field first, then call the child initializers in label, input, validation order and add each
 * child to ChildElements. Text boxes bind to model nodes through ValueNode, and an enabled node
 * gets a NodeId named after its box.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Defines the <see cref="BuyerDossierCreateControllerGenerated" />
    /// </summary>
    public abstract partial class BuyerDossierCreateControllerGenerated : ProcedureDocumentControllerBase<BuyerDossierCreateModel>
    {
        /// <summary>
        /// The InitializeEProcurementProfile1GenElement
        /// </summary>
        public virtual void InitializeEProcurementProfile1GenElement()
        {
            // The null check makes the method idempotent: a second call neither rebuilds nor
            // re-registers the element. ParentElement takes whatever _divProcedureType holds at
            // this moment, so that field should already be set.
            if (_txtEProcurementProfile1Gen == null)
            {
                // Value is read once, here, from Model.EProcurementProfile, while ValueNode is a
                // delegate that reads the model again each time it is invoked.
                _txtEProcurementProfile1Gen = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierCreate.txtEProcurementProfile1Gen")
                {
                    Controller = this,
                    Id = "txtEProcurementProfile1Gen",
                    Name = "txtEProcurementProfile1Gen",
                    ValueNode = () => { return Model.EProcurementProfile; },
                    CssClass = "Field",
                    IsEnabled = false,
                    ParentElement = _divProcedureType,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Value = Model.EProcurementProfile
                };

                // Only an existing, enabled node is tagged. A null or disabled profile skips this
                // block and keeps whatever NodeId it already had.
                if (Model.EProcurementProfile != null && Model.EProcurementProfile.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.EProcurementProfile);

                    // The identifier name matches the text box's Name, tying the model node to
                    // this input.
                    nodeIdentifier.Name = "txtEProcurementProfile1Gen";

                    Model.EProcurementProfile.NodeId = nodeIdentifier;
                }

                // The registration key drops the "txt" prefix used by Id and Name.
                AddViewElementInstance("EProcurementProfile1Gen", _txtEProcurementProfile1Gen);
            }
        }

        /// <summary>
        /// The InitializeProcedureTypeValidationElement
        /// </summary>
        public virtual void InitializeProcedureTypeValidationElement()
        {
            if (_spnProcedureTypeValidation == null)
            {
                // No resource key and no Text are given, so the check below only takes effect if
                // the span's default Text is a StringFormatValueWrapper.
                _spnProcedureTypeValidation = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnProcedureTypeValidation",
                    CssClass = "Validation",
                    ParentElement = _divProcedureType
                };

                // An "is" test is false for a null Text, so a span without text gets no
                // data-sentencevalues attribute.
                if (_spnProcedureTypeValidation.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();

                    var formatInstance = _spnProcedureTypeValidation.Text as StringFormatValueWrapper;

                    // Each format value becomes an entry with an empty Key, and a value without
                    // HasValue becomes an empty string. For example, values "5" and one that has
                    // no value give [{Key:"",Value:"5"},{Key:"",Value:""}].
                    foreach (var formatValue in formatInstance.Values)
                    {
                        formatValues.Add(new
                        {
                            Key = String.Empty,
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }

                    // The list is serialized with the JSON helper's HTML-attribute method, so the
                    // values travel to the page in this data attribute.
                    _spnProcedureTypeValidation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                AddViewElementInstance("ProcedureTypeValidation", _spnProcedureTypeValidation);
            }
        }

        /// <summary>
        /// The InitializeProcedureReferenceContainerElement
        /// </summary>
        public virtual void InitializeProcedureReferenceContainerElement()
        {
            if (_divProcedureReferenceContainer == null)
            {
                // IsVisible wraps a delegate, so visibility follows the Reference node's IsVisible
                // each time it is evaluated, not its value at construction.
                _divProcedureReferenceContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divProcedureReferenceContainer",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.Reference.IsVisible; }),
                    ParentElement = _divHeader
                };

                // A fresh collection is created before any child is added, so children are
                // appended in the order of the calls below.
                _divProcedureReferenceContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The container field was assigned above, so the label initializer sees it as its
                // ParentElement. Calling the children before that assignment would leave their
                // parent null.
                InitializeProcedureReferenceLabelElement();

                // If the label already existed from an earlier direct call, that existing instance
                // is added here unchanged.
                _divProcedureReferenceContainer.ChildElements.Add(_spnProcedureReferenceLabel);

                InitializeProcedureReferenceElement();

                _divProcedureReferenceContainer.ChildElements.Add(_txtProcedureReference);

                InitializeProcedureReferenceValidationElement();

                _divProcedureReferenceContainer.ChildElements.Add(_spnProcedureReferenceValidation);

                // The container is registered after its three children, so their
                // AddViewElementInstance calls happen first.
                AddViewElementInstance("ProcedureReferenceContainer", _divProcedureReferenceContainer);
            }
        }

        /// <summary>
        /// The InitializeProcedureReferenceLabelElement
        /// </summary>
        public virtual void InitializeProcedureReferenceLabelElement()
        {
            if (_spnProcedureReferenceLabel == null)
            {
                // HelpText, Title and Text all carry the same literal, including its trailing
                // space.
                _spnProcedureReferenceLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierCreate.spnProcedureReferenceLabel")
                {
                    Controller = this,
                    Id = "spnProcedureReferenceLabel",
                    CssClass = "Label InlineBlock",
                    ParentElement = _divProcedureReferenceContainer,
                    HelpText = new StringValueWrapper("Procedure Reference "),
                    Title = new StringValueWrapper("Procedure Reference "),
                    Text = new StringValueWrapper("Procedure Reference ")
                };

                // Text here was set as a StringValueWrapper, so this branch runs only if that
                // instance is also a StringFormatValueWrapper.
                if (_spnProcedureReferenceLabel.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();

                    var formatInstance = _spnProcedureReferenceLabel.Text as StringFormatValueWrapper;

                    foreach (var formatValue in formatInstance.Values)
                    {
                        formatValues.Add(new
                        {
                            Key = String.Empty,
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }

                    // The same serialization as the other spans, so client code reads one
                    // attribute format for labels and validation spans.
                    _spnProcedureReferenceLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                AddViewElementInstance("ProcedureReferenceLabel", _spnProcedureReferenceLabel);
            }
        }

        /// <summary>
        /// The InitializeProcedureReferenceElement
        /// </summary>
        public virtual void InitializeProcedureReferenceElement()
        {
            if (_txtProcedureReference == null)
            {
                // Value is captured once from the dossier's Reference node. MaxLength limits the
                // input to 50 characters, and ValueMode is set to Out.
                _txtProcedureReference = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierCreate.txtProcedureReference")
                {
                    Controller = this,
                    Id = "txtProcedureReference",
                    Name = "txtProcedureReference",
                    ValueNode = () => { return Model.CurrentDossier.Value.Reference; },
                    CssClass = "Width40 PaddingRight10",
                    ParentElement = _divProcedureReferenceContainer,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Value = Model.CurrentDossier.Value.Reference,
                    MaxLength = 50,

                    ValueMode = RenderValueMode.Out
                };

                // HasValue is checked before Value and the Reference node is checked for null, so
                // a dossier or reference that is missing or disabled leaves NodeId untouched.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Reference != null && Model.CurrentDossier.Value.Reference.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Reference);

                    // As with the profile box, the node identifier carries the text box's Name.
                    nodeIdentifier.Name = "txtProcedureReference";

                    Model.CurrentDossier.Value.Reference.NodeId = nodeIdentifier;
                }

                AddViewElementInstance("ProcedureReference", _txtProcedureReference);
            }
        }

        /// <summary>
        /// The InitializeProcedureReferenceValidationElement
        /// </summary>
        public virtual void InitializeProcedureReferenceValidationElement()
        {
            if (_spnProcedureReferenceValidation == null)
            {
                // Like the procedure type span, this validation span starts without text and uses
                // the reference container as its parent.
                _spnProcedureReferenceValidation = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnProcedureReferenceValidation",
                    CssClass = "Validation",
                    ParentElement = _divProcedureReferenceContainer
                };

                if (_spnProcedureReferenceValidation.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();

                    var formatInstance = _spnProcedureReferenceValidation.Text as StringFormatValueWrapper;

                    foreach (var formatValue in formatInstance.Values)
                    {
                        formatValues.Add(new
                        {
                            Key = String.Empty,
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }

                    _spnProcedureReferenceValidation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                // Registration happens even when the format branch is skipped, so the span is
                // always available under this key once built.
                AddViewElementInstance("ProcedureReferenceValidation", _spnProcedureReferenceValidation);
            }
        }

        /// <summary>
        /// The InitializeProcedureNameContainerElement
        /// </summary>
        public virtual void InitializeProcedureNameContainerElement()
        {
            if (_divProcedureNameContainer == null)
            {
                // Visibility is driven by the Name node's IsVisible, read through a delegate when
                // it is evaluated.
                _divProcedureNameContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divProcedureNameContainer",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.Name.IsVisible; }),
                    ParentElement = _divHeader
                };

                // As in the reference container, the field is assigned and the collection created
                // before the children are built, so each child picks up this div as its parent.
                _divProcedureNameContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeProcedureNameLabelElement();

                // The order of these additions sets the order of children in the container: label,
                // then text box, then validation span.
                _divProcedureNameContainer.ChildElements.Add(_spnProcedureNameLabel);

                InitializeProcedureNameElement();

                _divProcedureNameContainer.ChildElements.Add(_txtProcedureName);

                InitializeProcedureNameValidationElement();

                _divProcedureNameContainer.ChildElements.Add(_spnProcedureNameValidation);

                // The container goes in under "ProcedureNameContainer" after its children are
                // registered.
                AddViewElementInstance("ProcedureNameContainer", _divProcedureNameContainer);
            }
        }

        /// <summary>
        /// The InitializeProcedureNameLabelElement
        /// </summary>
        public virtual void InitializeProcedureNameLabelElement()
        {
            if (_spnProcedureNameLabel == null)
            {
                // The label repeats one literal for help text, title and text, and its parent is
                // the name container assigned just before this call.
                _spnProcedureNameLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierCreate.spnProcedureNameLabel")
                {
                    Controller = this,
                    Id = "spnProcedureNameLabel",
                    CssClass = "Label InlineBlock",
                    ParentElement = _divProcedureNameContainer,
                    HelpText = new StringValueWrapper("Procedure Name"),
                    Title = new StringValueWrapper("Procedure Name"),
                    Text = new StringValueWrapper("Procedure Name")
                };

                // The format branch applies only when Text is a StringFormatValueWrapper. With a
                // plain StringValueWrapper, no data-sentencevalues attribute is added.
                if (_spnProcedureNameLabel.Text is StringFormatValueWrapper)
                {
                    var formatValues = new List<object>();

                    var formatInstance = _spnProcedureNameLabel.Text as StringFormatValueWrapper;

                    foreach (var formatValue in formatInstance.Values)
                    {
                        formatValues.Add(new
                        {
                            Key = String.Empty,
                            Value = formatValue.HasValue ? formatValue.Value : String.Empty
                        });
                    }

                    _spnProcedureNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                // Registering under "ProcedureNameLabel" lets the element be found by key as well
                // as through the container's ChildElements.
                AddViewElementInstance("ProcedureNameLabel", _spnProcedureNameLabel);
            }
        }
    }
}
