/*
 * Builds part of the view-element tree for an amendment edit form, creating each element on first
 * request. It covers the contract-type justification text area, an empty validation cell, and the
 * duration row with its label cell and field cell. Each Initialize method acts only while its
 * backing field is null. It sets Controller, Id and ParentElement, then registers the element
 * under a key through AddViewElementInstance. Parent initializers call their child initializers
 * and add the child fields to Cells or ChildElements. ParentElement reads the parent field when
 * the child is created, so a child built before its parent gets a null parent.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Dto;
using Fenlalio.Translator.Services.Contracts;
using Shared = AlneDex.Mvc.Shared;
using Marketplace = AlneDex.Mvc.Marketplace;
using Community = AlneDex.Mvc.Community;
using Extensions = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Generated InitializeElement methods




        /// <summary>
        /// Creates the justification text area once. ValueNode is a lambda, so it reads the model
        /// node each time it is called. Value, by contrast, stores the node that exists at
        /// creation. Value reads CurrentAmendment.Value before the HasValue check below, and that
        /// check guards only the NodeId step.
        /// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextGenElement()
        {
            if (_txaJustificationTypeOfContractFreeTextGen == null)
            {
                // A single wrapper instance is shared by HelpText and Title.
                var helpText = new StringValueWrapper("execution period");

                // Creating new MVCViewTextArea parsing given properties
                _txaJustificationTypeOfContractFreeTextGen = new MVCViewTextArea("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.txaJustificationTypeOfContractFreeTextGen")
                {
                    Controller = this,
                    Id = "txaJustificationTypeOfContractFreeTextGen",
                    Name = "txaJustificationTypeOfContractFreeTextGen",
                    ValueNode = () => Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText,
                    ParentElement = _trRowJustificationTypeOfContractFreeTextTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText,
                    Rows = new ShortValueWrapper(4)
                };

                // NodeId is assigned only when the amendment exists, the node is non-null and the
                // node is enabled. In any other case the node's NodeId is left unchanged.
                if (Model.CurrentAmendment.HasValue &&
                    Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText != null &&
                    Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText.IsEnabled)
                {
                    // The identifier is built from the model node, and its Name is set to the text
                    // area's Name so that the node points back to this element.
                    MVCViewElementNodeIdentifier nodeID = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText);
                    nodeID.Name = "txaJustificationTypeOfContractFreeTextGen";

                    Model.CurrentAmendment.Value.JustificationTypeOfContractFreeText.NodeId = nodeID;
                }

                // The registry key is the element name without its "txa" prefix.
                AddViewElementInstance("JustificationTypeOfContractFreeTextGen", _txaJustificationTypeOfContractFreeTextGen);
            }
        }


		/// <summary>
		/// Creates the third justification cell with only an Id, a CSS class and a parent. No child
		/// elements are added to it.
		/// </summary>
		public virtual void InitializeRowJustificationTypeOfContractFreeTextCell3Element()
        {
            if (_trRowJustificationTypeOfContractFreeTextTdCell3 == null)
            {
                // Creating new MVCViewTableCell parsing given properties
                _trRowJustificationTypeOfContractFreeTextTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContractFreeText_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trRowJustificationTypeOfContractFreeText
                };

                AddViewElementInstance("RowJustificationTypeOfContractFreeTextCell3", _trRowJustificationTypeOfContractFreeTextTdCell3);
            }
        }


        /// <summary>
        /// Builds the duration row and its three cells. IsVisible wraps a delegate, so
        /// Duration.IsVisible is read each time visibility is evaluated rather than once at
        /// creation.
        /// </summary>
        public virtual void InitializeRowDurationElement()
        {
            if (_trRowDuration == null)
            {
                // Creating new MVCViewTableRow parsing given properties
                _trRowDuration = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trRowDuration",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.Duration.IsVisible),
                    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTable
                };

                // The collection must exist before the Adds below. The order of the Adds sets the
                // column order: label cell, field cell, validation cell.
                _trRowDuration.Cells = new MVCViewTableCellCollection();

                // Each initializer runs before its Add because the field stays null until it runs.
                // If a cell was already created, the initializer does nothing and the existing
                // instance is added. That instance's ParentElement is whatever the row field held
                // when the cell was built.
                InitializeRowDurationCell1Element();
                _trRowDuration.Cells.Add(_trRowDurationTdCell1);

                InitializeRowDurationCell2Element();
                _trRowDuration.Cells.Add(_trRowDurationTdCell2);

                InitializeRowDurationCell3Element();
                _trRowDuration.Cells.Add(_trRowDurationTdCell3);

                AddViewElementInstance("RowDuration", _trRowDuration);
            }
        }


        /// <summary>
        /// Creates the label cell of the duration row and puts the duration label inside it.
        /// </summary>
        public virtual void InitializeRowDurationCell1Element()
        {
            if (_trRowDurationTdCell1 == null)
            {
                // Creating new MVCViewTableCell parsing given properties
                _trRowDurationTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowDuration_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowDuration
                };

                // The child collection is created before the label is added to it.
                _trRowDurationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeExpectedDurationOfContractGenElement();
                _trRowDurationTdCell1.ChildElements.Add(_lblExpectedDurationOfContractGen);

                AddViewElementInstance("RowDurationCell1", _trRowDurationTdCell1);
            }
        }


        public virtual void InitializeExpectedDurationOfContractGenElement()
        {
            if (_lblExpectedDurationOfContractGen == null)
            {
                // One wrapper serves as help text, title and visible text.
                var helpText = new StringValueWrapper("Expected Duration of Contract");

                // Creating new MVCViewLabel parsing given properties
                _lblExpectedDurationOfContractGen = new MVCViewLabel("BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblExpectedDurationOfContractGen")
                {
                    Controller = this,
                    Id = "lblExpectedDurationOfContractGen",
                    ParentElement = _trRowDurationTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    AssociatedElementId = "nbxDurationGen"
                };

                // Runs only when the label's Text, read through IViewSpan, is a
                // StringFormatValueWrapper. Each of its Values becomes an entry with an empty id,
                // and a value that has no content becomes empty text. For example, values "12" and
                // an empty wrapper give two entries with texts "12" and "".
                if (((IViewSpan)_lblExpectedDurationOfContractGen).Text is StringFormatValueWrapper)
                {
                    var org_text = new List<object>();

                    StringFormatValueWrapper formatted_text = (((IViewSpan)_lblExpectedDurationOfContractGen).Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in formatted_text.Values)
                    {
                        org_text.Add(new
                        {
                            id = string.Empty,
                            text = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list of entries is serialised for HTML and stored in the label's
                    // data-sentencevalues attribute.
                    _lblExpectedDurationOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(org_text);
                }

                // The registry key is the element name without its "lbl" prefix.
                AddViewElementInstance("ExpectedDurationOfContractGen", _lblExpectedDurationOfContractGen);
            }
        }


		/// <summary>
		/// Creates the field cell of the duration row, which holds the duration number box followed
		/// by the duration type select.
		/// </summary>
		public virtual void InitializeRowDurationCell2Element()
        {
            if (_trRowDurationTdCell2 == null)
            {
                // Creating new MVCViewTableCell parsing given properties
                _trRowDurationTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trRowDuration_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowDuration
                };

                // The inline padding style is added through AddAttributes, which uses wrapper
                // objects as both key and value.
                _trRowDurationTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-right:18px");
                _trRowDurationTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The number box is added before the select, so the two controls render in that
                // order inside the cell.
                InitializeDurationGenElement();
                _trRowDurationTdCell2.ChildElements.Add(_nbxDurationGen);

                InitializeDurationTypeP2GenElement();
                _trRowDurationTdCell2.ChildElements.Add(_selDurationTypeP2Gen);

                // The cell is registered after its children, so when this call runs the number box
                // and the select are already in its ChildElements.
                AddViewElementInstance("RowDurationCell2", _trRowDurationTdCell2);
            }
        }
        #endregion Generated InitializeElement methods
    }

}
