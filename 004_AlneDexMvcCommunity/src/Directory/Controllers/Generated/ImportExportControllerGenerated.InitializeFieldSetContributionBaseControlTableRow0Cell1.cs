/*
 * Builds, on first request, the view elements for two rows of a three-column table inside a
 * fieldset of the import/export form. Row 0 holds a label, a decimal numeric box bound to the
 * model's ContributionBase and a validation cell, and row 1 starts the same label, field and
 * validation layout for a social security value combo. Every method checks its backing field for
 * null and creates the element only once. Each new element sets ParentElement from the field of
 * its enclosing row or cell, so a parent has to exist before its children are built. Row and cell
 * methods call the element methods and then append the resulting fields in a fixed order.
 */
using System;
using System.Web;
using System.Web.Hosting;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Dynamic;
using System.IO;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Extentions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extentions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Entities;

using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Types;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Controllers;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class ImportExportControllerGenerated : CommunityControllerBase<ImportExportModel>
    {

        /// <summary>
        /// Creates the label cell of row 0 and puts the ContributionBase label in it. ParentElement
        /// reads the row 0 field at this moment, so if row 0 has not been created yet the cell
        /// keeps a null parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Cell1Element()
        {
            // Because of the guard, repeated calls do nothing: the cell is built and its label
            // appended only once, so a second call cannot add the label twice.
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1 == null)
            {
                // The Id spells out the nesting path: form, main table, form row, cell 1,
                // fieldset, inner table, row 0, cell 1.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow0_tdCell1",
                        CssClass = "Label",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0
                    };
                // The child collection has to exist before the Add below.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label method runs first so that _lblContributionBaseControlTextBoxLabel is
                // set when it is appended on the next line.
                InitializeContributionBaseControlTextBoxLabelElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1.ChildElements.Add(_lblContributionBaseControlTextBoxLabel);
            }
        }
        /// <summary>
        /// Creates the "Contribution Base" label once and registers its screen code. When its text
        /// is a format wrapper, it also serializes the format arguments into an HTML attribute.
        /// </summary>
        public virtual void InitializeContributionBaseControlTextBoxLabelElement()
        {
            if (_lblContributionBaseControlTextBoxLabel == null)
            {
                // Registers the screen code that prefixes the label's sentence code. The social
                // security label registers the same code.
                this.IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
                // The constructor argument is the label's sentence code, and the numeric box is
                // built with the same code. AssociatedElementId equals the numeric box's Id, which
                // pairs the label with that control.
                _lblContributionBaseControlTextBoxLabel = new MVCViewLabel("Community.Directory.ImportExport.nbxContributionBaseControlTextBox")
                    {
                        Controller = this,
                        Id = "lblContributionBaseControlTextBoxLabel",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell1, 
                        AssociatedElementId = "nbxContributionBaseControlTextBox"
                    };
                // The fixed English text is assigned here. The block below runs only if the
                // assigned wrapper is a StringFormatValueWrapper.
                _lblContributionBaseControlTextBoxLabel.Text = new StringValueWrapper("Contribution Base");
                if (_lblContributionBaseControlTextBoxLabel.Text is StringFormatValueWrapper)
                {
                    // Each collected entry is an anonymous object with tid and txt members, ready
                    // for JSON serialization.
                    var _lblContributionBaseControlTextBoxLabel_JS_StringFormatValues = new List<object>();
                    var _lblContributionBaseControlTextBoxLabel_Text_StringFormatValueWrapper = _lblContributionBaseControlTextBoxLabel.Text as StringFormatValueWrapper;
                    foreach (var _jsStringFormatStaticValueWrapper in _lblContributionBaseControlTextBoxLabel_Text_StringFormatValueWrapper.Values)
                    {
                        // tid is always empty, and txt is the value's text or an empty string when
                        // it has none. For example, values "5" and one without a value give
                        // [{tid:"", txt:"5"}, {tid:"", txt:""}].
                        _lblContributionBaseControlTextBoxLabel_JS_StringFormatValues.Add(new
                            {
                                tid = string.Empty,
                                txt = _jsStringFormatStaticValueWrapper.HasValue ? _jsStringFormatStaticValueWrapper.Value : string.Empty
                            });
                    }
                    // The list is stored in data-sentencevalues, encoded by JsonHelper so it can
                    // sit inside an HTML attribute value.
                    _lblContributionBaseControlTextBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblContributionBaseControlTextBoxLabel_JS_StringFormatValues);
                }
            }
        }
        /// <summary>
        /// Creates the field cell of row 0 and places the numeric box in it. Like the label cell,
        /// it takes its parent from the row 0 field at this moment.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Cell2Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow0_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0
                    };
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box is created before the Add so that the appended field is set.
                InitializeContributionBaseControlTextBoxElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2.ChildElements.Add(_nbxContributionBaseControlTextBox);
            }
        }
        /// <summary>
        /// Builds the decimal numeric box bound to Model.ContributionBase. Model is dereferenced
        /// without a check, so it has to be set. ContributionBase itself may be null: then Value is
        /// null, MinValue is left untouched, MaxValue falls back to 100 and no NodeId is attached.
        /// </summary>
        public virtual void InitializeContributionBaseControlTextBoxElement()
        {
            if (_nbxContributionBaseControlTextBox == null)
            {
                // A single empty wrapper serves as both HelpText and Title.
                var _emptyString = new StringValueWrapper("");
                // ValueNode is a lambda, so it rereads this.Model.ContributionBase each time it is
                // invoked. Value, set below, is assigned only once, here.
                _nbxContributionBaseControlTextBox = new MvcViewNumericBox("Community.Directory.ImportExport.nbxContributionBaseControlTextBox")
                {
                    Controller = this,
                    Id = "nbxContributionBaseControlTextBox",
                    Name = "nbxContributionBaseControlTextBox",
                    ValueNode = () => this.Model.ContributionBase, 
                    ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell2,
                    HelpText = _emptyString, 
                    Title = _emptyString
                };
                // Reads the label field as it is now. If
                // InitializeContributionBaseControlTextBoxLabelElement has not run yet,
                // AssociatedLabel stays null.
                _nbxContributionBaseControlTextBox.AssociatedLabel = _lblContributionBaseControlTextBoxLabel;
                // Decimal masking, combined with the DecimalDigits setting below, configures the
                // box for fractional input with two places.
                _nbxContributionBaseControlTextBox.MaskType = NumberDataMask.Decimal;
                _nbxContributionBaseControlTextBox.Value = this.Model.ContributionBase;
                // The minimum is copied only when the model supplies one with a value. Unlike the
                // maximum, there is no fallback, so MinValue otherwise keeps its existing value.
                if (this.Model.ContributionBase != null
                    && this.Model.ContributionBase.MinValue != null
                    && this.Model.ContributionBase.MinValue.HasValue)
                {
                    _nbxContributionBaseControlTextBox.MinValue = this.Model.ContributionBase.MinValue;
                }
                // The maximum wrapper may be null or present without a value, and either case
                // falls through to the 100 default. For example, a model maximum of 250 gives 250,
                // and a missing or empty one gives 100.
                if (this.Model.ContributionBase != null
                    && this.Model.ContributionBase.MaxValue != null
                    && this.Model.ContributionBase.MaxValue.HasValue)
                {
                    _nbxContributionBaseControlTextBox.MaxValue = this.Model.ContributionBase.MaxValue;
                }
                else
                {
                    _nbxContributionBaseControlTextBox.MaxValue = new DecimalValueWrapper(100M);
                }
                // Two decimal digits and no negative values. A model with no bounds therefore
                // leaves the box configured for non-negative values up to the default 100.
                _nbxContributionBaseControlTextBox.DecimalDigits = new ShortValueWrapper((short)2);
                _nbxContributionBaseControlTextBox.AllowNegativeValues = new BooleanValueWrapper(false);
                // The identifier is attached only when ContributionBase is non-null and IsEnabled
                // is true. A disabled node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(this.Model.ContributionBase, null) && this.Model.ContributionBase.IsEnabled)
                {
                    // The identifier wraps the model node itself and repeats the control's Name,
                    // the label text and the sentence code. This ties the node back to this box
                    // and its label.
                    var _BoundViewModelIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContributionBase);
                    _BoundViewModelIdentifier.Name = "nbxContributionBaseControlTextBox";
                    _BoundViewModelIdentifier.Label = new StringValueWrapper("Contribution Base");
                    _BoundViewModelIdentifier.SentenceCode = new StringValueWrapper("Community.Directory.ImportExport.nbxContributionBaseControlTextBox");
                    // Assigning NodeId writes to the model object, so the link outlives this
                    // controller method.
                    this.Model.ContributionBase.NodeId = _BoundViewModelIdentifier;
                }
            }
        }
        /// <summary>
        /// Creates the validation cell of row 0 with CssClass "Validation". Unlike the label and
        /// field cells, it gets no child collection here and nothing is appended to it.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow0Cell3Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0TdCell3 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow0_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow0
                    };
            }
        }
        /// <summary>
        /// Creates row 1 of the inner table and its three cells. The row field is assigned before
        /// any cell method runs, because each cell reads it as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow1",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTable
                    };
                // The Cells collection must exist before the Adds. The cells go in as label,
                // field, validation, which is their order in the collection.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each Add follows its Initialize call, so the cell field is already set when it
                // is appended.
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Cell1Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1);
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Cell2Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2);
                InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Cell3Element();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell of row 1, holding the social security value label, with the same
        /// one-time guard as the other cells.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow1_tdCell1",
                        CssClass = "Label",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1
                    };
                // The collection is created before the label method runs and the label is
                // appended.
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSocialSecurityValueComboLabelElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1.ChildElements.Add(_lblSocialSecurityValueComboLabel);
            }
        }
        /// <summary>
        /// Same pattern as the contribution label, with the text "Social security value" and a
        /// sentence code ending in selSocialSecurityValueCombo.
        /// </summary>
        public virtual void InitializeSocialSecurityValueComboLabelElement()
        {
            if (_lblSocialSecurityValueComboLabel == null)
            {
                // The same screen code as the contribution label is passed here.
                this.IncludedScreenCodes.AddIfNew("Community.Directory.ImportExport");
                // ParentElement comes from the row 1 label cell field as it is now.
                // AssociatedElementId names "selSocialSecurityValueCombo" as the control this
                // label describes.
                _lblSocialSecurityValueComboLabel = new MVCViewLabel("Community.Directory.ImportExport.selSocialSecurityValueCombo")
                    {
                        Controller = this,
                        Id = "lblSocialSecurityValueComboLabel",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell1, 
                        AssociatedElementId = "selSocialSecurityValueCombo"
                    };
                _lblSocialSecurityValueComboLabel.Text = new StringValueWrapper("Social security value");
                // As for the contribution label, the attribute is written only when the text is a
                // format wrapper.
                if (_lblSocialSecurityValueComboLabel.Text is StringFormatValueWrapper)
                {
                    var _lblSocialSecurityValueComboLabel_JS_StringFormatValues = new List<object>();
                    var _lblSocialSecurityValueComboLabel_Text_StringFormatValueWrapper = _lblSocialSecurityValueComboLabel.Text as StringFormatValueWrapper;
                    // Values missing a value become entries with an empty txt, so the list keeps
                    // one entry per format value.
                    foreach (var _jsStringFormatStaticValueWrapper in _lblSocialSecurityValueComboLabel_Text_StringFormatValueWrapper.Values)
                    {
                        _lblSocialSecurityValueComboLabel_JS_StringFormatValues.Add(new
                            {
                                tid = string.Empty,
                                txt = _jsStringFormatStaticValueWrapper.HasValue ? _jsStringFormatStaticValueWrapper.Value : string.Empty
                            });
                    }
                    // The serialized list goes into the same data-sentencevalues attribute name
                    // used by the contribution label.
                    _lblSocialSecurityValueComboLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lblSocialSecurityValueComboLabel_JS_StringFormatValues);
                }
            }
        }
        /// <summary>
        /// Creates the field cell of row 1, which holds the social security value combo. It takes
        /// its parent from the row 1 field at this moment.
        /// </summary>
        public virtual void InitializeMainFormMainTableFormRowCell1ContributionBaseControlFieldSetContributionBaseControlTableRow1Cell2Element()
        {
            if (_frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trFormRow_tdCell1_fdsContributionBaseControlFieldSet_tblContributionBaseControlTable_trRow1_tdCell2",
                        CssClass = "Field",
                        ParentElement = _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1
                    };
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The combo method runs before the Add, so the combo field is set by that method
                // before it is appended to this cell.
                InitializeSocialSecurityValueComboElement();
                _frmMainFormTblMainTableTrFormRowTdCell1FdsContributionBaseControlFieldSetTblContributionBaseControlTableTrRow1TdCell2.ChildElements.Add(_selSocialSecurityValueCombo);
            }
        }
    }
}
