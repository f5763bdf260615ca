/*
 * Lazily builds the view elements of the dossier title header in the buyer work area: a label
 * span, a separator span, a span with the dossier name and reference, a div that wraps a
 * unique-identifier span, and a top-right container div. Each Initialize method builds its element
 * only while the backing field is still null, ties it to this controller and a parent element
 * field, and registers it by key with AddViewElementInstance. Container methods call their
 * children's Initialize methods first and then add the children's fields to their own
 * ChildElements, so the call order decides both the nesting and the child order.
 */
using System;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///The BuyerWorkAreaControllerGenerated class.
    /// </summary>
    public abstract partial class BuyerWorkAreaControllerGenerated 
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        /// <summary>
        /// Builds the static label span that sits under the title-and-reference div.
        /// </summary>
        public virtual void InitializeDossierMainInformationTitleAndRefLabelElement()
        {
            // The null check makes repeated calls do nothing, so the element is never rebuilt or
            // registered twice.
            if (_spnDossierMainInformationTitleAndRefLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var helpTextAndTextAndTitle4 = new StringValueWrapper("Dossier");
                _spnDossierMainInformationTitleAndRefLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnDossierMainInformationTitleAndRefLabel")
                {
                    Controller = this,
                    Id = "spnDossierMainInformationTitleAndRefLabel",
                    CssClass = "pull-left",
                    ParentElement = _divDossierMainInformationTitleAndRef,
                    HelpText = helpTextAndTextAndTitle4,
                    Title = helpTextAndTextAndTitle4,
                    Text = helpTextAndTextAndTitle4
                };

                // The branch runs only when Text is a format wrapper, and only then is its list of
                // values exposed to the page as a JSON attribute.
                if(_spnDossierMainInformationTitleAndRefLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuescontrol3 = new List<Object>();

                    var textaux5 = _spnDossierMainInformationTitleAndRefLabel.Text 
                        as StringFormatValueWrapper;

                    // Each value becomes one entry. A value without HasValue becomes an empty
                    // string, so the list always has one entry per format value. For example,
                    // values ["A", unset] give [{ValueType:"", Value:"A"}, {ValueType:"",
                    // Value:""}].
                    foreach(var item in textaux5.Values)
                    {
                        sentenceValuescontrol3.Add(new 
                            {ValueType = String.Empty, Value = item.HasValue ? item.Value.ToString() : String.Empty });
                    }

                    _spnDossierMainInformationTitleAndRefLabel.
                        Attributes["data-sentencevalues"] = 
                            Fenlalio.CommonLibrary.Helpers.JsonHelper.
                                SerializeToHtmlAttribute(sentenceValuescontrol3);
                }

                // The registration key drops the "spn" prefix, so lookups by key and by Id use
                // different strings.
                AddViewElementInstance("DossierMainInformationTitleAndRefLabel", _spnDossierMainInformationTitleAndRefLabel);
            }
        }

        /// <summary>
        /// Builds the separator span shown between the label and the value, with the same parent
        /// div as the label.
        /// </summary>
        public virtual void InitializeDossierMainInformationTitleAndRefLabelSeparatorElement()
        {
            if (_spnDossierMainInformationTitleAndRefLabelSeparator == null)
            {
                // The text is two HTML non-breaking space entities, so the gap does not collapse
                // when rendered.
                var helpTextAndTextAndTitle7 = new StringValueWrapper("&nbsp;&nbsp;");
                _spnDossierMainInformationTitleAndRefLabelSeparator = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnDossierMainInformationTitleAndRefLabelSeparator")
                {
                    Controller = this,
                    Id = "spnDossierMainInformationTitleAndRefLabelSeparator",
                    CssClass = "pull-left",
                    ParentElement = _divDossierMainInformationTitleAndRef,
                    HelpText = helpTextAndTextAndTitle7,
                    Title = helpTextAndTextAndTitle7,
                    Text = helpTextAndTextAndTitle7
                };

                if(_spnDossierMainInformationTitleAndRefLabelSeparator.Text is StringFormatValueWrapper)
                {
                    var sentenceValuescontrol6 = new List<Object>();

                    var textaux8 = _spnDossierMainInformationTitleAndRefLabelSeparator.Text 
                        as StringFormatValueWrapper;

                    foreach(var item in textaux8.Values)
                    {
                        sentenceValuescontrol6.Add(new 
                            {ValueType = String.Empty, Value = item.HasValue ? item.Value.ToString() : String.Empty });
                    }

                    _spnDossierMainInformationTitleAndRefLabelSeparator.
                        Attributes["data-sentencevalues"] = 
                            Fenlalio.CommonLibrary.Helpers.JsonHelper.
                                SerializeToHtmlAttribute(sentenceValuescontrol6);
                }

                AddViewElementInstance("DossierMainInformationTitleAndRefLabelSeparator", _spnDossierMainInformationTitleAndRefLabelSeparator);
            }
        }

        /// <summary>
        /// Builds the span that shows the current dossier's name and reference. It reads
        /// Model.CurrentDossier.Value, so the model and its current dossier must be set before this
        /// call.
        /// </summary>
        public virtual void InitializeDossierMainInformationTitleAndRefValueElement()
        {
            if (_spnDossierMainInformationTitleAndRefValue == null)
            {
                // The format puts a non-breaking hyphen separator between Name and Reference. For
                // example, Name "Roads" and Reference "R-12" render as "Roads - R-12", with
                // non-breaking spaces around the hyphen.
                var helpTextAndTextAndTitle10 = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0}&nbsp;-&nbsp;{1}"), 
                    Values = new CustomList<IValueWrapper<String>>(new[] { Model.CurrentDossier.Value.Name, Model.CurrentDossier.Value.Reference })
                };
                // HelpText and Title share the wrapper above, while Alt and Text each get their
                // own wrapper instance with the same format and values.
                _spnDossierMainInformationTitleAndRefValue = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnDossierMainInformationTitleAndRefValue")
                {
                    Controller = this,
                    Id = "spnDossierMainInformationTitleAndRefValue",
                    CssClass = "ws_ellipsis pull-left",
                    Alt = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("{0}&nbsp;-&nbsp;{1}"), 
                        Values = new CustomList<IValueWrapper<String>>(new[] { Model.CurrentDossier.Value.Name, Model.CurrentDossier.Value.Reference })
                    },
                    ParentElement = _divDossierMainInformationTitleAndRef,
                    HelpText = helpTextAndTextAndTitle10,
                    Title = helpTextAndTextAndTitle10,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("{0}&nbsp;-&nbsp;{1}"), 
                        Values = new CustomList<IValueWrapper<String>>(new[] { Model.CurrentDossier.Value.Name, Model.CurrentDossier.Value.Reference })
                    }
                };

                if(_spnDossierMainInformationTitleAndRefValue.Text is StringFormatValueWrapper)
                {
                    // Unlike the label methods, this list is built straight from Name and
                    // Reference rather than by looping over Text.Values. It must stay in the same
                    // order as the {0} and {1} placeholders, and it must be edited along with
                    // them.
                    var sentenceValues9 = new List<Object>
                    {
                        new {ValueType = String.Empty, Value = Model.CurrentDossier.Value.Name.HasValue ? Model.CurrentDossier.Value.Name.Value.ToString() : String.Empty },
                        new {ValueType = String.Empty, Value = Model.CurrentDossier.Value.Reference.HasValue ? Model.CurrentDossier.Value.Reference.Value.ToString() : String.Empty }
                    };

                    _spnDossierMainInformationTitleAndRefValue.
                        Attributes["data-sentencevalues"] = 
                            Fenlalio.CommonLibrary.Helpers.JsonHelper.
                                SerializeToHtmlAttribute(sentenceValues9);
                }

                // Extra attributes go through AddAttributes, keyed by wrappers, which is separate
                // from the Attributes dictionary that holds data-sentencevalues.
                _spnDossierMainInformationTitleAndRefValue.
                    AddAttributes[new StringValueWrapper("ellipsisfactor")] = 
                        new StringValueWrapper("2.2");
                // white-space: pre keeps the spaces in the formatted text exactly as written.
                _spnDossierMainInformationTitleAndRefValue.
                    AddAttributes[new StringValueWrapper("style")] = 
                        new StringValueWrapper("white-space: pre");

                AddViewElementInstance("DossierMainInformationTitleAndRefValue", _spnDossierMainInformationTitleAndRefValue);
            }
        }

        /// <summary>
        /// Builds the div that holds the unique-identifier span, placed under the title container
        /// div.
        /// </summary>
        public virtual void InitializeDossierMainInformationTitleContainerDossierMainInformationUniqueIdElement()
        {
            if (_divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId == null)
            {
                // The div is built and assigned before its child is built, because the child reads
                // this field as its ParentElement.
                _divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDossierMainInformationTitleContainer_divDossierMainInformationUniqueId",
                    CssClass = "pull-left TextRules7 Grey_4 DossierMainInformationUniqueId",
                    ParentElement = _divDossierMainInformationTitleContainer
                };

                // A new collection is assigned here so that the following Add has a non-null
                // target.
                _divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child's Initialize must run before Add, or a null field would be added. If
                // the child already exists, this call does nothing and the existing span is added,
                // along with the ParentElement it got when it was built.
                InitializeDossierMainInformationUniqueIdValueElement();
                _divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId.ChildElements.Add(_spnDossierMainInformationUniqueIdValue);

                AddViewElementInstance("DossierMainInformationTitleContainerDossierMainInformationUniqueId", _divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId);
            }
        }

        /// <summary>
        /// Builds the span that shows the dossier's unique identifier inside the div above. Like
        /// the name span, it needs Model.CurrentDossier to be set.
        /// </summary>
        public virtual void InitializeDossierMainInformationUniqueIdValueElement()
        {
            if (_spnDossierMainInformationUniqueIdValue == null)
            {
                // Formats the identifier inside parentheses after "id.". For example, an
                // identifier of 4711 renders as "(id.4711)".
                var helpTextAndTextAndTitle12 = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("(id.{0})"), 
                    Values = new CustomList<IValueWrapper<String>>(new[] { Model.CurrentDossier.Value.UniqueIdentifier })
                };
                _spnDossierMainInformationUniqueIdValue = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnDossierMainInformationUniqueIdValue")
                {
                    Controller = this,
                    Id = "spnDossierMainInformationUniqueIdValue",
                    CssClass = "pull-left",
                    ParentElement = _divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId,
                    HelpText = helpTextAndTextAndTitle12,
                    Title = helpTextAndTextAndTitle12,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("(id.{0})"), 
                        Values = new CustomList<IValueWrapper<String>>(new[] { Model.CurrentDossier.Value.UniqueIdentifier })
                    }
                };

                if(_spnDossierMainInformationUniqueIdValue.Text is StringFormatValueWrapper)
                {
                    // There is one entry for the single {0} placeholder. An identifier without a
                    // value is serialized as an empty string.
                    var sentenceValues11 = new List<Object>
                    {
                        new {ValueType = String.Empty, Value = Model.CurrentDossier.Value.UniqueIdentifier.HasValue ? Model.CurrentDossier.Value.UniqueIdentifier.Value.ToString() : String.Empty }
                    };

                    _spnDossierMainInformationUniqueIdValue.
                        Attributes["data-sentencevalues"] = 
                            Fenlalio.CommonLibrary.Helpers.JsonHelper.
                                SerializeToHtmlAttribute(sentenceValues11);
                }

                AddViewElementInstance("DossierMainInformationUniqueIdValue", _spnDossierMainInformationUniqueIdValue);
            }
        }

        /// <summary>
        /// Builds the top-right container under the parent top container. It has no CssClass and no
        /// text, only the phases and dossier-state children.
        /// </summary>
        public virtual void InitializeDossierMainInformationTopRightContainerElement()
        {
            if (_divDossierMainInformationTopRightContainer == null)
            {
                _divDossierMainInformationTopRightContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divDossierMainInformationTopRightContainer",
                    ParentElement = _divDossierMainInformationParentTopContainer
                };

                // A fresh collection is assigned before the children are added, the same as in the
                // unique-identifier div.
                _divDossierMainInformationTopRightContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The phases element is initialized and added first, and the dossier state second,
                // so the phases come first in ChildElements.
                InitializeDossierMainInformationPhasesElement();
                _divDossierMainInformationTopRightContainer.ChildElements.Add(_divDossierMainInformationPhases);

                InitializeDossierMainInformationDossierStateElement();
                _divDossierMainInformationTopRightContainer.ChildElements.Add(_spnDossierMainInformationDossierState);

                // Registration happens after the children are attached, so the registered
                // container already holds both of them.
                AddViewElementInstance("DossierMainInformationTopRightContainer", _divDossierMainInformationTopRightContainer);
            }
        }
    }
}
