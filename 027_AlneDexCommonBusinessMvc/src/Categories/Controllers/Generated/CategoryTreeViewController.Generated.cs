/*
 * Lazily builds part of a view-element tree for a category tree screen. The first table row's cell
 * holds a span bound to the model's category type name, and the second row holds a tree view. A
 * secondary search fieldset holds a table whose first row has a quick-search text box and a cell
 * with a Go button, a separator and a clear link. Each Initialize method creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, and then calls its
 * children's initializers and adds them. A parent's field is assigned before its children are
 * initialized, so each child's ParentElement refers to the new parent.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.HtmlControls;
    using AlneDex.CommonBusiness.Mvc.ViewElements;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Messaging;
    using Fenlalio.CommonLibrary.Common.Threading;
    using Fenlalio.CommonLibrary.Common.Utils.Common;
    using Fenlalio.CommonLibrary.Common.Utils.Security;
    using Fenlalio.CommonLibrary.Common.Utils.Web.HTTP;
    using Fenlalio.CommonLibrary.Common.Utils.Xml;
    using Fenlalio.CommonLibrary.Common.Xml;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Context;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.MetaModel.Descriptor.Attributes;
    using Fenlalio.CommonLibrary.MvcBase.Settings;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.JsonServices;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Model;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Model.Main;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using Fenlalio.CommonLibrary.MvcLib.Stubs;
    using Fenlalio.CommonLibrary.MvcLib.Themes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiEvents;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.UiEvents.WorkFlow;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;


    /// <div>
    /// This class represents the Controller component of the CategoryTreeView MVC triad
    /// </div>
    /// 
    /// <div>
    /// This is an auto-generated class.
    /// </div>
    public abstract partial class CategoryTreeViewControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>
    {
        /// <summary>
        /// Builds the first cell of the first table row and puts the category type name span inside
        /// it. ParentElement is read from the row field when this runs, so if the row has not been
        /// created yet the cell gets a null parent.
        /// </summary>
        public virtual void InitializeCategoryTreeViewDivCategoryTreeViewTableRow1Cell1Element()
        {
            // The null check makes repeated calls no-ops, so the cell and its children are created
            // once per controller instance and later calls keep the existing objects.
            if (this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1 == null)
            {
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, Id = "divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow1_tdCell1", ParentElement = this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1
                };

                // The collection has to exist before the Add below; otherwise the Add would fail
                // on a null collection.
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after the cell field is assigned, so the span's initializer reads this cell
                // as its ParentElement.
                this.InitializeCategoryTreeViewDivCategoryTreeViewTableRow1Cell1CategoryTypeNameElement();
                // If the span was already created by an earlier direct call, its initializer skips
                // creation and the existing span is added here.
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1.ChildElements.Add(this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName);
            }
        }

        /// <summary>
        /// Creates the span that shows the model's category type name and, when that model node is
        /// enabled, links the node back to the span's id.
        /// </summary>
        public virtual void InitializeCategoryTreeViewDivCategoryTreeViewTableRow1Cell1CategoryTypeNameElement()
        {
            if (this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName == null)
            {
                // ValueNode is a lambda, so the model property is read each time the element
                // evaluates it, not captured at construction.
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName =
                    new MVCViewSpan()
                    {
                        Controller = this,
                        Id = "divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow1_tdCell1_spnCategoryTypeName",
                        ValueNode = () => this.Model.CategoryTypeRefDataNameToDisplay,
                        ParentElement = this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1
                    };

                // Text gets the model wrapper itself only when it reports a value; otherwise Text
                // is null, and the format check below then fails because a null is never a
                // StringFormatValueWrapper.
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName.Text =
                    (IValueWrapper<string>)(this.Model.CategoryTypeRefDataNameToDisplay.HasValue ?
                        this.Model.CategoryTypeRefDataNameToDisplay :
                        null);
                // For formatted text, each placeholder value becomes an object with an empty
                // DisplayName and a RefName. For example, two values where the first holds "Books"
                // and the second has none give [{DisplayName "", RefName "Books"}, {DisplayName
                // "", RefName ""}]. The list is serialized into the data-sentencevalues attribute.
                if (this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName.Text as StringFormatValueWrapper;
                    // Values are visited in the order the format wrapper holds them, so the
                    // attribute keeps the placeholder order.
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            DisplayName = string.Empty,
                            RefName = (value.HasValue ?
                                value.Value :
                                string.Empty)
                        });
                    }
                    this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow1TdCell1SpnCategoryTypeName.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // A null model node is skipped through the reference check, and a disabled node is
                // left without a NodeId.
                if (!object.ReferenceEquals(this.Model.CategoryTypeRefDataNameToDisplay, null)
                    && this.Model.CategoryTypeRefDataNameToDisplay.IsEnabled)
                {
                    // The model property is cast to INode to build the identifier. Its Name is the
                    // span's Id, which ties the model node to the rendered span.
                    MVCViewElementNodeIdentifier subNodeId_CategoryTypeRefDataNameToDisplay = new
                        MVCViewElementNodeIdentifier((INode)this.Model.CategoryTypeRefDataNameToDisplay);
                    subNodeId_CategoryTypeRefDataNameToDisplay.Name = 
                        "divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow1_tdCell1_spnCategoryTypeName";
                    // Assigning NodeId to the model node mutates shared model state, so a later
                    // call for a new span would overwrite it only if the span field were reset to
                    // null first.
                    this.Model.CategoryTypeRefDataNameToDisplay.NodeId = subNodeId_CategoryTypeRefDataNameToDisplay;
                }
            }
        }

        /// <summary>
        /// Builds the second table row, which holds one cell containing the tree view.
        /// </summary>
        public virtual void InitializeCategoryTreeViewDivCategoryTreeViewTableRow2Element()
        {
            if (this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2 == null)
            {
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this, Id = "divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow2", ParentElement = this._divCategoryTreeViewDivTblCategoryTreeViewTable
                };

                // Rows keep their children in Cells, not ChildElements, so the cell collection is
                // created before the cell is added.
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeCategoryTreeViewDivCategoryTreeViewTableRow2Cell1Element();
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2.Cells.Add(this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Builds the cell that hosts the tree view. The tree view's initializer runs after this
        /// field is assigned, so its ParentElement is this cell.
        /// </summary>
        public virtual void InitializeCategoryTreeViewDivCategoryTreeViewTableRow2Cell1Element()
        {
            if (this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1 == null)
            {
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, Id = "divCategoryTreeViewDiv_tblCategoryTreeViewTable_trRow2_tdCell1", ParentElement = this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2
                };

                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCategoryTreeViewElement();
                // The tree view is added even if it already existed, because its initializer only
                // creates it while the field is null.
                this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1.ChildElements.Add(this._tvCategoryTreeView);
            }
        }

        /// <summary>
        /// Creates the tree view with no child collection. Its nodes are not set up here.
        /// </summary>
        public virtual void InitializeCategoryTreeViewElement()
        {
            if (this._tvCategoryTreeView == null)
            {
                this._tvCategoryTreeView = new MVCViewTreeView()
                {
                    Controller = this, Id = "tvCategoryTreeView", ParentElement = this._divCategoryTreeViewDivTblCategoryTreeViewTableTrRow2TdCell1
                };

            }
        }

        /// <summary>
        /// Creates the secondary search fieldset under the main form field. The heading text is one
        /// wrapper instance shared by HelpText, Title and Legend.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchElement()
        {
            if (this._fdsCategoryTreeViewSecondarySearch == null)
            {
                // A single StringValueWrapper instance is used for all three text properties, so
                // changing its value would change all three.
                StringValueWrapper TextWrapper_CategoryTreeViewSecondarySearchMainForm = new StringValueWrapper(
                        "Search for secondary categories");
                // IsVisible is a delegate, so visibility is re-evaluated from the model's
                // secondary category type code each time it is read. The fieldset shows only while
                // that code's Value is not null, and reading it throws if the code wrapper itself
                // is null.
                this._fdsCategoryTreeViewSecondarySearch = new MVCViewFieldSet("CommonBusiness.Categories.CategoryTreeView.fdsCategoryTreeViewSecondarySearch")
                {
                    Controller = this,
                    Id = "fdsCategoryTreeViewSecondarySearch",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.SecondaryCategoryTypeRefDataCodeToDisplay.Value != null)
,
                    ParentElement = this._frmMainForm,
                    HelpText = TextWrapper_CategoryTreeViewSecondarySearchMainForm,
                    Title = TextWrapper_CategoryTreeViewSecondarySearchMainForm,
                    Legend = TextWrapper_CategoryTreeViewSecondarySearchMainForm
                };
                // SentenceCode is set after construction and extends the constructor's element
                // code with a help-text suffix.
                this._fdsCategoryTreeViewSecondarySearch.SentenceCode = "CommonBusiness.Categories.CategoryTreeView.fdsCategoryTreeViewSecondarySearch.ScreenElementHelpText";
                this._fdsCategoryTreeViewSecondarySearch.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table's initializer runs after the fieldset field is assigned, so the
                // table's ParentElement is this fieldset.
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableElement();
                this._fdsCategoryTreeViewSecondarySearch.ChildElements.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable);
            }
        }

        /// <summary>
        /// Builds the table inside the secondary search fieldset and adds its two rows in order,
        /// row 1 before row 2. The table keeps its rows in ChildElements.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableElement()
        {
            if (this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable == null)
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable = new MVCViewTable()
                {
                    Controller = this, Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable", ParentElement = this._fdsCategoryTreeViewSecondarySearch
                };

                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Element();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable.ChildElements.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1);
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow2Element();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable.ChildElements.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow2);
            }
        }

        /// <summary>
        /// Builds the first row of the search table with three cells, added in the order cell 1,
        /// cell 2, cell 3. That order is the order they appear in the collection.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Element()
        {
            if (this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1 == null)
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this, Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1", ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTable
                };

                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell1Element();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1.Cells.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1);
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell2Element();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1.Cells.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2);
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell3Element();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1.Cells.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Builds the first search cell at 30% width and places the quick-search text box in it.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell1Element()
        {
            if (this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1 == null)
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this, Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_tdCell1", Width = new System.Web.UI.WebControls.Unit("30%"), ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1
                };

                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeQuickSearchText_CategoryTreeViewSecondaryElement();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1.ChildElements.Add(this._txtQuickSearchText_CategoryTreeViewSecondary);
            }
        }

        /// <summary>
        /// Creates the secondary quick-search text box. Its HelpText and Title share one wrapper
        /// built from an empty string.
        /// </summary>
        public virtual void InitializeQuickSearchText_CategoryTreeViewSecondaryElement()
        {
            if (this._txtQuickSearchText_CategoryTreeViewSecondary == null)
            {
                StringValueWrapper TextWrapper_CategoryTreeViewSecondary = new StringValueWrapper(
                        "");
                this._txtQuickSearchText_CategoryTreeViewSecondary = new MVCViewTextBox("CommonBusiness.Categories.CategoryTreeView.txtQuickSearchText_CategoryTreeViewSecondary")
                {
                    Controller = this,
                    Id = "txtQuickSearchText_CategoryTreeViewSecondary",
                    Name = "txtQuickSearchText_CategoryTreeViewSecondary",
                    ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell1,
                    HelpText = TextWrapper_CategoryTreeViewSecondary,
                    Title = TextWrapper_CategoryTreeViewSecondary
                };

                // The Enter-key trigger points at the Go button by id through GetId rather than by
                // object reference. This lets the text box be created before the button, since the
                // button is initialized later, in cell 2.
                this._txtQuickSearchText_CategoryTreeViewSecondary.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnQuickSearch_CategoryTreeViewSecondary")));

            }
        }

        /// <summary>
        /// Builds the second search cell at 30% width and fills it with three children in order:
        /// the Go button, a separator literal and the clear-search link.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell2Element()
        {
            if (this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2 == null)
            {
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this, Id = "fdsCategoryTreeViewSecondarySearch_tblCategoryTreeViewSecondarySearchTable_trRow1_tdCell2", Width = new System.Web.UI.WebControls.Unit("30%"), ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1
                };

                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs right before its Add, and each reads this cell field
                // as its ParentElement.
                this.InitializeQuickSearch_CategoryTreeViewSecondaryElement();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2.ChildElements.Add(this._btnQuickSearch_CategoryTreeViewSecondary);
                this.InitializeCategoryTreeViewSecondarySearchCategoryTreeViewSecondarySearchTableRow1Cell2SeparatorSup1Element();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2.ChildElements.Add(this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2LitSeparatorSup1);
                this.InitializeClearSearch_CategoryTreeViewSecondaryElement();
                this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2.ChildElements.Add(this._lnkClearSearch_CategoryTreeViewSecondary);
            }
        }

        /// <summary>
        /// Creates the Go button for the secondary quick search, with one "Go" wrapper shared by
        /// HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeQuickSearch_CategoryTreeViewSecondaryElement()
        {
            if (this._btnQuickSearch_CategoryTreeViewSecondary == null)
            {
                StringValueWrapper TextWrapper_CategoryTreeViewSecondary = new StringValueWrapper(
                        "Go");
                // The CssClass string is passed through as written and is not read anywhere else
                // in this code.
                this._btnQuickSearch_CategoryTreeViewSecondary = new MVCViewButton("CommonBusiness.Categories.CategoryTreeView.btnQuickSearch_CategoryTreeViewSecondary")
                {
                    Controller = this,
                    Id = "btnQuickSearch_CategoryTreeViewSecondary",
                CssClass = "btn btn-sm btn-main",
                ParentElement = this._fdsCategoryTreeViewSecondarySearchTblCategoryTreeViewSecondarySearchTableTrRow1TdCell2,
HelpText = TextWrapper_CategoryTreeViewSecondary,
Title = TextWrapper_CategoryTreeViewSecondary,
Text = TextWrapper_CategoryTreeViewSecondary
};

                // Uses the same sentence-values step as the category type span, so any formatted
                // button text exposes its placeholder values in the data-sentencevalues attribute,
                // with an empty RefName for values that are not set.
                if (this._btnQuickSearch_CategoryTreeViewSecondary.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = this._btnQuickSearch_CategoryTreeViewSecondary.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        sentenceValues.Add(new
                        {
                            DisplayName = string.Empty,
                            RefName = (value.HasValue ?
                                value.Value :
                                string.Empty)
                        });
                    }
                    // The serialized list overwrites any earlier data-sentencevalues attribute on
                    // the button.
                    this._btnQuickSearch_CategoryTreeViewSecondary.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
        }
    }
}
