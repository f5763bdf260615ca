/*
 * Builds part of the category tree view's element tree as lazily created view elements held in
 * controller fields: the tail of the secondary search table and the start of the secondary
 * category display area. Each Initialize method returns at once when its field is already set;
 * otherwise it creates the element, points it at this controller, gives it a fixed Id and a parent
 * reference, and, for containers, creates a child collection, runs the child initializers and adds
 * the children they produced. Calling a container initializer therefore builds its whole subtree
 * depth first; for example, the secondary div builds its table, which builds row 1 and then row 2.
 * Text-bearing elements copy the values of a StringFormatValueWrapper into a JSON
 * data-sentencevalues attribute. The secondary div's visibility and the type-name span read the
 * model: visibility through a delegate, the span text once at build time.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
    public abstract partial class CategoryTreeViewControllerGenerated : CommonBusinessControllerBase<CategoryTreeViewModel>
    {
        
        /// <summary>
        /// Creates the literal that sits inside cell 2 of row 1 of the secondary search table and
        /// holds a non-breaking space as its text.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell2SeparatorSup1Element()
        {
            // The null check makes the method idempotent, so a parent initializer and any other
            // caller can both invoke it and still get a single literal instead of a replaced one.
            if ((this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1 == null))
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1 = new MVCViewLiteral(null);
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1.Controller = this;
                // The Id spells out the element's path, joined by underscores: search fieldset,
                // table, row 1, cell 2, separator literal.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1.Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_" +
                    "tdCell2_litSeparatorSup1";
                // The parent link is copied from the cell 2 field as it stands now, so cell 2 must
                // be initialized before this runs or ParentElement is left null.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1.ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2;
                // The text is a fixed entity string wrapped in a StringValueWrapper, so it does
                // not depend on the model.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1.Text = new StringValueWrapper("&nbsp;");
                // The attribute is written only when the Text wrapper is a
                // StringFormatValueWrapper; for any other wrapper type no data-sentencevalues
                // attribute is added.
                if ((this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentence = (_fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1.Text as StringFormatValueWrapper);
                    // Each value in the format wrapper becomes one entry with an empty name and
                    // its text. A value whose HasValue is false is written as an empty string, so
                    // the entry count always equals the number of values.
                    foreach (var variable in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            text = ((IValueWrapper)variable).HasValue? variable.Value : string.Empty
                        });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute so it can
                    // be stored as an HTML attribute. Three values, one without a value, would
                    // give three entries, the second with empty text.
                    this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates the link that resets the secondary search and places it in cell 2 of row 1 of
        /// the secondary search table.
        /// </summary>
        public virtual void InitializeClearSearch_CategoryTreeViewSecondaryElement()
        {
            if ((this._lnkClearSearch_CategoryTreeViewSecondary == null))
            {
                // A single StringValueWrapper instance is shared by HelpText, Title and Text, so
                // all three show the same caption.
                StringValueWrapper clearSearch_CategoryTreeViewSecondaryValue = new StringValueWrapper("(Reset search)");
                // Unlike the other elements in this method group, the link is constructed with a
                // dotted string key instead of null.
                this._lnkClearSearch_CategoryTreeViewSecondary = new MVCViewLink("CommonBusiness.Categories.CategoryTreeView.lnkClearSearch_CategoryTreeViewSecondary");
                this._lnkClearSearch_CategoryTreeViewSecondary.Controller = this;
                this._lnkClearSearch_CategoryTreeViewSecondary.Id = "lnkClearSearch_CategoryTreeViewSecondary";
                // Like the separator literal, the link takes cell 2 as its parent, so cell 2 must
                // already exist when this runs.
                this._lnkClearSearch_CategoryTreeViewSecondary.ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2;
                this._lnkClearSearch_CategoryTreeViewSecondary.HelpText = clearSearch_CategoryTreeViewSecondaryValue;
                this._lnkClearSearch_CategoryTreeViewSecondary.Title = clearSearch_CategoryTreeViewSecondaryValue;
                this._lnkClearSearch_CategoryTreeViewSecondary.Text = clearSearch_CategoryTreeViewSecondaryValue;
                // The delegate always returns false, so the link never opens in a new window,
                // whatever the model holds.
                this._lnkClearSearch_CategoryTreeViewSecondary.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() =>
                {
                    return false;
                });
                // This is the same sentence-value block as in the separator initializer, applied
                // to the link's Text.
                if ((this._lnkClearSearch_CategoryTreeViewSecondary.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentence = (_lnkClearSearch_CategoryTreeViewSecondary.Text as StringFormatValueWrapper);
                    foreach (var variable in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            text = ((IValueWrapper)variable).HasValue? variable.Value : string.Empty
                        });
                    }
                    this._lnkClearSearch_CategoryTreeViewSecondary.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds cell 3 of row 1 of the secondary search table and the info div inside it.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell3Element()
        {
            if ((this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3 == null))
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3 = new MVCViewTableCell(null);
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3.Controller = this;
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3.Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_" +
                    "tdCell3";
                // The cell width is fixed at 40 percent of the row.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3.Width = new Unit("40%");
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3.ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1;
                // The child collection has to exist before the child is added below, otherwise the
                // Add call would run on a null collection.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The info div is initialized before the Add so that its field is set; if the
                // order were swapped, the collection would receive null.
                this.InitializeCategoryTreeViewSecondaryInfoElement();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3.ChildElements.Add(this._divCategoryTreeViewSecondaryInfo);
            }
        }
        
        /// <summary>
        /// Creates the info div inside cell 3 and fills it with a single literal.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryInfoElement()
        {
            if ((this._divCategoryTreeViewSecondaryInfo == null))
            {
                this._divCategoryTreeViewSecondaryInfo = new MVCViewDiv(null);
                this._divCategoryTreeViewSecondaryInfo.Controller = this;
                this._divCategoryTreeViewSecondaryInfo.Id = "divCategoryTreeViewSecondaryInfo";
                // The parent is cell 3, which its own initializer assigns before calling this
                // method, so the link is set on that path.
                this._divCategoryTreeViewSecondaryInfo.ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3;
                this._divCategoryTreeViewSecondaryInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The literal is created first, and its field is then added as the div's only
                // child.
                this.InitializedivSecondaryInfoSpanElement();
                this._divCategoryTreeViewSecondaryInfo.ChildElements.Add(this._litdivSecondaryInfoSpan);
            }
        }
        
        /// <summary>
        /// Creates the literal inside the info div, with fixed text that does not depend on the
        /// model.
        /// </summary>
        public virtual void InitializedivSecondaryInfoSpanElement()
        {
            if ((this._litdivSecondaryInfoSpan == null))
            {
                this._litdivSecondaryInfoSpan = new MVCViewLiteral(null);
                this._litdivSecondaryInfoSpan.Controller = this;
                this._litdivSecondaryInfoSpan.Id = "litdivSecondaryInfoSpan";
                // The parent is the info div, which its initializer sets before calling this
                // method.
                this._litdivSecondaryInfoSpan.ParentElement = this._divCategoryTreeViewSecondaryInfo;
                this._litdivSecondaryInfoSpan.Text = new StringValueWrapper("");
                // This is the same conditional sentence-value serialization used for the other
                // literals, keyed on the Text wrapper's runtime type.
                if ((this._litdivSecondaryInfoSpan.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentence = (_litdivSecondaryInfoSpan.Text as StringFormatValueWrapper);
                    foreach (var variable in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            text = ((IValueWrapper)variable).HasValue? variable.Value : string.Empty
                        });
                    }
                    this._litdivSecondaryInfoSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds row 2 of the secondary search table with a single cell.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow2Element()
        {
            if ((this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2 == null))
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2 = new MVCViewTableRow(null);
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2.Controller = this;
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2.Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow2";
                // The row's parent is the secondary search table field, so that table must be
                // initialized before this method for the link to be set.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2.ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable;
                // Rows keep their cells in a Cells collection instead of the ChildElements
                // collection used by divs and table cells.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before Add so the cell field is populated when it goes
                // into Cells.
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow2Cell1Element();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2.Cells.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of row 2. It gets no child collection, so it starts empty.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow2Cell1Element()
        {
            if ((this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1 == null))
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1 = new MVCViewTableCell(null);
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1.Controller = this;
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1.Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow2_" +
                    "tdCell1";
                // The parent is row 2, which its initializer sets before calling this method.
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2TdCell1.ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2;
            }
        }
        
        /// <summary>
        /// Creates the scrolling div that holds the secondary category tree table, attached
        /// directly to the main form.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryDivElement()
        {
            if ((this._divCategoryTreeViewSecondaryDiv == null))
            {
                this._divCategoryTreeViewSecondaryDiv = new MVCViewDiv(null);
                this._divCategoryTreeViewSecondaryDiv.Controller = this;
                this._divCategoryTreeViewSecondaryDiv.Id = "divCategoryTreeViewSecondaryDiv";
                // The CssClass value is the only styling set here; layout of the scroll area
                // depends on that class.
                this._divCategoryTreeViewSecondaryDiv.CssClass = "CategoryScroll";
                // Visibility is a delegate, so the model is read each time the wrapper is
                // evaluated and not at build time. The div is visible when the secondary category
                // type code's Value is not null.
                this._divCategoryTreeViewSecondaryDiv.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() =>
                {
                    return !(base.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value == null);
                });
                // The main form field must already be set, or the div is created with a null
                // parent.
                this._divCategoryTreeViewSecondaryDiv.ParentElement = this._frmMainForm;
                this._divCategoryTreeViewSecondaryDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The whole secondary tree table subtree is built here, before the div adds the
                // table field as its only child.
                this.InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableElement();
                this._divCategoryTreeViewSecondaryDiv.ChildElements.Add(this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable);
            }
        }
        
        /// <summary>
        /// Creates the secondary category tree table and its two rows, always in the order row 1
        /// then row 2.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableElement()
        {
            if ((this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable == null))
            {
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable = new MVCViewTable(null);
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable.Controller = this;
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable.Id = "divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable";
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable.ParentElement = this._divCategoryTreeViewSecondaryDiv;
                // This table uses ChildElements for its rows, while row objects hold their cells
                // in Cells.
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer is called right before its Add so the row field is non-null
                // when added; row 1 is added first and so comes first in the collection.
                this.InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow1Element();
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable.ChildElements.Add(this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1);
                this.InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow2Element();
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable.ChildElements.Add(this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2);
            }
        }
        
        /// <summary>
        /// Creates row 1 of the secondary tree table, with one cell that holds the category type
        /// name.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow1Element()
        {
            if ((this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1 == null))
            {
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1 = new MVCViewTableRow(null);
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1.Controller = this;
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1.Id = "divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1";
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1.ParentElement = this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable;
                // Cells must be created before the cell initializer's result is added below.
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow1Cell1Element();
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1.Cells.Add(this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the only cell of row 1 and puts the type-name span in it.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow1Cell1Element()
        {
            if ((this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1 == null))
            {
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1.Controller = this;
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1.Id = "divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1";
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1.ParentElement = this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1;
                // The span initializer runs after this collection exists, and the span field is
                // then added as the cell's only child.
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow1Cell1SecondaryCategoryTypeNameElement();
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1.ChildElements.Add(this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName);
            }
        }
        
        /// <summary>
        /// Creates the span that shows the secondary category type name from the model and links
        /// that model node back to this span.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow1Cell1SecondaryCategoryTypeNameElement()
        {
            if ((this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName == null))
            {
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName = new MVCViewSpan(null);
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.Controller = this;
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.Id = "divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1_s" +
                    "pnSecondaryCategoryTypeName";
                // ValueNode is a function returning the model node, so later readers get whatever
                // node the model holds at that moment.
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.ValueNode = new Func<INode>(() =>
                {
                    return base.Model.SecondaryCategoryTypeRefDataNameToDisplay;
                });
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.ParentElement = this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1;
                // Text, by contrast, is taken once at build time: it is the model node itself when
                // HasValue is true, otherwise null. A model that gets a name only after this runs
                // leaves Text null, because the null check stops the span from being built again.
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.Text = ((base.Model.SecondaryCategoryTypeRefDataNameToDisplay.HasValue)? base.Model.SecondaryCategoryTypeRefDataNameToDisplay : null);
                // When Text is null, the is test is false and no sentence-value attribute is
                // written.
                if ((_divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.Text is StringFormatValueWrapper))
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper sentence = (_divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.Text as StringFormatValueWrapper);
                    foreach (var variable in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = string.Empty,
                            text = ((IValueWrapper)variable).HasValue? variable.Value : string.Empty
                        });
                    }
                    this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow1TdCell1SpnSecondaryCategoryTypeName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The node identifier is attached only when the model node exists and IsEnabled is
                // true; a missing or disabled node is left without a NodeId.
                if (((!(base.Model.SecondaryCategoryTypeRefDataNameToDisplay == null) 
                            && base.Model.SecondaryCategoryTypeRefDataNameToDisplay.IsEnabled)))
                {
                    // The identifier wraps the same model node that it is then assigned to, so the
                    // node carries a reference back to its display element.
                    MVCViewElementNodeIdentifier id_divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1_spnSecondaryCategoryTypeName = new MVCViewElementNodeIdentifier(base.Model.SecondaryCategoryTypeRefDataNameToDisplay);
                    // The Name is the same text as the span's Id, which keeps the node identifier
                    // and the element id in step.
                    id_divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1_spnSecondaryCategoryTypeName.Name = "divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1" +
                        "_spnSecondaryCategoryTypeName";
                    base.Model.SecondaryCategoryTypeRefDataNameToDisplay.NodeId = id_divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow1_tdCell1_spnSecondaryCategoryTypeName;
                }
            }
        }
        
        /// <summary>
        /// Creates row 2 of the secondary tree table with a single cell, added after that cell's
        /// initializer has run.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow2Element()
        {
            if ((this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2 == null))
            {
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2 = new MVCViewTableRow(null);
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2.Controller = this;
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2.Id = "divCategoryTreeViewSecondaryDiv_tblSecondaryCategoryTreeViewTable_trRow2";
                // The parent is the secondary tree table, whose initializer calls this method
                // after row 1 has been added.
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2.ParentElement = this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTable;
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The cell initializer must run before the Add so the cell field is non-null when
                // it goes into Cells.
                this.InitializeCategoryTreeViewSecondaryDivSecondaryCategoryTreeViewTableRow2Cell1Element();
                this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2.Cells.Add(this._divCategoryTreeViewSecondaryDivTblSecondaryCategoryTreeViewTableTrRow2TdCell1);
            }
        }
    }
}
#pragma warning restore 1591
