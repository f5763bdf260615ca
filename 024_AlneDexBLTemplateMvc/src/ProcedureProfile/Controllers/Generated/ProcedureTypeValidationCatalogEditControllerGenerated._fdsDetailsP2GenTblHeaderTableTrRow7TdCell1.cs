/*
 * Lazily builds the view elements for rows 7 and 8 of a header table. Row 7 pairs the label
 * "Current Revision Date and Time" with a span bound to the model's CurrentRevisionDateTime node.
 * Row 8 pairs the label "Current Revision Author" with a user identification content zone. Each
 * row method creates its row, then calls one initializer per cell and adds that cell, and each
 * cell initializer builds its own child label, span or zone. Every initializer here returns at
 * once when its field is already set, so repeated calls reuse the one element tree held in the
 * shared fields.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated
    {
        /// <summary>
        /// Each element field stays null until its initializer runs and is then kept for the
        /// controller's life, because every initializer tests its own field for null before
        /// building anything.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCurrentRevisionDateAndTimeGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2;
        /// <summary>
        /// Holds the span for the revision date and time; its Text is captured from the model once,
        /// when the span is first built.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow7TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCurrentRevisionAuthorGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2;
        /// <summary>
        /// Filled by InitializeDetailsP2GenHeaderTableRow8Cell2UserIdentificationElement and added
        /// as the only child of row 8, cell 2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell3;

        /// <summary>
        /// Builds row 7 under the header table and fills it with three cells in order. When the row
        /// already exists, nothing runs, so cells are never added twice.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow7 == null)
            {
                // The row field is assigned before any cell initializer runs, because each cell
                // copies this field into its ParentElement; building cells first would leave them
                // with a null parent.
                _fdsDetailsP2GenTblHeaderTableTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7", ParentElement = _fdsDetailsP2GenTblHeaderTable };
                _fdsDetailsP2GenTblHeaderTableTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the field passed to Add is already
                // set. The order of the three pairs fixes the columns as Label, Field and
                // Validation.
                InitializeDetailsP2GenHeaderTableRow7Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1);
                InitializeDetailsP2GenHeaderTableRow7Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2);
                InitializeDetailsP2GenHeaderTableRow7Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow7.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell3);
            }
        }

        /// <summary>
        /// Builds the label column of row 7 and gives it one child, the label element.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Cell1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell1", CssClass = "Label", ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7 };
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built after the cell exists, since the label's ParentElement is
                // read from this cell's field.
                InitializeCurrentRevisionDateAndTimeGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1.ChildElements.Add(_lblCurrentRevisionDateAndTimeGen);
            }
        }

        /// <summary>
        /// Creates the row 7 label. Its constructor takes a dotted key string, and a fixed English
        /// string supplies its display text.
        /// </summary>
        public virtual void InitializeCurrentRevisionDateAndTimeGenElement()
        {
            if (_lblCurrentRevisionDateAndTimeGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblCurrentRevisionDateAndTimeGenCurrentRevisionDateAndTimeWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Current Revision Date and Time");

                _lblCurrentRevisionDateAndTimeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblCurrentRevisionDateAndTimeGen"){ Controller = this, Id = "lblCurrentRevisionDateAndTimeGen", ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell1, HelpText = lblCurrentRevisionDateAndTimeGenCurrentRevisionDateAndTimeWrapper, Title = lblCurrentRevisionDateAndTimeGenCurrentRevisionDateAndTimeWrapper, Text = lblCurrentRevisionDateAndTimeGenCurrentRevisionDateAndTimeWrapper};
            
                

                // Only a StringFormatValueWrapper carries placeholder values. For such a wrapper,
                // each value becomes a {Name, Value} pair, and the list is serialized into the
                // data-sentencevalues HTML attribute. For example, values (x, missing) produce
                // [{Name:"", Value:x}, {Name:"", Value:""}].
                if (_lblCurrentRevisionDateAndTimeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValueWrapper = _lblCurrentRevisionDateAndTimeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var item in sentenceValueWrapper.Values)
                    {
                        // A value without HasValue becomes an empty string rather than null, so
                        // the serialized list keeps one entry per placeholder.
                        sentenceValues.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lblCurrentRevisionDateAndTimeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
            }
        }


        /// <summary>
        /// Builds the field column of row 7, which holds the date and time span as its only child.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Cell2Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2", CssClass = "Field", ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7 };
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDetailsP2GenHeaderTableRow7Cell2CurrentRevisionDateTimeElement();
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime);
            }
        }
        /// <summary>
        /// Creates the span that shows the catalog's current revision date and time. It also tags
        /// the model node with the span's id.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Cell2CurrentRevisionDateTimeElement()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime == null)
            {
                // ValueNode is a lambda, so the model is read each time it is invoked rather than
                // now. This differs from Text, which is set once on the next line.
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2_spnCurrentRevisionDateTime", ValueNode = () => { return Model.CurrentCatalog.Value.CurrentRevisionDateTime; }, ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2};
            
                

                // The && short-circuits, so the date node is only touched when CurrentCatalog has
                // a value. For example, no catalog gives null, a catalog whose date lacks a value
                // gives null, and otherwise Text is the node itself.
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Text = (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CurrentRevisionDateTime.HasValue ? Model.CurrentCatalog.Value.CurrentRevisionDateTime : null);

                // Same placeholder serialization as for the labels, applied to whatever Text now
                // holds; a null Text fails the type test and is skipped.
                if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValueWrapper = _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var item in sentenceValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _fdsDetailsP2GenTblHeaderTableTrRow7TdCell2SpnCurrentRevisionDateTime.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            

                // This test differs from the Text condition: it needs the node non-null and
                // IsEnabled, not HasValue. So an enabled node with an empty value is still tagged.
                if(Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CurrentRevisionDateTime != null && Model.CurrentCatalog.Value.CurrentRevisionDateTime.IsEnabled)
                {
                    // The identifier is built from the model node, and then its Name is set to the
                    // span's Id string, so the model node and the span share the same identifier
                    // name.
                    var currentRevisionDateTimeCustomId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.CurrentRevisionDateTime);
                    currentRevisionDateTimeCustomId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell2_spnCurrentRevisionDateTime";
                    // Assigning NodeId replaces any identifier the node already had. This happens
                    // once per controller, on the span's first build.
                    Model.CurrentCatalog.Value.CurrentRevisionDateTime.NodeId = currentRevisionDateTimeCustomId;
                }
            }
        }
        /// <summary>
        /// Builds the empty Validation column of row 7. It gets no ChildElements collection, unlike
        /// the other two cells.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Cell3Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell3", CssClass = "Validation", ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow7 };
            }
        }

        /// <summary>
        /// Builds row 8 the same way as row 7: the row is assigned first, then three cells are
        /// initialized and added in Label, Field, Validation order.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow8 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8", ParentElement = _fdsDetailsP2GenTblHeaderTable };
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeDetailsP2GenHeaderTableRow8Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell1);
                InitializeDetailsP2GenHeaderTableRow8Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2);
                InitializeDetailsP2GenHeaderTableRow8Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell3);
            }
        }

        /// <summary>
        /// Builds the label column of row 8 around the author label.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Cell1Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell1", CssClass = "Label", ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8 };
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCurrentRevisionAuthorGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1.ChildElements.Add(_lblCurrentRevisionAuthorGen);
            }
        }

        /// <summary>
        /// Creates the row 8 label with the same pattern as the row 7 label. One wrapper supplies
        /// HelpText, Title and Text, and placeholder values are serialized only for a
        /// StringFormatValueWrapper.
        /// </summary>
        public virtual void InitializeCurrentRevisionAuthorGenElement()
        {
            if (_lblCurrentRevisionAuthorGen == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblCurrentRevisionAuthorGenCurrentRevisionAuthorWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Current Revision Author");

                _lblCurrentRevisionAuthorGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblCurrentRevisionAuthorGen"){ Controller = this, Id = "lblCurrentRevisionAuthorGen", ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1, HelpText = lblCurrentRevisionAuthorGenCurrentRevisionAuthorWrapper, Title = lblCurrentRevisionAuthorGenCurrentRevisionAuthorWrapper, Text = lblCurrentRevisionAuthorGenCurrentRevisionAuthorWrapper};
            
                

                if (_lblCurrentRevisionAuthorGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var sentenceValueWrapper = _lblCurrentRevisionAuthorGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var item in sentenceValueWrapper.Values)
                    {
                        // Missing values again become empty strings, so the entry count matches
                        // the wrapper's Values.
                        sentenceValues.Add(new { Name = String.Empty, Value = item.HasValue ? item.Value : String.Empty });
                    }
                    _lblCurrentRevisionAuthorGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            
            }
        }


        /// <summary>
        /// Builds the field column of row 8. Its only child is the user identification content
        /// zone, which is initialized just before it is added.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Cell2Element()
        {
            if (_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 == null)
            {
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null){ Controller = this, Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell2", CssClass = "Field", ParentElement = _fdsDetailsP2GenTblHeaderTableTrRow8 };
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDetailsP2GenHeaderTableRow8Cell2UserIdentificationElement();
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2.ChildElements.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2CtzUserIdentification);
            }
        }
    }
}
