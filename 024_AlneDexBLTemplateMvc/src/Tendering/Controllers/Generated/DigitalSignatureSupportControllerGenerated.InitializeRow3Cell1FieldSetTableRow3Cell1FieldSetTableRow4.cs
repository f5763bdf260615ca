/*
 * Builds, on demand, rows 4 and 5 of a nested field-set table on a digital signature screen as a
 * tree of MVC view elements held in the controller's fields. Each Initialize method creates its
 * element only while its field is null, gives it an Id, this controller and a parent reference,
 * then runs its children's initializers and adds their fields to its Cells or ChildElements
 * collection. Calling a row initializer therefore builds its whole subtree once, and later calls
 * change nothing. Row 4 pairs a bold label span with a span bound to
 * Model.SignatureInformationValIdation. Row 5 holds one two-column cell wrapping a "Signature
 * Detail" field set whose inner table is built by another initializer.
 */
#pragma warning disable  CS1591
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Interfaces;

using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.EntityFramework;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Data;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Security.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using System.Web.Mvc.Html;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region DigitalSignatureSupportControllerGenerated
    public abstract partial class DigitalSignatureSupportControllerGenerated : BusinessLineSupportControllerBase<ReceiptDisplayModel>
    {
        /// <summary>
        /// Builds row 4 under the field-set table. The table field is read at construction, so it
        /// should already be assigned or the row's ParentElement stays null.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Element()
        {
            // The null guard makes repeat calls no-ops, so an existing row keeps its old cells
            // even if a cell field was cleared afterward.
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 == null)
            {_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 = new MVCViewTableRow(null) { Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable };
            // The order of the Add calls below fixes the column order: the label cell first, then
            // the value cell.
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Cells = new MVCViewTableCellCollection();
            // Each child initializer must run before its Add, because it is what assigns the field
            // being added. If that cell already exists, the initializer returns at once and the
            // existing cell is added.
            InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell1Element();
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Cells.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1);
            InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2Element();
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4.Cells.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2);
            }
        }
        /// <summary>
        /// Builds the label cell of row 4. It can parent itself to the row because the row field is
        /// assigned before this is called.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell1Element()
        {
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1 == null)
            {_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell1", CssClass = "InfoLabel Bold", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 };
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This fills _spnSignatureValIdationGen, and the next line attaches it as the cell's
            // only child.
            InitializeSignatureValIdationGenElement();
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1.ChildElements.Add(_spnSignatureValIdationGen);
            }
        }
        /// <summary>
        /// Creates the label span. One StringValueWrapper instance is shared by HelpText, Title and
        /// Text, so all three show the same string.
        /// </summary>
        public virtual void InitializeSignatureValIdationGenElement()
        {
            if (_spnSignatureValIdationGen == null)
            {var strongVariable = new StringValueWrapper("Signature ValIdation:");
            _spnSignatureValIdationGen = new MVCViewSpan("BusinessLine.Tendering.DigitalSignature.spnSignatureValIdationGen") { Controller = this, Id = "spnSignatureValIdationGen", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1, HelpText = strongVariable, Title = strongVariable, Text = strongVariable };
            // This runs only when Text holds a StringFormatValueWrapper. In that case the format's
            // values are copied into the client-side data-sentencevalues attribute.
            if(_spnSignatureValIdationGen.Text is StringFormatValueWrapper)
            {
                // Each entry becomes an object with an empty value and a text. For example,
                // wrappers holding "A" and nothing give [{value:"",text:"A"},{value:"",text:""}]
                // before HTML-attribute serialization.
                var sentenceValues = new List<object>();
                var lSchedulingStartTimeDefault = (_spnSignatureValIdationGen.Text as StringFormatValueWrapper);
                foreach (var defaultValue in lSchedulingStartTimeDefault.Values)
                    sentenceValues.Add( new { value = string.Empty, text = (defaultValue as IValueWrapper).HasValue ? defaultValue.Value : string.Empty});
                ((MVCViewElement)_spnSignatureValIdationGen).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
}
        }
        /// <summary>
        /// Builds the value cell of row 4 with the InfoField style. It is added after the label
        /// cell in the row's Cells.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2Element()
        {
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 == null)
            {_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 = new MVCViewTableCell(null) { Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2", CssClass = "InfoField", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4 };
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Creates the data-bound span, which the next line adds as the cell's only child.
            InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2SignatureInformationValIdationValueElement();
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2.ChildElements.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue);
            }
        }
        /// <summary>
        /// Creates the span that shows the signature validation value. ValueNode is a lambda, so it
        /// reads the model property each time it is evaluated, whereas Text is fixed here from the
        /// model as it is now.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow4Row3Cell1FieldSetTableRow4Cell2SignatureInformationValIdationValueElement()
        {
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue == null)
            {_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue = new MVCViewSpan(null) { Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2_spnSignatureInformationValIdationValue", ValueNode = () => Model.SignatureInformationValIdation, ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2 };
            // Text becomes the model node itself when it has a value, otherwise null. HasValue is
            // read directly, so Model and this property must be non-null when the method runs; the
            // null check further down does not cover this line.
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Text = Model.SignatureInformationValIdation.HasValue ? Model.SignatureInformationValIdation : null;
            // This is the same sentence-values serialization as for the label span, applied to
            // whatever Text now holds.
            if(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var lSchedulingStartTimeDefault = (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue.Text as StringFormatValueWrapper);
                foreach (var defaultValue in lSchedulingStartTimeDefault.Values)
                    sentenceValues.Add( new { value = string.Empty, text = (defaultValue as IValueWrapper).HasValue ? defaultValue.Value : string.Empty});
                ((MVCViewElement)_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
              // Only a non-null, enabled model node is tagged. Disabled or missing nodes keep
              // whatever NodeId they had.
              if (!ReferenceEquals(Model.SignatureInformationValIdation, null) && Model.SignatureInformationValIdation.IsEnabled)
               {
                var nodeId = new MVCViewElementNodeIdentifier(Model.SignatureInformationValIdation);
                  // The identifier's Name repeats the span's Id exactly, which ties the model node
                  // back to this element.
                  nodeId.Name = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow4_tdRow3Cell1FieldSetTableRow4Cell2_spnSignatureInformationValIdationValue";
                Model.SignatureInformationValIdation.NodeId = nodeId;
                }
}
        }
        /// <summary>
        /// Builds row 5. Unlike row 4, it has a single cell, which spans both columns.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Element()
        {
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5 == null)
            {_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5 = new MVCViewTableRow(null) { Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTable };
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5.Cells = new MVCViewTableCellCollection();
            InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Element();
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5.Cells.Add(_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1);
            }
        }
        /// <summary>
        /// Builds the full-width cell with the InfoTextArea style and a ColumnSpan of 2, matching
        /// the two cells of row 4.
        /// </summary>
        public virtual void InitializeRowCellFieldSet1P2GenRow3Cell1FieldSetTableRow3Cell1FieldSetTableRow5Row3Cell1FieldSetTableRow5Cell1Element()
        {
            if (_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1 == null)
            {_fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsRowCellFieldSet1P2Gen_tblRow3Cell1FieldSetTable_trRow3Cell1FieldSetTableRow5_tdRow3Cell1FieldSetTableRow5Cell1", CssClass = "InfoTextArea", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5, ColumnSpan = new IntValueWrapper(2) };
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Creates the nested "Signature Detail" field set, which the next line adds as this
            // cell's child.
            InitializeRowCellFieldSetTableRowCellFieP2GenElement();
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ChildElements.Add(_fdsRowCellFieldSetTableRowCellFieP2Gen);
            // This sets ColumnSpan to 2 again with a fresh wrapper after the children are
            // attached. The value is the same as in the initializer, so the rendered span is still
            // 2.
            _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1.ColumnSpan = new IntValueWrapper(2);
            }
        }
        /// <summary>
        /// Creates the nested field set. Its HelpText, Title and Legend all share one wrapper, and
        /// SentenceCode gives the help-text sentence key.
        /// </summary>
        public virtual void InitializeRowCellFieldSetTableRowCellFieP2GenElement()
        {
            if (_fdsRowCellFieldSetTableRowCellFieP2Gen == null)
            {var strongVariable = new StringValueWrapper("Signature Detail");
            _fdsRowCellFieldSetTableRowCellFieP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.DigitalSignature.fdsRowCellFieldSetTableRowCellFieP2Gen") { Controller = this, Id = "fdsRowCellFieldSetTableRowCellFieP2Gen", ParentElement = _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1, HelpText = strongVariable, Title = strongVariable, Legend = strongVariable, SentenceCode = "BusinessLine.Tendering.DigitalSignature.fdsRowCellFieldSetTableRowCellFieP2Gen.ScreenElementHelpText" };
            _fdsRowCellFieldSetTableRowCellFieP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Builds the field set's inner table, which is assigned to the field that the next
            // line adds. The cell above must already exist so that the table's chain of parents is
            // complete.
            InitializeRowCellFieldSetTableRowCellFieP2GenRow3Cell1FieldSetTableRow5Cell1FieldSetTableElement();
            _fdsRowCellFieldSetTableRowCellFieP2Gen.ChildElements.Add(_fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable);
            }
        }
    }
    #endregion /* DigitalSignatureSupportControllerGenerated */
}
#pragma warning restore  CS1591
