/*
 * Builds parts of a details header table's view-element tree: rows 2 and 6, the row-6 cells, the
 * validation cell of row 1, a "Name" label, and spans that show the current catalog's UniqueName
 * or Name. Each method checks its backing field for null and does nothing if the element already
 * exists. Otherwise it creates the element with this controller, a fixed Id and a ParentElement
 * taken from the parent's field. Containers then create a child collection, call each child's
 * initializer and add the child's field in order. A span whose model value exists and is enabled
 * also stamps that value with a node identifier named after the span's Id.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class ProcedureTypeValidationCatalogEditControllerGenerated : BusinessLineControllerBase<ProcedureTypeValidationCatalogEditModel>
    {
        /// <summary>
        /// Creates the span in row 1, cell 2, showing the catalog's UniqueName; its ParentElement
        /// is whatever the row-1 cell-2 field holds at this moment.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell2UniqueNameElement()
        {
            // The null guard makes repeated calls no-ops, so Text keeps the value captured on the
            // first call; this method never refreshes it.
            if (this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName == null)
            {
                // ValueNode is a lambda, so UniqueName is read only when the lambda is invoked,
                // unlike Text below, which is read right away.
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName = new MVCViewSpan()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueName"
                    , ValueNode = () => this.Model.CurrentCatalog.Value.UniqueName
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2
                };

                // Text becomes the model's UniqueName wrapper only when a catalog exists and that
                // wrapper HasValue; for example, a catalog whose UniqueName has no value leaves
                // Text null.
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text = 
                    this.Model.CurrentCatalog.HasValue && 
                    this.Model.CurrentCatalog.Value.UniqueName.HasValue 
                        ? this.Model.CurrentCatalog.Value.UniqueName
                        : null;

                // Only a format-style text gets a data-sentencevalues attribute. Each format value
                // becomes an entry with an empty key and its string, or an empty string when it
                // has no value; values "A" and an empty wrapper give two entries, the second with
                // an empty value.
                if (this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text is StringFormatValueWrapper)
                {
                    List<object> lstTextParams = new List<object>();
                    StringFormatValueWrapper text = this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        lstTextParams.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstTextParams);
                }

                // The node identifier is attached only when the catalog exists, UniqueName is
                // non-null and IsEnabled is true; otherwise the model value's NodeId is left
                // untouched.
                if (this.Model.CurrentCatalog.HasValue &&
                    this.Model.CurrentCatalog.Value.UniqueName != null &&
                    this.Model.CurrentCatalog.Value.UniqueName.IsEnabled)
                {
                    // The identifier is built from the model value, then its Name is overwritten
                    // with the same string as the span's Id, and it is stored back on the model
                    // value.
                    MVCViewElementNodeIdentifier valueId = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.UniqueName);

                    valueId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueName";
                    this.Model.CurrentCatalog.Value.UniqueName.NodeId = valueId;
                }
            }
        }

        /// <summary>
        /// Creates row 1's third cell, with the "Validation" CSS class and no child elements.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow1Cell3Element()
        {
            if (this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 == null)
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow1_tdCell3"
                    , CssClass = "Validation"
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow1
                };
            }
        }

        /// <summary>
        /// Builds row 6 with three cells in order: label, field and validation. The row field is
        /// assigned before the cell initializers run, so each newly created cell takes this row as
        /// its ParentElement.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow6Element()
        {
            if (this._fdsDetailsP2GenTblHeaderTableTrRow6 == null)
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow6 = new MVCViewTableRow()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6"
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTable
                };
                // The collection must exist before the Adds below. If a cell was built earlier,
                // its initializer does nothing, and that existing instance is added with whatever
                // ParentElement it got then.
                this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells = new MVCViewTableCellCollection();
                this.InitializeDetailsP2GenHeaderTableRow6Cell1Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1);
                this.InitializeDetailsP2GenHeaderTableRow6Cell2Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2);
                this.InitializeDetailsP2GenHeaderTableRow6Cell3Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// Creates row 6's "Label" cell, whose only child is the Name label.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow6Cell1Element()
        {
            if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 == null)
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = new MVCViewTableCell()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell1"
                    , CssClass = "Label"
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6
                };
                // The cell field is already set, so InitializeNameGenElement reads this cell as
                // the label's ParentElement.
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNameGenElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1.ChildElements.Add(this._lblNameGen);
            }
        }

        /// <summary>
        /// Creates the "Name" label with a resource-style key passed to its constructor. The single
        /// wrapper built from the literal is assigned to HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (this._lblNameGen == null)
            {
                StringValueWrapper ToolTip = new StringValueWrapper("Name");
                this._lblNameGen = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogEdit.lblNameGen")
                {
                      Controller = this
                    , Id = "lblNameGen"
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1
                    , HelpText = ToolTip
                    , Title = ToolTip
                };
                this._lblNameGen.Text = ToolTip;

                // This uses the same data-sentencevalues serialization as the spans, keyed on
                // Text's runtime type.
                if (this._lblNameGen.Text is StringFormatValueWrapper)
                {
                    List<object> lstTextParams = new List<object>();
                    StringFormatValueWrapper text = this._lblNameGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        lstTextParams.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstTextParams);
                }

            }
        }

        /// <summary>
        /// Creates row 6's "Field" cell and fills it with the Name span. The cell field is set
        /// first, so the span's ParentElement points to this cell.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow6Cell2Element()
        {
            if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 == null)
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2 = new MVCViewTableCell()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2"
                    , CssClass = "Field"
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6
                };
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDetailsP2GenHeaderTableRow6Cell2NameElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName);
            }
        }

        /// <summary>
        /// Creates the span showing the catalog's Name. It mirrors the UniqueName span, but reads
        /// Name and uses the row-6, cell-2 Id.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow6Cell2NameElement()
        {
            if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName == null)
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName = new MVCViewSpan()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2_spnName"
                    , ValueNode = () => this.Model.CurrentCatalog.Value.Name
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2
                };

                // When no catalog exists, or Name has no value, Text is null and no
                // sentence-values attribute is added, because null fails the type test below.
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Text = 
                    this.Model.CurrentCatalog.HasValue && 
                    this.Model.CurrentCatalog.Value.Name.HasValue 
                        ? this.Model.CurrentCatalog.Value.Name
                        : null;

                if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Text is StringFormatValueWrapper)
                {
                    List<object> lstTextParams = new List<object>();
                    StringFormatValueWrapper text = this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                    {
                        lstTextParams.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
                    }
                    this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2SpnName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstTextParams);
                }

                // NodeId is set only for a present, non-null, enabled Name. A disabled Name keeps
                // whatever NodeId it already had.
                if (this.Model.CurrentCatalog.HasValue &&
                    this.Model.CurrentCatalog.Value.Name != null &&
                    this.Model.CurrentCatalog.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier valueId = new MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.Name);

                    valueId.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell2_spnName";
                    this.Model.CurrentCatalog.Value.Name.NodeId = valueId;
                }
            }
        }

        /// <summary>
        /// Creates row 6's "Validation" cell, with no child elements.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow6Cell3Element()
        {
            if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 == null)
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3 = new MVCViewTableCell()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell3"
                    , CssClass = "Validation"
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6
                };
            }
        }

        /// <summary>
        /// Builds row 2 the same way as row 6: the field is set first, then cells 1, 2 and 3 are
        /// initialized and added in that order.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Element()
        {
            if (this._fdsDetailsP2GenTblHeaderTableTrRow2 == null)
            {
                this._fdsDetailsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
                {
                      Controller = this
                    , Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2"
                    , ParentElement = this._fdsDetailsP2GenTblHeaderTable
                };
                // The Cells collection is created here, so any cells a caller added before this
                // point do not carry over; cells already built elsewhere are reused through their
                // fields.
                this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeDetailsP2GenHeaderTableRow2Cell1Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1);
                this.InitializeDetailsP2GenHeaderTableRow2Cell2Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2);
                this.InitializeDetailsP2GenHeaderTableRow2Cell3Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3);
            }
        }
    }
}
