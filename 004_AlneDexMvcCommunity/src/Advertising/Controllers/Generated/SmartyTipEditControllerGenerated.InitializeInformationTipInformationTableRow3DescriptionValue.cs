/*
 * Builds, once per controller instance, the view elements for the description row of the tip
 * information table and links each one to its parent. The row gets three cells, and the second
 * holds two sibling divs: an edit div with a rich text area and a display div with read-only
 * labels. The Visible conditions of the two divs are exact opposites of the same perspective
 * check, so only one of them shows. Each initializer only builds its element while the field is
 * still null, and parents assign their own field before calling the child initializers, which read
 * that field as their ParentElement.
 */
#pragma warning disable 108, 109

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex;
using AlneDex.Services;
using AlneDex.Services.Community;
using AlneDex.Services.CommonBusiness;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Communication;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel> {

        /// <summary>
        /// Repeated calls do nothing once the row exists, so the cells are never added twice. To
        /// rebuild, the row field and each child field must be cleared, because the children also
        /// skip when already set.
        /// </summary>
        public virtual void InitializeTipInformationTipInformationTableRow3DescriptionValueElement() {
            if ((_fdsTipInformationTblTipInformationTableTrRow3DescriptionValue == null)) {
                // The row is assigned to its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement. Calling a cell initializer on its
                // own first would leave that cell with a null or stale parent, since it is never
                // built again.
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue = new MVCViewTableRow() {
                        Controller = this,
                        Id = "fdsTipInformation_tblTipInformationTable_trRow3DescriptionValue",
                        ParentElement = _fdsTipInformationTblTipInformationTable};
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue.Cells = new MVCViewTableCellCollection();
                // Each initializer is called right before the Add that follows it, because the Add
                // reads the field that the initializer fills. Cells are added in the order cell 1,
                // 2, 3, and that order is the collection order.
                this.InitializeTipInformationTipInformationTableRow3DescriptionValueCell1Element();
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell1);
                this.InitializeTipInformationTipInformationTableRow3DescriptionValueCell2Element();
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2);
                this.InitializeTipInformationTipInformationTableRow3DescriptionValueCell3Element();
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue.Cells.Add(_fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell3);
            }
        }
        
        /// <summary>
        /// Builds the first cell with the "Label" CSS class and no child elements or child
        /// collection.
        /// </summary>
        public virtual void InitializeTipInformationTipInformationTableRow3DescriptionValueCell1Element() {
            if ((_fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell1 == null)) {
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsTipInformation_tblTipInformationTable_trRow3DescriptionValue_tdCell1",
                        CssClass = "Label",
                        ParentElement = _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue};
            }
        }
        
        /// <summary>
        /// Builds the second cell with the "Field" CSS class. It holds both the edit div and the
        /// display div, whose Visible conditions decide which one shows.
        /// </summary>
        public virtual void InitializeTipInformationTipInformationTableRow3DescriptionValueCell2Element() {
            if ((_fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2 == null)) {
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsTipInformation_tblTipInformationTable_trRow3DescriptionValue_tdCell2",
                        CssClass = "Field",
                        ParentElement = _fdsTipInformationTblTipInformationTableTrRow3DescriptionValue};
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2.ChildElements = new MVCViewElementCollection();
                // The edit div goes into the collection before the display div, so it comes first
                // among the cell's children.
                this.InitializeDescriptionContentDivElement();
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2.ChildElements.Add(_divDescriptionContentDiv);
                this.InitializeDescriptionValueLabAreaDivElement();
                _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2.ChildElements.Add(_divDescriptionValueLabAreaDiv);
            }
        }

        /// <summary>
        /// The div used to contain the rich text field
        /// </summary>
        public virtual void InitializeDescriptionContentDivElement() {
            if ((_divDescriptionContentDiv == null)) {
                // The Visible lambda is only stored here, not run, so the div follows the
                // perspective at the moment it is read. Any perspective other than Display shows
                // this edit div.
                _divDescriptionContentDiv = new MVCViewDiv() {
                        Controller = this,
                        Id = "divDescriptionContentDiv",
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => { return !Model.CurrentPerspective.Equals(SmartyTipEditPerspectiveEnum.Display); }),
                        ParentElement = _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2};
                _divDescriptionContentDiv.ChildElements = new MVCViewElementCollection();
                // Children in order: line break, prompt label, line break, rich text area.
                this.InitializeDescription1ValueBreaklineElement();
                _divDescriptionContentDiv.ChildElements.Add(_brkDescription1ValueBreakline);
                this.InitializeDescription2LabelElement();
                _divDescriptionContentDiv.ChildElements.Add(_lblDescription2Label);
                this.InitializeDescription2ValueBreaklineElement();
                _divDescriptionContentDiv.ChildElements.Add(_brkDescription2ValueBreakline);
                this.InitializeDescriptionValueElement();
                _divDescriptionContentDiv.ChildElements.Add(_rtxaDescriptionValue);
            }
        }

        /// <summary>
        /// Creates a line break whose parent is the edit div.
        /// </summary>
        public virtual void InitializeDescription1ValueBreaklineElement() {
            if ((_brkDescription1ValueBreakline == null)) {
                _brkDescription1ValueBreakline = new MVCViewBreakline() {
                        Controller = this,
                        Id = "brkDescription1ValueBreakline",
                        ParentElement = _divDescriptionContentDiv};
            }
        }

        /// <summary>
        /// Label that displays the text&#32;Define&#32;the&#32;Tip&#32;description&#32;to&#32;appear&#32;to&#32;costumers&#32;by&#32;default
        /// </summary>
        public virtual void InitializeDescription2LabelElement() {
            if ((_lblDescription2Label == null)) {
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same default text. The sentenceCode is passed alongside it for the label.
                StringValueWrapper value = new StringValueWrapper("Define the Tip description to appear to costumers:");
                _lblDescription2Label = new MVCViewLabel(sentenceCode: "Community.Advertising.SmartyTipEdit.lblDescription2Label") {
                        Controller = this,
                        Id = "lblDescription2Label",
                        ParentElement = _divDescriptionContentDiv,
                        HelpText = value,
                        Title = value,
                        Text = value,
                        AssociatedElementId = "rtxaDescriptionValue"};
                 // Runs only when Text holds a StringFormatValueWrapper. Each of its values
                 // becomes an object with an empty label and the value's text, or an empty string
                 // when the value has none. For example, two values where the second has no value
                 // give two entries, and the second entry's value is empty.
                 if (_lblDescription2Label.Text is StringFormatValueWrapper) {
                    List<Object> values = new List<Object>();
                    var valuesMethod = (_lblDescription2Label.Text as StringFormatValueWrapper);
                    foreach (var v in valuesMethod.Values){
                        values.Add(new { label = string.Empty, value = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute through
                    // JsonHelper.
                    _lblDescription2Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Creates the second line break of the edit div.
        /// </summary>
        public virtual void InitializeDescription2ValueBreaklineElement() {
            if ((_brkDescription2ValueBreakline == null)) {
                _brkDescription2ValueBreakline = new MVCViewBreakline() {
                        Controller = this,
                        Id = "brkDescription2ValueBreakline",
                        ParentElement = _divDescriptionContentDiv};
            }
        }

        /// <summary>
        /// RichTextArea used to display and edit values of the Description
        /// </summary>
        public virtual void InitializeDescriptionValueElement() {
            // Model.CurrentSmartyTip.Value and its TipDescription must be non-null here, because
            // several initializer expressions dereference them directly.
            if ((_rtxaDescriptionValue == null)) {
                // This empty wrapper is shared by HelpText and Title.
                StringValueWrapper value = new StringValueWrapper("");
                MVCViewElementNodeIdentifier nodeModelDescriptionValue = default(MVCViewElementNodeIdentifier);
                _rtxaDescriptionValue = new MVCViewRichTextArea(sentenceCode: "Community.Advertising.SmartyTipEdit.rtxaDescriptionValue") {
                        Controller = this,
                        Id = "rtxaDescriptionValue",
                        Name = "rtxaDescriptionValue",
                        ValueNode = () => { return Model.CurrentSmartyTip.Value.TipDescription; },
                        Width = new Unit("580px"),
                        Height = new Unit("200px"),
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => { return !Model.CurrentPerspective.Equals(SmartyTipEditPerspectiveEnum.Display); }),
                        ParentElement = _divDescriptionContentDiv,
                        HelpText = value,
                        Title = value,
                        Value = new StringValueWrapper(Model.CurrentSmartyTip.Value.TipDescription.GetValueFromCulture(true)),
                        MaxLength = 500,
                        Mode = MVCViewRichTextAreaModeEnum.Documents};
                // The identifier starts as the default and is replaced right away by one built
                // from the TipDescription object.
                nodeModelDescriptionValue = new MVCViewElementNodeIdentifier(Model.CurrentSmartyTip.Value.TipDescription);
                // Given the same name as the control's Name, "rtxaDescriptionValue".
                nodeModelDescriptionValue.Name = "rtxaDescriptionValue";
                // Writing the identifier back onto TipDescription.NodeId links the model property
                // to this control's name.
                Model.CurrentSmartyTip.Value.TipDescription.NodeId = nodeModelDescriptionValue;
                nodeModelDescriptionValue.Label = new StringValueWrapper("Define the Tip description to appear to costumers");
                // This associated label has no ParentElement and is not added to any ChildElements
                // collection. It is only reached through AssociatedLabel, and its Text is the same
                // wrapper as the node identifier's Label.
                MVCViewLabel lblDescriptionValueAssociatedLabel = new MVCViewLabel(sentenceCode: "Community.Advertising.SmartyTipEdit.rtxaDescriptionValue") {
                        Id = "DescriptionValueLabel",
                        Controller = this,
                        Text = nodeModelDescriptionValue.Label};
                // Attached after the node identifier is set up, so the label text it carries is
                // already set.
                _rtxaDescriptionValue.AssociatedLabel = lblDescriptionValueAssociatedLabel;
            }
        }

        /// <summary>
        /// The div used to contain the display elements
        /// </summary>
        public virtual void InitializeDescriptionValueLabAreaDivElement() {
            if ((_divDescriptionValueLabAreaDiv == null)) {
                // This lambda is the exact opposite of the edit div's, so this div shows only in
                // the Display perspective.
                _divDescriptionValueLabAreaDiv = new MVCViewDiv() {
                        Controller = this,
                        Id = "divDescriptionValueLabAreaDiv",
                        IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.CurrentPerspective.Equals(SmartyTipEditPerspectiveEnum.Display); }),
                        ParentElement = _fdsTipInformationTblTipInformationTableTrRow3DescriptionValueTdCell2};
                _divDescriptionValueLabAreaDiv.ChildElements = new MVCViewElementCollection();
                // Children in order: line break, display label, line break, then
                // _txaDisplayTiplabel, which is taken from its field after
                // InitializeDisplayTiplabelElement runs.
                this.InitializeDescription1LabelBreaklineElement();
                _divDescriptionValueLabAreaDiv.ChildElements.Add(_brkDescription1LabelBreakline);
                this.InitializeDescriptionDisplayLabelElement();
                _divDescriptionValueLabAreaDiv.ChildElements.Add(_lblDescriptionDisplayLabel);
                this.InitializeDescription2LabelBreaklineElement();
                _divDescriptionValueLabAreaDiv.ChildElements.Add(_brkDescription2LabelBreakline);
                this.InitializeDisplayTiplabelElement();
                _divDescriptionValueLabAreaDiv.ChildElements.Add(_txaDisplayTiplabel);
            }
        }

        /// <summary>
        /// Creates a line break whose parent is the display div.
        /// </summary>
        public virtual void InitializeDescription1LabelBreaklineElement() {
            if ((_brkDescription1LabelBreakline == null)) {
                _brkDescription1LabelBreakline = new MVCViewBreakline() {
                        Controller = this,
                        Id = "brkDescription1LabelBreakline",
                        ParentElement = _divDescriptionValueLabAreaDiv};
            }
        }

        /// <summary>
        /// Label that displays the text&#32;Tip&#32;description&#32;to&#32;appear&#32;to&#32;costumers by default
        /// </summary>
        public virtual void InitializeDescriptionDisplayLabelElement() {
            if ((_lblDescriptionDisplayLabel == null)) {
                // As in the edit div, one wrapper holds the default text for HelpText, Title and
                // Text.
                StringValueWrapper value = new StringValueWrapper("Tip description to appear to costumers:");
                _lblDescriptionDisplayLabel = new MVCViewLabel(sentenceCode: "Community.Advertising.SmartyTipEdit.lblDescriptionDisplayLabel") {
                        Controller = this,
                        Id = "lblDescriptionDisplayLabel",
                        ParentElement = _divDescriptionValueLabAreaDiv,
                        HelpText = value,
                        Title = value,
                        Text = value};
                // Same conversion as the prompt label: each format value becomes an entry with an
                // empty label, and a value with none becomes an empty string.
                if (_lblDescriptionDisplayLabel.Text is StringFormatValueWrapper) {
                    List<Object> values = new List<Object>();
                    var valuesMethod = (_lblDescriptionDisplayLabel.Text as StringFormatValueWrapper);
                    foreach (var v in valuesMethod.Values){
                        values.Add(new { label = string.Empty, value = v.HasValue ? v.Value : string.Empty
                        });
                    }
                    // Stored under the same data-sentencevalues attribute name as the edit-side
                    // label uses.
                    _lblDescriptionDisplayLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Creates the line break that sits between the display label and _txaDisplayTiplabel.
        /// </summary>
        public virtual void InitializeDescription2LabelBreaklineElement() {
            if ((_brkDescription2LabelBreakline == null)) {
                _brkDescription2LabelBreakline = new MVCViewBreakline() {
                        Controller = this,
                        Id = "brkDescription2LabelBreakline",
                        ParentElement = _divDescriptionValueLabAreaDiv};
            }
        }
    }
}
