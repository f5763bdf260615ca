/*
 * Builds, on demand, part of the view-element tree for the ReceiptDisplay screen: rows 3 and 4 of
 * a two-column information table, and row 3 of an attachments form's main table. In the
 * information table, the row 3 value cell holds a text box bound to Model.DocumentIssuer, and row
 * 4 pairs a "Valid until :" label with a date-time box bound to Model.DocumentValidUntil. Each
 * method builds its element only while its backing field is still null, so later calls change
 * nothing. Container methods assign their own field first, then call each child's initializer and
 * add the child's field, so a child reads an already-set parent when it fills ParentElement. Input
 * elements also store an identifier on their model node when that node is present and enabled.
 */
#region generated
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ReferenceData.Mvc.Client.Common;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Providers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Common;
using Fenlalio.Translator.Services.Contracts.Translator;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ReceiptDisplayControllerGenerated class.
    /// Base class for Business Line controller ReceiptDisplay
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
        #region Methods

        /// <summary>
        /// InitializeIssuerGenElement method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeIssuerGenElement()
        {
            // The null check makes this method idempotent, so a second call keeps the existing
            // label, its attributes and its parent. ParentElement is read from the row 3 cell 1
            // field at this moment, so if this runs before that cell exists, the label keeps a
            // null parent, and the null check stops any later call from setting it.
            if (_lblIssuerGen == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // carry the same "Issuer :" string.
                StringValueWrapper labelText = new StringValueWrapper(@"Issuer :");
                _lblIssuerGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblIssuerGen")
                {
                    Controller = this,
                    Id = "lblIssuerGen",
                    ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };

                // The data-sentencevalues attribute is written only when the label text is a
                // format-style wrapper; for any other wrapper type the label gets no such
                // attribute.
                if (_lblIssuerGen.Text is StringFormatValueWrapper)
                {
                    var collection = new List<Object>();

                    var filteredWraper = _lblIssuerGen.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry, in the same order. A value without
                    // content gives an empty SentenceValue instead of being skipped, so the entry
                    // count equals the value count. For example, values "A" and an empty one yield
                    // two entries, with SentenceValue "A" and SentenceValue "", both with an empty
                    // ChildName.
                    foreach (var item in filteredWraper.Values)
                    {
                        collection.Add(new
                        {
                            ChildName = string.Empty,
                            SentenceValue = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // The entry list is serialized with the library's HTML-attribute helper and
                    // stored in the label's Attributes under the key data-sentencevalues.
                    _lblIssuerGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(collection);
                }
            }
        }
        /// <summary>
        /// InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow3TableLitDSInformationRow3Cell2Element method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow3TableLitDSInformationRow3Cell2Element()
        {
            // This cell holds the issuer value. It uses CssClass "Field", while the caption cells
            // in this table use "Label".
            if (_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2 == null)
            {
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow3_tdTableLitDSInformationRow3Cell2",
                        CssClass = @"Field",
                        ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3
                    };

                // The child collection must exist before the Add below. It is created only here,
                // when the cell itself is new.
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box must be built before the next line adds it, or a null field would
                // be added. Because the cell field is already assigned, the text box takes this
                // cell as its ParentElement.
                InitializeDSITBGenElement();
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2.ChildElements.Add(_txtDSITBGen);
            }
        }
        /// <summary>
        /// InitializeDSITBGenElement method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeDSITBGenElement()
        {
            if (_txtDSITBGen == null)
            {
                // The input's help text and title are an empty string. The visible caption is the
                // separate "Issuer :" label, whose parent is cell 1 of this row.
                StringValueWrapper labelText = new StringValueWrapper(@"");
                // Name "DSI" and Id "txtDSITBGen" are set independently. ValueNode is a lambda
                // that reads Model.DocumentIssuer each time it is evaluated. Value is assigned the
                // node present at construction, so if the model property is later given another
                // node, only ValueNode reflects it.
                _txtDSITBGen = new MVCViewTextBox("BusinessLine.Tendering.ReceiptDisplay.txtDSITBGen")
                {
                    Controller = this,
                    Id = "txtDSITBGen",
                    Name = "DSI",
                    ValueNode = () => Model.DocumentIssuer,
                    CssClass = @"MVCViewTextBox",
                    ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2,
                    HelpText = labelText,
                    Title = labelText,
                    Value = Model.DocumentIssuer
                };

                // A null or disabled issuer node gets no identifier. The text box is still created
                // and added to its cell in either case.
                if (Model.DocumentIssuer != null && Model.DocumentIssuer.IsEnabled)
                {
                    // The identifier is made from the model node and named after the text box's
                    // Id. It is then stored back on the node as NodeId, which ties the model node
                    // to this element.
                    var _identifier_txtDSITBGen = new MVCViewElementNodeIdentifier(Model.DocumentIssuer);
                    _identifier_txtDSITBGen.Name = "txtDSITBGen";
                    Model.DocumentIssuer.NodeId = _identifier_txtDSITBGen;
                }
            }
        }
        /// <summary>
        /// InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4Element method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4Element()
        {
            if (_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4 == null)
            {
                // The Id joins the ancestor Ids with underscores (field set, table, row). The Ids
                // of the cells below extend it with their own suffix.
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4 =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow4",
                        ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation
                    };

                // The cell collection is created before either cell is added, and only while the
                // row itself is new.
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4.Cells = new MVCViewTableCellCollection();
                // Cells are added in the order their initializers run: the label cell first, then
                // the value cell. Each initializer must finish before its Add, or a null cell
                // would be added.
                InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4TableLitDSInformationRow4Cell1Element();
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1);
                InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4TableLitDSInformationRow4Cell2Element();
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4.Cells.Add(_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2);
            }
        }
        /// <summary>
        /// InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4TableLitDSInformationRow4Cell1Element method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4TableLitDSInformationRow4Cell1Element()
        {
            // CssClass "Label" marks this as the caption column of the row, opposite the "Field"
            // class on cell 2.
            if (_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1 == null)
            {
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow4_tdTableLitDSInformationRow4Cell1",
                        CssClass = @"Label",
                        ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4
                    };

                // Cell 1 of row 4 holds only the "Valid until :" label; its value sits in cell 2
                // beside it.
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created here, with this cell already assigned as its parent, before
                // the next line adds it.
                InitializeIssuer1GenElement();
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1.ChildElements.Add(_lblIssuer1Gen);
            }
        }
        /// <summary>
        /// InitializeIssuer1GenElement method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeIssuer1GenElement()
        {
            // Follows the same pattern as the issuer label: one shared wrapper for help text,
            // title and text, and a sentence-values attribute only when the text is a format
            // wrapper.
            if (_lblIssuer1Gen == null)
            {
                StringValueWrapper labelText = new StringValueWrapper(@"Valid until :");
                _lblIssuer1Gen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblIssuer1Gen")
                {
                    Controller = this,
                    Id = "lblIssuer1Gen",
                    ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };

                if (_lblIssuer1Gen.Text is StringFormatValueWrapper)
                {
                    var collection = new List<Object>();

                    var filteredWraper = _lblIssuer1Gen.Text as StringFormatValueWrapper;
                    // As with the issuer label, values without content become empty strings, so
                    // each format value yields exactly one entry, in order.
                    foreach (var item in filteredWraper.Values)
                    {
                        collection.Add(new
                        {
                            ChildName = string.Empty,
                            SentenceValue = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    _lblIssuer1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(collection);
                }
            }
        }
        /// <summary>
        /// InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4TableLitDSInformationRow4Cell2Element method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeFieldSetLitDSInformationP2GenTableLitDSInformationTableLitDSInformationRow4TableLitDSInformationRow4Cell2Element()
        {
            // The value cell for "Valid until :" uses CssClass "Field" and holds only the
            // date-time box.
            if (_fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2 == null)
            {
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "fdsFieldSetLitDSInformationP2Gen_tblTableLitDSInformation_trTableLitDSInformationRow4_tdTableLitDSInformationRow4Cell2",
                        CssClass = @"Field",
                        ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4
                    };

                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date-time box is built while this cell's field is already set, so the box
                // gets this cell as its parent. It becomes the cell's only child.
                InitializeDSVUTBGenElement();
                _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2.ChildElements.Add(_dtmbDSVUTBGen);
            }
        }
        /// <summary>
        /// InitializeDSVUTBGenElement method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeDSVUTBGenElement()
        {
            if (_dtmbDSVUTBGen == null)
            {
                StringValueWrapper labelText = new StringValueWrapper(@"");
                // Here Name and Id are both "dtmbDSVUTBGen". As with the issuer box, ValueNode
                // re-reads Model.DocumentValidUntil on each evaluation, while Value keeps the node
                // present now.
                _dtmbDSVUTBGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ReceiptDisplay.dtmbDSVUTBGen")
                {
                    Controller = this,
                    Id = "dtmbDSVUTBGen",
                    Name = "dtmbDSVUTBGen",
                    ValueNode = () => Model.DocumentValidUntil,
                    ParentElement = _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2,
                    HelpText = labelText,
                    Title = labelText,
                    Value = Model.DocumentValidUntil
                };

                // ValidateWorkingHours receives the finished element and the key
                // "Model_DocumentValidUntil", so it can only run after construction. Its result is
                // taken once here and wrapped in a BooleanValueWrapper.
                _dtmbDSVUTBGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDSVUTBGen, "Model_DocumentValidUntil"));

                // A null or disabled DocumentValidUntil node gets no identifier. The date-time box
                // is still added to its cell.
                if (Model.DocumentValidUntil != null && Model.DocumentValidUntil.IsEnabled)
                {
                    var _identifier_dtmbDSVUTBGen = new MVCViewElementNodeIdentifier(Model.DocumentValidUntil);
                    // Unlike the text box, this identifier is not named after the element's Id
                    // alone. Its name is the Id followed by "_txt".
                    _identifier_dtmbDSVUTBGen.Name = "dtmbDSVUTBGen_txt";
                    Model.DocumentValidUntil.NodeId = _identifier_dtmbDSVUTBGen;
                }
            }
        }
        /// <summary>
        /// Initializes the AttachmentsInformationFormMainTableMainTableRow3 element.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow3Element()
        {
            // This row belongs to a different table from the rows above: the attachments form's
            // main table. It has a single cell.
            if (_frmAttachmentsInformationFormTblMainTableTrMainTableRow3 == null)
            {
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow3 =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow3",
                        ParentElement = _frmAttachmentsInformationFormTblMainTable
                    };

                // The row is assigned before its cell is initialized, so the cell reads this row
                // as its ParentElement.
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow3.Cells = new MVCViewTableCellCollection();
                InitializeAttachmentsInformationFormMainTableMainTableRow3MainTableRow3Cell1Element();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow3.Cells.Add(_frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1);
            }
        }
        /// <summary>
        /// InitializeAttachmentsInformationFormMainTableMainTableRow3MainTableRow3Cell1Element method.
        /// </summary>
        /// <returns>void</returns>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow3MainTableRow3Cell1Element()
        {
            if (_frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 == null)
            {
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1",
                        CssClass = @"Field",
                        ParentElement = _frmAttachmentsInformationFormTblMainTableTrMainTableRow3
                    };

                _frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The time-stamp field set is initialized and then added as the only child of this
                // cell. The initializer must run before the Add, so the field is set by the time
                // it is added.
                InitializeFieldSetTimeStampInformationP2GenElement();
                _frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1.ChildElements.Add(_fdsFieldSetTimeStampInformationP2Gen);
            }
        }

        #endregion Methods
    }
}

#endregion generated
