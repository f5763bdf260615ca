/*
 * Lazily builds the view elements for two rows of the procedure edit form: the justification
 * free-text row (label cell, text-area cell, validation cell) and the is-public row (label cell,
 * radio-group cell). Each Initialize method does nothing if its backing field is already set.
 * Otherwise it creates the element with its Id, CSS class and parent, builds any children through
 * their own Initialize methods, adds them, and registers the element by key with
 * AddViewElementInstance. A parent must be assigned before its children are initialized, because
 * each child reads its ParentElement from the parent's field when it is constructed.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Common.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Mvc;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        #region RowJustificationTypeOfContractFreeText

        #region Cell1
        #region Label
    /// <summary>
    /// Initializes the "JustificationTypeOfContractFreeTextLabel" element - Use this method before using the element. After using the element the method "InitializeJustificationTypeOfContractFreeTextLabelElement" is called.
    /// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextLabelElement()
        {
            // The null check makes repeated calls a no-op, so each label is built once per
            // controller instance and later calls reuse it.
            if (_lblJustificationTypeOfContractFreeTextLabel == null)
            {
                 // The null constructor argument and the empty StringValueWrapper leave this label
                 // with no text. ParentElement is read from the cell-1 field now, so that cell
                 // must already be assigned or the label's parent stays null.
                 _lblJustificationTypeOfContractFreeTextLabel = new MVCViewLabel(null) 
                {
                    Controller = this,
                    Id = "lblJustificationTypeOfContractFreeTextLabel",
                    ParentElement = _trRowJustificationTypeOfContractFreeTextTdCell1,
                    Text = new StringValueWrapper("")
                };
                // The sentence-values attribute is added only when Text is a format wrapper
                // carrying placeholder values.
                if (_lblJustificationTypeOfContractFreeTextLabel.Text is StringFormatValueWrapper)
                {
                    // One entry per placeholder value, in the order the format wrapper lists them.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatProvider = _lblJustificationTypeOfContractFreeTextLabel.Text as StringFormatValueWrapper;
                    // An unset value becomes an empty string, so the entry count always matches
                    // the wrapper's values. For example, values [set "A", unset] give ScopeValues
                    // "A" and "", both with an empty ScopeName.
                    foreach (var item in formatProvider.Values) {
                        sentenceValues.Add(new 
                        {
                            ScopeName = string.Empty,
                            ScopeValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // Serialized in a form fit for an HTML attribute so page script can read the
                    // values back from the rendered label.
                    _lblJustificationTypeOfContractFreeTextLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The registration key drops the "lbl" prefix that the Id carries, so lookups by
                // key and by Id use different strings.
                AddViewElementInstance("JustificationTypeOfContractFreeTextLabel", _lblJustificationTypeOfContractFreeTextLabel);
            }
        }
        #endregion Label

        #endregion Cell1

        #region Cell2
    /// <summary>
    /// Initializes the "TableCell2" element - Use this method before using the element. After using the element the method "InitializeRowJustificationTypeOfContractFreeTextCell2Element" is called.
    /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractFreeTextCell2Element()
        {
            // Built once; the row field is read as the parent at construction, so the row must
            // exist first.
            if (_trRowJustificationTypeOfContractFreeTextTdCell2 == null)
            {
                // The "Field" CSS class marks this as the input cell, between the "Label" and
                // "Validation" cells of the row.
                _trRowJustificationTypeOfContractFreeTextTdCell2 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "trRowJustificationTypeOfContractFreeText_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowJustificationTypeOfContractFreeText
                };
                // The collection is created before the child is initialized so the text area can
                // be added to it. The child's ParentElement reads this cell field, which is
                // already assigned at this point.
                _trRowJustificationTypeOfContractFreeTextTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creates the text area if it is not set yet; the next line adds whatever that
                // call left in the field.
                InitializeJustificationTypeOfContractFreeTextGenElement();
                _trRowJustificationTypeOfContractFreeTextTdCell2.ChildElements.Add(_txaJustificationTypeOfContractFreeTextGen);
                AddViewElementInstance("RowJustificationTypeOfContractFreeTextCell2", _trRowJustificationTypeOfContractFreeTextTdCell2);
            }
        }
        #region TextArea

        /// <summary>
        /// Holds the text area; stays null until its Initialize method runs.
        /// </summary>
        protected MVCViewTextArea _txaJustificationTypeOfContractFreeTextGen;
    /// <summary>
    /// Initializes the "txaJustificationTypeOfContractFreeTextGen" element - Use this method before using the element. After using the element the method "InitializeJustificationTypeOfContractFreeTextGenElement" is called.
    /// </summary>
        public virtual void InitializeJustificationTypeOfContractFreeTextGenElement()
        {
            // Same lazy, once-only pattern as the other elements.
            if (_txaJustificationTypeOfContractFreeTextGen == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both show the same text.
                StringValueWrapper elementHelp = new StringValueWrapper("");
                // ValueNode is a lambda and re-reads the dossier field whenever it is evaluated,
                // while Value takes the field as it is now. Both dereference CurrentDossier.Value
                // without checking HasValue.
                _txaJustificationTypeOfContractFreeTextGen = new MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaJustificationTypeOfContractFreeTextGen") 
                {
                    Controller = this,
                    Id = "txaJustificationTypeOfContractFreeTextGen",
                    Name = "txaJustificationTypeOfContractFreeTextGen",
                    ValueNode = () => Model.CurrentDossier.Value.JustificationTypeOfContractFreeText,
                    ParentElement = _trRowJustificationTypeOfContractFreeTextTdCell2,
                    HelpText = elementHelp,
                    Title = elementHelp,
                    Value = Model.CurrentDossier.Value.JustificationTypeOfContractFreeText,
                    Rows = new ShortValueWrapper(4)
                };
                // A node id is attached only when a dossier exists, the field is non-null and it
                // is enabled. Disabled or missing fields keep whatever NodeId they already had.
                // ReferenceEquals avoids any overloaded == on the field's type.
                if (Model.CurrentDossier.HasValue && !ReferenceEquals(Model.CurrentDossier.Value.JustificationTypeOfContractFreeText, null) && Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.IsEnabled)
                {
                    // The identifier wraps the model field and takes the text area's Name, linking
                    // the field back to the form control that edits it.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.JustificationTypeOfContractFreeText);
                    identifier.Name = "txaJustificationTypeOfContractFreeTextGen";
                    Model.CurrentDossier.Value.JustificationTypeOfContractFreeText.NodeId = identifier;
                }
                // The registration key omits the "txa" prefix used in the Id and Name.
                AddViewElementInstance("JustificationTypeOfContractFreeTextGen", _txaJustificationTypeOfContractFreeTextGen);
            }
        }
        #endregion TextArea

        #endregion Cell2

        #region Cell3
    /// <summary>
    /// Initializes the "TableCell3" element - Use this method before using the element. After using the element the method "InitializeRowJustificationTypeOfContractFreeTextCell3Element" is called.
    /// </summary>
        public virtual void InitializeRowJustificationTypeOfContractFreeTextCell3Element()
        {
            // The validation cell gets no child collection here and is only given its "Validation"
            // CSS class, parent and registration.
            if (_trRowJustificationTypeOfContractFreeTextTdCell3 == null)
            {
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
        #endregion Cell3

        #endregion RowJustificationTypeOfContractFreeText

        #region RowIsPublic
    /// <summary>
    /// Initializes the "RowIsPublic" element - Use this method before using the element. After using the element the method "InitializeRowIsPublicElement" is called.
    /// </summary>
        public virtual void InitializeRowIsPublicElement()
        {
            // The row and everything below it are created only on the first call.
            if (_trRowIsPublic == null)
            {
                // IsVisible is a delegate, so it follows the IsPublic field's IsVisible flag each
                // time it is read rather than being fixed at build time.
                _trRowIsPublic = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "trRowIsPublic",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.IsPublic.IsVisible),
                    ParentElement = _fdsObjectClassificationTblObjectClassificationTable
                };
                // This row gets two cells, label then field, in that order. Unlike the
                // justification row, it has no validation cell.
                _trRowIsPublic.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so the cell built here picks it up as its
                // parent.
                InitializeRowIsPublicCell1Element();
                _trRowIsPublic.Cells.Add(_trRowIsPublicTdCell1);
                // The field cell is initialized after the label cell, so it appears second in
                // Cells.
                InitializeRowIsPublicCell2Element();
                _trRowIsPublic.Cells.Add(_trRowIsPublicTdCell2);
                AddViewElementInstance("RowIsPublic", _trRowIsPublic);
            }
        }
        #region Cell1
        /// <summary>
        /// Label cell of the is-public row; null until its Initialize method runs.
        /// </summary>
        protected MVCViewTableCell _trRowIsPublicTdCell1;
    /// <summary>
    /// Initializes the "TableCell1" element - Use this method before using the element. After using the element the method "InitializeRowIsPublicCell1Element" is called.
    /// </summary>
        public virtual void InitializeRowIsPublicCell1Element()
        {
            // The "Label" CSS class is set below, matching the cell-1 role in the other row.
            if (_trRowIsPublicTdCell1 == null)
            {
                _trRowIsPublicTdCell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "trRowIsPublic_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trRowIsPublic
                };
                // The collection exists before the label is initialized, so the label can be added
                // right after.
                _trRowIsPublicTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIsPublicLabelElement();
                _trRowIsPublicTdCell1.ChildElements.Add(_lblIsPublicLabel);
                AddViewElementInstance("RowIsPublicCell1", _trRowIsPublicTdCell1);
            }
        }
        #region Label
        /// <summary>
        /// The is-public label; its parent is the cell-1 field.
        /// </summary>
        protected MVCViewLabel _lblIsPublicLabel;
    /// <summary>
    /// Initializes the "IsPublicLabel" element - Use this method before using the element. After using the element the method "InitializeIsPublicLabelElement" is called.
    /// <para />
    /// Help text: "Is public"    /// </summary>
        public virtual void InitializeIsPublicLabelElement()
        {
            // Only the first call creates and registers the label.
            if (_lblIsPublicLabel == null)
            {
                // A single wrapper serves as help text, title and label text, so all three read
                // "Is public". The string passed to the constructor is a separate resource-style
                // key.
                StringValueWrapper elementHelp = new StringValueWrapper("Is public");
                _lblIsPublicLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblIsPublicLabel") 
                {
                    Controller = this,
                    Id = "lblIsPublicLabel",
                    ParentElement = _trRowIsPublicTdCell1,
                    HelpText = elementHelp,
                    Title = elementHelp,
                    Text = elementHelp
                };
                // Same check as the justification label: the sentence-values attribute is written
                // only when Text is a format wrapper.
                if (_lblIsPublicLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatProvider = _lblIsPublicLabel.Text as StringFormatValueWrapper;
                    // Unset values become empty strings, keeping one entry per placeholder in the
                    // wrapper's order.
                    foreach (var item in formatProvider.Values) {
                        sentenceValues.Add(new 
                        {
                            ScopeName = string.Empty,
                            ScopeValue = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // Stored as an HTML-safe JSON attribute on the label.
                    _lblIsPublicLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("IsPublicLabel", _lblIsPublicLabel);
            }
        }
        #endregion Label

        #endregion Cell1
        #region Cell2
        /// <summary>
        /// Field cell of the is-public row; holds the radio button group.
        /// </summary>
        protected MVCViewTableCell _trRowIsPublicTdCell2;
    /// <summary>
    /// Initializes the "TableCell2" element - Use this method before using the element. After using the element the method "InitializeRowIsPublicCell2Element" is called.
    /// </summary>
        public virtual void InitializeRowIsPublicCell2Element()
        {
            // Built once; the row field read below must already be set by
            // InitializeRowIsPublicElement.
            if (_trRowIsPublicTdCell2 == null)
            {
                _trRowIsPublicTdCell2 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "trRowIsPublic_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trRowIsPublic
                };
                // The collection is created first so the radio group can be added after its
                // initializer runs.
                _trRowIsPublicTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIsPublicGenElement();
                // Adds whatever the call on the previous line left in _rdbgIsPublicGen.
                _trRowIsPublicTdCell2.ChildElements.Add(_rdbgIsPublicGen);
                AddViewElementInstance("RowIsPublicCell2", _trRowIsPublicTdCell2);
            }
        }
        #region RadioButtonGroup

        /// <summary>
        /// The radio button group for the is-public choice, added as the only child of the field
        /// cell.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgIsPublicGen;
        #endregion RadioButtonGroup
        #endregion Cell2
        #endregion RowIsPublic
    }
}
