/*
 * Builds, on first request, the view-element tree for rows 3 and 4 of the general-information
 * details table and links each element to its parent and to this controller. Each Initialize
 * method creates its element only while its backing field is null, so repeated calls leave the
 * existing element unchanged. A container first stores its new element in its field, then creates
 * its child collection, then calls each child initializer and adds the field that call filled.
 * Label cells hold spans with fixed default text, while the row 3 field cell holds a span bound to
 * the model's CurrentDetails Reference node.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {

        /// <summary>
        /// Creates row 3 with three cells in the order label, field, validation; the order of the
        /// Add calls is the order of the cells in the collection.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow3Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3 == null))
            {
                // The field is assigned before any child initializer runs because each cell
                // initializer reads this field as its ParentElement; reordering would leave the
                // cells with a null parent.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3 = new MVCViewTableRow();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow3";
                // ParentElement takes whatever the table field holds at this moment, so the table
                // element has to be initialized before this row.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetails;
                // The collection must exist before the Add calls below, which would otherwise run
                // against a null Cells.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3.Cells = new MVCViewTableCellCollection();
                // Each initializer is called right before its Add because the Add reads the field
                // that the initializer has just set.
                this.InitializeGeneralInformationGeneralInformationDetailsRow3Cell1Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1);
                this.InitializeGeneralInformationGeneralInformationDetailsRow3Cell2Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2);
                this.InitializeGeneralInformationGeneralInformationDetailsRow3Cell3Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 3 (CssClass "Label"), whose only child is the reference
        /// caption span.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow3Cell1Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1 = new MVCViewTableCell();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow3_tdCell1";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1.CssClass = "Label";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3;
                // ChildElements is created before the span initializer so the Add below has a
                // collection to add to, and the cell field is already set so the span can use it
                // as its parent.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReferenceGenElement();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1.ChildElements.Add(this._spnReferenceGen);
            }
        }
        
        /// <summary>
        /// Creates the caption span for the reference row, passing a dotted key string to the
        /// span's constructor and falling back to the fixed text "Request Reference".
        /// </summary>
        public virtual void InitializeReferenceGenElement()
        {
            if ((this._spnReferenceGen == null))
            {
                // One StringValueWrapper instance is assigned to HelpText, Title and Text alike,
                // so all three hold the same object.
                StringValueWrapper defaultText = new StringValueWrapper("Request Reference");
                this._spnReferenceGen = new MVCViewSpan("BusinessLine.Tendering.WallFlow.spnReferenceGen");
                this._spnReferenceGen.Controller = this;
                this._spnReferenceGen.Id = "spnReferenceGen";
                this._spnReferenceGen.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell1;
                this._spnReferenceGen.HelpText = defaultText;
                this._spnReferenceGen.Title = defaultText;
                this._spnReferenceGen.Text = defaultText;
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is set.
                if ((this._spnReferenceGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceData = new List<object>();
                    StringFormatValueWrapper sentence = (this._spnReferenceGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty name and its string, or an
                    // empty string when HasValue is false; for two values, one holding "A" and one
                    // without a value, the list holds an entry with Value "A" and an entry with an
                    // empty Value.
                    foreach (IValueWrapper<string> reference in sentence.Values)
                    {
                        sentenceData.Add(new
                        {
                            name = string.Empty,
                            Value = (reference.HasValue ? reference.Value : string.Empty)
                        });
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key.
                    this._spnReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceData);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell of row 3 (CssClass "Field"), whose only child is the span showing
        /// the reference value.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow3Cell2Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2 = new MVCViewTableCell();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow3_tdCell2";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2.CssClass = "Field";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called before the Add so the span field is filled and can read this cell field
                // as its parent.
                this.InitializeGeneralInformationGeneralInformationDetailsRow3Cell2RefElement();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef);
            }
        }
        
        /// <summary>
        /// Creates the span that shows CurrentDetails.Value.Reference from the model and registers
        /// that node with the span's Id.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow3Cell2RefElement()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef = new MVCViewSpan();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow3_tdCell2_spnRef";
                // The lambda is stored, not run, so it reads CurrentDetails.Value.Reference each
                // time it is invoked rather than at initialization.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.ValueNode = () => this.Model.CurrentDetails.Value.Reference;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2;
                // Text is the Reference node only when CurrentDetails has a value and
                // Reference.HasValue is true; in every other case Text is null, and the type test
                // below then fails, so no sentence-values attribute is written.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.Text = (this.Model.CurrentDetails.HasValue && this.Model.CurrentDetails.Value.Reference.HasValue ? this.Model.CurrentDetails.Value.Reference : null);
                if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceData = new List<object>();
                    StringFormatValueWrapper sentence = (this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.Text as StringFormatValueWrapper);
                    // Same conversion as in the caption spans: an empty name plus the value's
                    // string, or an empty string when that value has none.
                    foreach (IValueWrapper<string> reference in sentence.Values)
                    {
                        sentenceData.Add(new
                        {
                            name = string.Empty,
                            Value = (reference.HasValue ? reference.Value : string.Empty)
                        });
                    }
                    this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell2SpnRef.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceData);
                }
                // This test checks that Reference is non-null rather than that it HasValue, so an
                // enabled Reference without a value still gets a NodeId here even though Text was
                // left null above.
                if ((this.Model.CurrentDetails.HasValue && (this.Model.CurrentDetails.Value.Reference != null)))
                {
                    if (this.Model.CurrentDetails.Value.Reference.IsEnabled)
                    {
                        // The identifier wraps the Reference node and is named with the same
                        // string as this span's Id, so the node and the rendered element carry
                        // matching names; disabled nodes keep whatever NodeId they already had.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDetails.Value.Reference);
                        nodeIdentifier.Name = "fdsGeneralInformation_tblGeneralInformationDetails_trRow3_tdCell2_spnRef";
                        this.Model.CurrentDetails.Value.Reference.NodeId = nodeIdentifier;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the validation cell of row 3 (CssClass "Validation"); unlike the other two cells
        /// it gets no ChildElements collection and no children here.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow3Cell3Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3 = new MVCViewTableCell();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow3_tdCell3";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3.CssClass = "Validation";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3TdCell3.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow3;
            }
        }
        
        /// <summary>
        /// Creates row 4 in the same way as row 3: the field is set first, then Cells, then the
        /// label, field and validation cells in that order.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow4Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4 = new MVCViewTableRow();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow4";
                // As with row 3, the parent is the table field's value at this moment, so the
                // table has to be initialized first.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetails;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add because the Add reads the field the
                // call has just filled.
                this.InitializeGeneralInformationGeneralInformationDetailsRow4Cell1Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1);
                this.InitializeGeneralInformationGeneralInformationDetailsRow4Cell2Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2);
                this.InitializeGeneralInformationGeneralInformationDetailsRow4Cell3Element();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4.Cells.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label cell of row 4 (CssClass "Label"), whose only child is the title
        /// caption span.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow4Cell1Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1 = new MVCViewTableCell();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow4_tdCell1";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1.CssClass = "Label";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4;
                // The collection is created and the cell field is already set before the span
                // initializer runs, so the span gets a parent and the Add has a collection.
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTitleGenElement();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1.ChildElements.Add(this._spnTitleGen);
            }
        }
        
        /// <summary>
        /// Creates the title caption span with the fixed text "Request Title", using the same steps
        /// as the reference caption span.
        /// </summary>
        public virtual void InitializeTitleGenElement()
        {
            if ((this._spnTitleGen == null))
            {
                // A single wrapper instance is shared by HelpText, Title and Text.
                StringValueWrapper defaultText = new StringValueWrapper("Request Title");
                this._spnTitleGen = new MVCViewSpan("BusinessLine.Tendering.WallFlow.spnTitleGen");
                this._spnTitleGen.Controller = this;
                this._spnTitleGen.Id = "spnTitleGen";
                this._spnTitleGen.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell1;
                this._spnTitleGen.HelpText = defaultText;
                this._spnTitleGen.Title = defaultText;
                this._spnTitleGen.Text = defaultText;
                // Only a StringFormatValueWrapper Text leads to a data-sentencevalues attribute;
                // any other Text type leaves the attribute unset.
                if ((this._spnTitleGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceData = new List<object>();
                    StringFormatValueWrapper sentence = (this._spnTitleGen.Text as StringFormatValueWrapper);
                    // Each value maps to an entry with an empty name and its string, or an empty
                    // string when HasValue is false.
                    foreach (IValueWrapper<string> reference in sentence.Values)
                    {
                        sentenceData.Add(new
                        {
                            name = string.Empty,
                            Value = (reference.HasValue ? reference.Value : string.Empty)
                        });
                    }
                    this._spnTitleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceData);
                }
            }
        }
        
        /// <summary>
        /// Creates the field cell of row 4 (CssClass "Field") and adds the title value span as its
        /// only child.
        /// </summary>
        public virtual void InitializeGeneralInformationGeneralInformationDetailsRow4Cell2Element()
        {
            if ((this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2 == null))
            {
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2 = new MVCViewTableCell();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2.Controller = this;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2.Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow4_tdCell2";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2.CssClass = "Field";
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2.ParentElement = this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4;
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The title span initializer is called before the Add so the span field is filled
                // when it is added, and it can read this cell field as its parent.
                this.InitializeGeneralInformationGeneralInformationDetailsRow4Cell2TitleElement();
                this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2.ChildElements.Add(this._fdsGeneralInformationTblGeneralInformationDetailsTrRow4TdCell2SpnTitle);
            }
        }
    }
}
