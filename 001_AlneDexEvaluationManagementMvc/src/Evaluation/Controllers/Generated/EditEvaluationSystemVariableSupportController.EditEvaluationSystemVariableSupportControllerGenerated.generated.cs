/*
 * Lazily builds part of the view element tree for the variable edit form: the textual definition
 * text area, row 2's validation cell, and row 3 with its data type label and field cells. Each
 * initializer creates its element only when the backing field is null and stores it in that field.
 * The parent initializer then reads that field to add the element as a child. ParentElement takes
 * whatever the parent's field holds at build time, so a parent must be stored before its children
 * are built, as the row initializer does. Bound controls read the model's VariableInEdition, cast
 * to MathFunctionVariableModelGenerated.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Context.Security;
using Fenlalio.CommonLibrary.Context.Serialization;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.ActionResultHandler;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.TreeFormats;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Resources.Sitemap;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.AutoComplete;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ClientUploader;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HtmlIcon;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Serializable;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GeometricUtils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Equipment;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Registry;
using System.Web.SessionState;
using System.Web;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.MarketplaceManagement;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.CommonLibrary.MvcBase.Globalization;
using Fenlalio.CommonLibrary.MvcBase.Context.Session;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Session;
using Fenlalio.CommonLibrary.Globalization;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel> {
        /// <summary>
        /// Builds the text area once; later calls leave the stored instance alone. Value is copied
        /// from the definition text for the current culture at build time. ValueNode is a delegate
        /// that looks the Definition node up again each time it is invoked, so it follows later
        /// changes to VariableInEdition.
        /// </summary>
        public virtual void InitializeTextualDefinitionElement() {
            if (_txaTextualDefinition == null) {
                var controlHelpText = new StringValueWrapper("");
                var @this = this;
                // MaxLength 1000 and Rows 3 set the input size, and help text and title share one
                // wrapper instance.
                var objControl = new MVCViewTextArea(@"EvaluationManagement.Evaluation.EditEvaluationSystemVariable.txaTextualDefinition"){Controller = this, Id = @"txaTextualDefinition", 
                    Name = @"txaTextualDefinition", 
                    ValueNode = () => { return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)(base.Model.VariableInEdition.Value)).Definition; },ParentElement = _fdsMainRegionP2GenTblContentTrRow2TdCell2, 
                    HelpText = controlHelpText, 
                    Title = controlHelpText, Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)(base.Model.VariableInEdition.Value)).Definition.GetValueFromCulture(true)), MaxLength = 1000, Rows = new ShortValueWrapper((short)3)
                };
                @this._txaTextualDefinition = objControl;
                // This takes whatever _lblTextualDefinitionLabel holds now.
                // InitializeMainRegionP2GenContentRow2Element builds cell 1, which creates that
                // label, before cell 2, which reaches this method. Building cell 2 on its own
                // first would leave AssociatedLabel null.
                _txaTextualDefinition.AssociatedLabel = _lblTextualDefinitionLabel;
                // The node identifier is attached only when a variable is in edition, its
                // Definition is not null and that Definition is enabled. In every other case
                // Definition.NodeId is left untouched.
                if (base.Model.VariableInEdition.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)(base.Model.VariableInEdition.Value)).Definition != null && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)(base.Model.VariableInEdition.Value)).Definition.IsEnabled) {
                    var nodeIdObj = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)(base.Model.VariableInEdition.Value)).Definition);
                    nodeIdObj.Name = "txaTextualDefinition";
                    nodeIdObj.Label = new StringValueWrapper("Textual Definition");
                    // Name, label text and sentence code mirror the textual definition label
                    // element, so change them together.
                    nodeIdObj.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblTextualDefinitionLabel");
                    ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionVariableModelGenerated)(base.Model.VariableInEdition.Value)).Definition.NodeId = nodeIdObj;
                }
            }
        }

        /// <summary>
        /// Row 2's validation cell gets no child collection here, so code that adds children to it
        /// must create the collection first.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow2Cell3Element() {
            if (_fdsMainRegionP2GenTblContentTrRow2TdCell3 == null) {
                var @this = this;
                var objControl = new MVCViewTableCell(null){Controller = this, Id = @"fdsMainRegionP2Gen_tblContent_trRow2_tdCell3", CssClass = @"Validation", ParentElement = _fdsMainRegionP2GenTblContentTrRow2};
                @this._fdsMainRegionP2GenTblContentTrRow2TdCell3 = objControl;
            }
        }

        /// <summary>
        /// Row 3 is stored in its field before its cells are built, because each cell initializer
        /// reads that field as its ParentElement.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow3Element() {
            if (_fdsMainRegionP2GenTblContentTrRow3 == null) {
                var @this = this;
                var objControl = new MVCViewTableRow(null){Controller = this, Id = @"fdsMainRegionP2Gen_tblContent_trRow3", ParentElement = _fdsMainRegionP2GenTblContent};
                @this._fdsMainRegionP2GenTblContentTrRow3 = objControl;
                // Each cell is initialized immediately before it is added, in label, field,
                // validation order. Adding a cell before its initializer runs would put a null
                // into the row on first build.
                _fdsMainRegionP2GenTblContentTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeMainRegionP2GenContentRow3Cell1Element();
                _fdsMainRegionP2GenTblContentTrRow3.Cells.Add(_fdsMainRegionP2GenTblContentTrRow3TdCell1);
                InitializeMainRegionP2GenContentRow3Cell2Element();
                _fdsMainRegionP2GenTblContentTrRow3.Cells.Add(_fdsMainRegionP2GenTblContentTrRow3TdCell2);
                InitializeMainRegionP2GenContentRow3Cell3Element();
                _fdsMainRegionP2GenTblContentTrRow3.Cells.Add(_fdsMainRegionP2GenTblContentTrRow3TdCell3);
            }
        }

        /// <summary>
        /// The label cell creates its child collection before the label initializer runs, and then
        /// adds the label that initializer stored.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow3Cell1Element() {
            if (_fdsMainRegionP2GenTblContentTrRow3TdCell1 == null) {
                var @this = this;
                var objControl = new MVCViewTableCell(null){Controller = this, Id = @"fdsMainRegionP2Gen_tblContent_trRow3_tdCell1", CssClass = @"Label", ParentElement = _fdsMainRegionP2GenTblContentTrRow3};
                @this._fdsMainRegionP2GenTblContentTrRow3TdCell1 = objControl;
                _fdsMainRegionP2GenTblContentTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDataTypeLabelElement();
                _fdsMainRegionP2GenTblContentTrRow3TdCell1.ChildElements.Add(_lblDataTypeLabel);
            }
        }

        public virtual void InitializeDataTypeLabelElement() {
            if (_lblDataTypeLabel == null) {
                // One wrapper instance serves as help text, title and text, so all three show the
                // same sentence. AssociatedElementId links the label to the element with id
                // selDataType.
                var controlHelpText = new StringValueWrapper("Variable Data Type");
                var @this = this;
                var objControl = new MVCViewLabel(@"EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblDataTypeLabel"){Controller = this, Id = @"lblDataTypeLabel", 
                    ParentElement = _fdsMainRegionP2GenTblContentTrRow3TdCell1, 
                    HelpText = controlHelpText, 
                    Title = controlHelpText, Text = controlHelpText, AssociatedElementId = @"selDataType"};
                @this._lblDataTypeLabel = objControl;
                // Placeholder values are sent to the page only when the label text is a format
                // wrapper.
                if (_lblDataTypeLabel.Text is StringFormatValueWrapper) {
                    var objectList = new List<object>();
                    var formatText = _lblDataTypeLabel.Text as StringFormatValueWrapper;
                    // Each placeholder becomes an entry with an empty property key. A placeholder
                    // without a value is sent as an empty string, so entry positions still line up
                    // with the format.
                    foreach (var value in formatText.Values) {
                        objectList.Add(new {
                            property = string.Empty, 
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialised as JSON into the data-sentencevalues attribute. A
                    // format with no placeholders yields an empty list.
                    _lblDataTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }

        /// <summary>
        /// The field cell reads _selDataType after InitializeDataTypeElement returns, so it
        /// receives whatever instance that method leaves in the field.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow3Cell2Element() {
            if (_fdsMainRegionP2GenTblContentTrRow3TdCell2 == null) {
                var @this = this;
                var objControl = new MVCViewTableCell(null){Controller = this, Id = @"fdsMainRegionP2Gen_tblContent_trRow3_tdCell2", CssClass = @"Field", ParentElement = _fdsMainRegionP2GenTblContentTrRow3};
                @this._fdsMainRegionP2GenTblContentTrRow3TdCell2 = objControl;
                _fdsMainRegionP2GenTblContentTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDataTypeElement();
                _fdsMainRegionP2GenTblContentTrRow3TdCell2.ChildElements.Add(_selDataType);
            }
        }
    }
}
