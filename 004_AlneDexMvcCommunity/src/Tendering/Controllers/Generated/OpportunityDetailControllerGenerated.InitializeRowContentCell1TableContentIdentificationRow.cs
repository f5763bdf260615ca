/*
 * Builds, on first use, the part of the opportunity detail view tree that shows an Identification
 * fieldset with an "Is Public" row. It also starts the row for the notice's documents type class.
 * Each Initialize method creates its element once, links it to its parent through ParentElement
 * and calls the Initialize methods of its children before adding their fields to its own
 * collection. The chain runs from the outer content row through a cell, the fieldset and its
 * "Form" table down to a label cell, a Yes/No field cell and a validation cell. Visibility is held
 * as delegates over Model.CurrentNotice, so it follows whatever model is current when the view
 * reads it, not the model at build time.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;


    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Metamodel;
    using Fenlalio.CommonLibrary.Mapping;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Filtering;

    using AlneDex.Mvc.Community.Tendering.Filters;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Tendering.ViewElements;
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {

        /// <summary>
        /// Initializes ContainerRowContentCell1TableContentIdentificationRowElement.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentIdentificationRowElement()
        {
            // The null check makes the method idempotent: later calls keep the existing row and
            // its children instead of building a second subtree. ParentElement takes the value
            // _tblContainerTrRowContentTdCell1TblTableContent has at this moment, so that table
            // should already be assigned or the row is left with a null parent.
            if (_tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRow == null)
            {
                // The row's visibility depends only on IsPublic.HasValue. The Yes/No spans inside
                // it check the inner nullable as well, so whether either span shows is decided
                // separately from whether the row shows.
                _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trIdentificationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        Model.CurrentNotice.Value.IsPublic.HasValue),

                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContent,
                };
                // The cell collection is created before the child Initialize call, because the
                // child's field is added to it straight afterwards.
                _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRow.Cells = new MVCViewTableCellCollection();
                // The child reads this row's field as its ParentElement, so the row must be
                // assigned above before this call. An override of the child method must still
                // assign its field, because the next line adds that field whether or not it is
                // null.
                InitializeContainerRowContentCell1TableContentIdentificationRowCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRow.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes ContainerRowContentCell1TableContentIdentificationRowCell1Element.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentIdentificationRowCell1Element()
        {
            // Same create-once pattern as the row, with the Id extended by "_tdCell1" so the
            // element Ids follow the nesting path.
            if (_tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRowTdCell1 == null)
            {
                _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trIdentificationRow_tdCell1",
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRow,
                };
                _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Building the fieldset here means its ParentElement picks up this cell, which is
                // already assigned above.
                InitializeIdentificationElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRowTdCell1.ChildElements.Add(_fdsIdentification);
            }
        }

        /// <summary>
        /// Initializes IdentificationElement.
        /// </summary>
        public virtual void InitializeIdentificationElement()
        {
            if (_fdsIdentification == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Identification" text.
                StringValueWrapper _fdsIdentification_Text = new StringValueWrapper("Identification");
                // Only the fieldset sets a SentenceCode, built from the same key passed to the
                // constructor plus ".ScreenElementHelpText". The label and spans below pass a key
                // to their constructors but set no SentenceCode.
                _fdsIdentification = new MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsIdentification")
                {
                    Controller = this,
                    Id = "fdsIdentification",
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrIdentificationRowTdCell1,
                    HelpText = _fdsIdentification_Text,
                    Title = _fdsIdentification_Text,
                    Legend = _fdsIdentification_Text,
                    SentenceCode = "Community.Tendering.OpportunityDetail.fdsIdentification.ScreenElementHelpText",
                };
                _fdsIdentification.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIdentificationDetailElement();
                _fdsIdentification.ChildElements.Add(_fdsIdentificationTblDetail);
            }
        }

        /// <summary>
        /// Initializes IdentificationDetailElement.
        /// </summary>
        public virtual void InitializeIdentificationDetailElement()
        {
            if (_fdsIdentificationTblDetail == null)
            {
                // The "Form" CSS class is the only styling this table gets here. The cells below
                // add "Label", "Field" and "Validation" classes for their columns.
                _fdsIdentificationTblDetail = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsIdentification_tblDetail",
                    CssClass = "Form",
                    ParentElement = _fdsIdentification,
                };
                _fdsIdentificationTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The table holds one child, the "Is Public" row. Any further detail rows would be
                // added to ChildElements after this one.
                InitializeIsPublicRequestRowElement();
                _fdsIdentificationTblDetail.ChildElements.Add(_trIsPublicRequestRow);
            }
        }

        /// <summary>
        /// Initializes IsPublicRequestRowElement.
        /// </summary>
        public virtual void InitializeIsPublicRequestRowElement()
        {
            if (_trIsPublicRequestRow == null)
            {
                _trIsPublicRequestRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trIsPublicRequestRow",
                    ParentElement = _fdsIdentificationTblDetail,
                };
                // Cells are added in call order: label cell, then field cell, then validation
                // cell. That order is the order the collection holds them in.
                _trIsPublicRequestRow.Cells = new MVCViewTableCellCollection();
                InitializeIsPublicRequestRowCell1Element();
                _trIsPublicRequestRow.Cells.Add(_trIsPublicRequestRowTdCell1);
                // The field cell and both of its spans set their ParentElement to
                // _trIsPublicRequestRow or the field cell. Both are assigned before this call,
                // because each parent is created before its own children.
                InitializeIsPublicRequestFieldCellElement();
                _trIsPublicRequestRow.Cells.Add(_tdIsPublicRequestFieldCell);
                InitializeIsPublicRequestRowCell3Element();
                _trIsPublicRequestRow.Cells.Add(_trIsPublicRequestRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes IsPublicRequestRowCell1Element.
        /// </summary>
        public virtual void InitializeIsPublicRequestRowCell1Element()
        {
            if (_trIsPublicRequestRowTdCell1 == null)
            {
                _trIsPublicRequestRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trIsPublicRequestRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trIsPublicRequestRow,
                };
                _trIsPublicRequestRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeIsPublicRequestLabelElement();
                _trIsPublicRequestRowTdCell1.ChildElements.Add(_lblIsPublicRequestLabel);
            }
        }

        /// <summary>
        /// Initializes IsPublicRequestLabelElement.
        /// </summary>
        public virtual void InitializeIsPublicRequestLabelElement()
        {
            if (_lblIsPublicRequestLabel == null)
            {
                // As with the fieldset, one wrapper serves as HelpText, Title and Text of the
                // label.
                StringValueWrapper _lblIsPublicRequestLabel_Text = new StringValueWrapper("Is Public");
                _lblIsPublicRequestLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblIsPublicRequestLabel")
                {
                    Controller = this,
                    Id = "lblIsPublicRequestLabel",
                    ParentElement = _trIsPublicRequestRowTdCell1,
                    HelpText = _lblIsPublicRequestLabel_Text,
                    Title = _lblIsPublicRequestLabel_Text,
                    Text = _lblIsPublicRequestLabel_Text,
                };
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper. In that case each formatted value becomes an entry
                // with an empty Name, and a value with no HasValue is written as an empty string.
                // For example, values "A" and an unset one give two entries with Values "A" and
                // "".
                if (_lblIsPublicRequestLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper worker = _lblIsPublicRequestLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in worker.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under "data-sentencevalues" on the label's Attributes.
                    _lblIsPublicRequestLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes IsPublicRequestFieldCellElement.
        /// </summary>
        public virtual void InitializeIsPublicRequestFieldCellElement()
        {
            if (_tdIsPublicRequestFieldCell == null)
            {
                _tdIsPublicRequestFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdIsPublicRequestFieldCell",
                    CssClass = "Field",
                    ParentElement = _trIsPublicRequestRow,
                };
                _tdIsPublicRequestFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Both spans are always added to the field cell. Which one shows is decided at
                // render time by their IsVisible delegates, not by adding only one of them.
                InitializeIsPublicRequestFieldTrueElement();
                _tdIsPublicRequestFieldCell.ChildElements.Add(_spnIsPublicRequestFieldTrue);
                InitializeIsPublicRequestFieldFalseElement();
                _tdIsPublicRequestFieldCell.ChildElements.Add(_spnIsPublicRequestFieldFalse);
            }
        }

        /// <summary>
        /// Initializes IsPublicRequestFieldTrueElement.
        /// </summary>
        public virtual void InitializeIsPublicRequestFieldTrueElement()
        {
            if (_spnIsPublicRequestFieldTrue == null)
            {
                StringValueWrapper _spnIsPublicRequestFieldTrue_Text = new StringValueWrapper("Yes");
                // The "Yes" span is visible only when IsPublic is non-null, its Value has a value,
                // and that value is true. Inner true shows "Yes". Inner false hides it. A null
                // IsPublic or a null inner value yields false, so the span is hidden.
                _spnIsPublicRequestFieldTrue = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnIsPublicRequestFieldTrue")
                {
                    Controller = this,
                    Id = "spnIsPublicRequestFieldTrue",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        Model.CurrentNotice.Value.IsPublic != null && Model.CurrentNotice.Value.IsPublic.Value.HasValue ? Model.CurrentNotice.Value.IsPublic.Value.Value : false),

                    ParentElement = _tdIsPublicRequestFieldCell,
                    HelpText = _spnIsPublicRequestFieldTrue_Text,
                    Title = _spnIsPublicRequestFieldTrue_Text,
                    Text = _spnIsPublicRequestFieldTrue_Text,
                };
                // Same sentence-values handling as the label, applied to the "Yes" span's Text.
                if (_spnIsPublicRequestFieldTrue.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper worker = _spnIsPublicRequestFieldTrue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in worker.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnIsPublicRequestFieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes IsPublicRequestFieldFalseElement.
        /// </summary>
        public virtual void InitializeIsPublicRequestFieldFalseElement()
        {
            if (_spnIsPublicRequestFieldFalse == null)
            {
                StringValueWrapper _spnIsPublicRequestFieldFalse_Text = new StringValueWrapper("No");
                // The "No" span mirrors the "Yes" span with the inner value negated. Inner false
                // shows "No", inner true hides it, and a null IsPublic or null inner value hides
                // both spans, leaving the field cell with nothing visible.
                _spnIsPublicRequestFieldFalse = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnIsPublicRequestFieldFalse")
                {
                    Controller = this,
                    Id = "spnIsPublicRequestFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        Model.CurrentNotice.Value.IsPublic != null && Model.CurrentNotice.Value.IsPublic.Value.HasValue ? !Model.CurrentNotice.Value.IsPublic.Value.Value : false),

                    ParentElement = _tdIsPublicRequestFieldCell,
                    HelpText = _spnIsPublicRequestFieldFalse_Text,
                    Title = _spnIsPublicRequestFieldFalse_Text,
                    Text = _spnIsPublicRequestFieldFalse_Text,
                };
                // Same sentence-values handling as the label, applied to the "No" span's Text.
                if (_spnIsPublicRequestFieldFalse.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    StringFormatValueWrapper worker = _spnIsPublicRequestFieldFalse.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in worker.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _spnIsPublicRequestFieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes IsPublicRequestRowCell3Element.
        /// </summary>
        public virtual void InitializeIsPublicRequestRowCell3Element()
        {
            if (_trIsPublicRequestRowTdCell3 == null)
            {
                // The validation cell gets only its Id, "Validation" class and parent. No
                // ChildElements collection is assigned here, unlike the other cells.
                _trIsPublicRequestRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trIsPublicRequestRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trIsPublicRequestRow,
                };
            }
        }
        /// <summary>
        /// Initializes ContainerRowContentCell1TableContentRowDocumentsTypeClassElement.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowDocumentsTypeClassElement()
        {
            // Same create-once pattern for a second row under the same content table. The order in
            // which this row and the identification row are added to the table is set by whichever
            // caller adds them.
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClass == null)
            {
                // The row is shown when the notice's HasDocumentsTypeClass has a value. The value
                // itself is not checked here.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClass = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowDocumentsTypeClass",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue),

                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContent,
                };
                // As with the identification row, the single cell is initialized and added after
                // the collection exists.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClass.Cells = new MVCViewTableCellCollection();
                InitializeContainerRowContentCell1TableContentRowDocumentsTypeClassCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClass.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClassTdCell1);
            }
        }

        /// <summary>
        /// Initializes ContainerRowContentCell1TableContentRowDocumentsTypeClassCell1Element.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowDocumentsTypeClassCell1Element()
        {
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClassTdCell1 == null)
            {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClassTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowDocumentsTypeClass_tdCell1",
                    ParentElement = _tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClass,
                };
                _tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClassTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // _fdsDocumentsTypeClass is filled by InitializeDocumentsTypeClassElement, and the
                // next line adds it whatever that call leaves in the field.
                InitializeDocumentsTypeClassElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowDocumentsTypeClassTdCell1.ChildElements.Add(_fdsDocumentsTypeClass);
            }
        }
    }
}
