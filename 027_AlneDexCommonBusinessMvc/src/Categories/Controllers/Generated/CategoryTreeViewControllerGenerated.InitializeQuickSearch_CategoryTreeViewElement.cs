/*
 * Lazily builds part of a category tree view's search area as a tree of view elements. One table
 * cell holds a quick-search button, a non-breaking-space separator and a reset link. Another cell
 * holds an info div containing a literal. A second row holds a three-column cell with a "Filtered
 * by" label and a separator. Each Initialize method creates its element only while its backing
 * field is null, then sets Controller, Id and ParentElement. Container methods assign their own
 * field first, then call each child's initializer and add that child, so the children's
 * ParentElement reads the container's field. Visibility and link behaviour are delegates over
 * Model, read when the wrapper is evaluated.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Categories.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Help;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.WindowManagement;
    using Fenlalio.ReferenceData.DisplayObjects;
    using Fenlalio.ReferenceData.RequestObjects;
    using Fenlalio.ReferenceData.Services.Contracts;
    
    
    public abstract partial class CategoryTreeViewControllerGenerated : CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>
    {
        /// <summary>
        /// Creates the quick-search button at most once. One helpText wrapper is shared as
        /// HelpText, Title and Text, so all three show the same "Go" value, and a later change to
        /// that wrapper would show in all three.
        /// </summary>
        public virtual void InitializeQuickSearch_CategoryTreeViewElement() {
            if (_btnQuickSearch_CategoryTreeView == null) {
                StringValueWrapper helpText = new StringValueWrapper("Go");
                    _btnQuickSearch_CategoryTreeView = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("CommonBusiness.Categories.CategoryTreeView.btnQuickSearch_CategoryTreeView") {
                    Controller = this, 
                    Id = "btnQuickSearch_CategoryTreeView", 
                    CssClass = "btn btn-sm btn-main", ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2, HelpText = helpText, Title = helpText, Text = helpText, };
                // When the button text is a format wrapper, each format argument becomes an entry
                // with an empty Key. An argument that has no value becomes an empty string, so the
                // JSON always has one entry per argument. For example, arguments "A" and an unset
                // wrapper give two entries whose values are "A" and "".
                if (_btnQuickSearch_CategoryTreeView.Text is StringFormatValueWrapper) {
                    List<object> jsonParams = new List<object>();
                    StringFormatValueWrapper wrapper = _btnQuickSearch_CategoryTreeView.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values) {
                        jsonParams.Add(new {
                            Key = string.Empty, Value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty
            });
                    }
                    // Stores the argument list on the element as the data-sentencevalues
                    // attribute. JsonHelper formats it so it can be embedded in an HTML attribute.
                    _btnQuickSearch_CategoryTreeView.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonParams);
                }
            }
        }
        
        /// <summary>
        /// Creates the reset-search link at most once, with the same shared help/title/text wrapper
        /// pattern as the quick-search button.
        /// </summary>
        public virtual void InitializeClearSearch_CategoryTreeViewElement() {
            if (_lnkClearSearch_CategoryTreeView == null) {
                StringValueWrapper helpText = new StringValueWrapper("(Reset search)");
                _lnkClearSearch_CategoryTreeView = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonBusiness.Categories.CategoryTreeView.lnkClearSearch_CategoryTreeView") {
                    Controller = this, Id = "lnkClearSearch_CategoryTreeView",
                    ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2,  HelpText = helpText,  Title = helpText,  Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        // The delegate always yields false, so the reset link opens in the current
                        // window.
                        return false;
                    }), };
                // Same argument-to-JSON step as for the button, applied to the link text when it
                // is a format wrapper.
                if (_lnkClearSearch_CategoryTreeView.Text is StringFormatValueWrapper) {
                    List<object> jsonParams = new List<object>();
                    StringFormatValueWrapper wrapper = _lnkClearSearch_CategoryTreeView.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values) {
                        jsonParams.Add(new {
                            Key = string.Empty, Value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty
            });
                    }
                    _lnkClearSearch_CategoryTreeView.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonParams);
                }
            }
        }

        /// <summary>
        /// Creates the separator literal that sits between the quick-search button and the reset
        /// link. Its text is a non-breaking-space entity, so the two controls keep a visible gap.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell2Separator1Element() {
            if (_fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1 == null) {
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null) {
                    Controller = this, Id = "fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell2_litSeparator1", ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2, Text = new StringValueWrapper("&nbsp;"), };
                // Same format-argument serialization step as the other text elements.
                if (_fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1.Text is StringFormatValueWrapper) {
                    List<object> jsonParams = new List<object>();
                    StringFormatValueWrapper wrapper = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values) {
                        jsonParams.Add(new {
                            Key = string.Empty,  Value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonParams);
                }
            }
        }
        
        /// <summary>
        /// Builds the second cell of the first search row at 30% width. Its ParentElement is
        /// whatever the row-1 field holds at this moment, so that row should be created first.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell2Element() {
            if (_fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2 == null) {
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2 = new MVCViewTableCell(null) {
                    Controller = this, Id = "fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell2", Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage), ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1, };
                // A fresh child collection is needed before any Add call below.
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeQuickSearch_CategoryTreeViewElement();

                // The order of the Add calls fixes the render order: button, then separator, then
                // reset link. Each child is initialized just before it is added, so its
                // ParentElement already points at this cell.
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(_btnQuickSearch_CategoryTreeView);
                    InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell2Separator1Element();

                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(_fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2LitSeparator1);
                    InitializeClearSearch_CategoryTreeViewElement();

                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell2.ChildElements.Add(_lnkClearSearch_CategoryTreeView);
                }
        }
        
        /// <summary>
        /// Creates the info div inside the third cell of row 1. It takes that cell's field as its
        /// parent, so the cell must already be assigned.
        /// </summary>
        public virtual void InitializeCategoryTreeViewInfoElement() {
            if (_divCategoryTreeViewInfo == null) {
                _divCategoryTreeViewInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
                    Controller = this, Id = "divCategoryTreeViewInfo", ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3, };
                _divCategoryTreeViewInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The literal reads _divCategoryTreeViewInfo as its parent, which is why the
                    // div field is assigned before this call.
                    InitializedivInfoSpanElement();

                _divCategoryTreeViewInfo.ChildElements.Add(_litdivInfoSpan);
                    }
        }

        /// <summary>
        /// Creates the literal inside the info div. Its text starts as an empty string wrapper.
        /// </summary>
        public virtual void InitializedivInfoSpanElement() {
            if (_litdivInfoSpan == null) {
                _litdivInfoSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null) {
                    Controller = this, Id = "litdivInfoSpan", ParentElement = _divCategoryTreeViewInfo, Text = new StringValueWrapper(string.Empty), };
                // Same format-argument serialization step as the other literals.
                if (_litdivInfoSpan.Text is StringFormatValueWrapper) {
                    List<object> jsonParams = new List<object>();
                    StringFormatValueWrapper wrapper = _litdivInfoSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values) {
                        jsonParams.Add(new {
                            Key = string.Empty,  Value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _litdivInfoSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonParams);
                }
            }
        }
        
        /// <summary>
        /// Builds the third cell of row 1 at 40% width and places the info div in it.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow1Cell3Element() {
            if (_fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3 == null) {
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3 = new MVCViewTableCell(null) {
                    Controller = this, Id = "fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow1_tdCell3", Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Percentage), ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1, };
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeCategoryTreeViewInfoElement();

                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow1TdCell3.ChildElements.Add(_divCategoryTreeViewInfo);
                    }
        }
        
        /// <summary>
        /// Builds the second search row inside the search table. It is visible only when a
        /// category-description filter with non-empty content is present.
        /// </summary>
        public virtual void InitializeCategoryTreeViewSearchCategoryTreeViewSearchTableRow2Element() {
            if (_fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2 == null) {
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this, Id = "fdsCategoryTreeViewSearch_tblCategoryTreeViewSearchTable_trRow2", IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // HasValue is checked first, so Value is never read when no description is
                        // set. For example, "Books" shows the row, while "" or an unset value
                        // hides it. The delegate is evaluated on each visibility check, so the row
                        // follows the current Model.
                        return Model.FilterByCategoryDescription.HasValue && !Object.Equals(Model.FilterByCategoryDescription.Value,"");
                    }), ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTable,
};
                // Rows keep their cells in a Cells collection rather than ChildElements.
                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                    InitializeCellFilterElement();

                _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2.Cells.Add(_tdCellFilter);
                    }
        }
        
        /// <summary>
        /// Builds the row-2 cell, spanning three columns. It holds, in order, the filter label, a
        /// separator, the clear-filter link and the apply-filter link.
        /// </summary>
        public virtual void InitializeCellFilterElement() {
            if (_tdCellFilter == null) {
                _tdCellFilter = new MVCViewTableCell(null) {
                    Controller = this, Id = "tdCellFilter", ParentElement = _fdsCategoryTreeViewSearchTblCategoryTreeViewSearchTableTrRow2, 
                ColumnSpan = new IntValueWrapper((int)(3))};
                _tdCellFilter.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeFilteredBy0GenElement();

                // Each Add follows its initializer, so the fields are assigned before they are
                // inserted and every child's ParentElement is this cell.
                _tdCellFilter.ChildElements.Add(_lblFilteredBy0Gen);
                    InitializeCellFilterSeparator1Element();

                _tdCellFilter.ChildElements.Add(_tdCellFilterLitSeparator1);
                    InitializeClearFilterP3GenElement();

                _tdCellFilter.ChildElements.Add(_lnkClearFilterP3Gen);
                    InitializeApplyFilterP3GenElement();

                _tdCellFilter.ChildElements.Add(_lnkApplyFilterP3Gen);
                    _tdCellFilter.ColumnSpan = new IntValueWrapper((int)(3));
                }
        }
        
        /// <summary>
        /// Creates the "Filtered by" label. Help text, title and text each use a format wrapper
        /// whose single {0} placeholder takes Model.FilterByCategoryDescription. Text gets its own
        /// wrapper instance, separate from the one shared by HelpText and Title.
        /// </summary>
        public virtual void InitializeFilteredBy0GenElement() {
            if (_lblFilteredBy0Gen == null) {
                StringFormatValueWrapper helpText = new StringFormatValueWrapper() {
                    
                    FormatString = new StringValueWrapper("Filtered by: {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        Model.FilterByCategoryDescription})
                };
                _lblFilteredBy0Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("CommonBusiness.Categories.CategoryTreeView.lblFilteredBy0Gen") {
                    Controller = this, Id = "lblFilteredBy0Gen", IsVisible = new DelegateValueWrapper<bool?>(() => {
                        // Shown only when IsFiltered has a value whose inner Value equals true.
                        // Object.Equals gives false for a null inner value, so an unset or false
                        // flag hides the label.
                        return Model.IsFiltered.HasValue && Object.Equals(Model.IsFiltered.Value.Value,true);
                    }), ParentElement = _tdCellFilter, HelpText = helpText, Title =
                                     helpText, Text = new StringFormatValueWrapper() {
                    
                    FormatString = new StringValueWrapper("Filtered by: {0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                        Model.FilterByCategoryDescription})
                }};
                // Unlike the other elements, the JSON here is built straight from the model rather
                // than by looping over the wrapper's Values. It always has exactly one entry,
                // holding the description's ToString() or an empty string when none is set. It is
                // computed once, at creation, so it keeps the value the model had then.
                if (_lblFilteredBy0Gen.Text is StringFormatValueWrapper) {
                    List<object> jsonParams = new List<object>() {
                        new {
                            Key = string.Empty, Value = Model.FilterByCategoryDescription.HasValue ? Model.FilterByCategoryDescription.Value.ToString() : string.Empty
            }
                    };
                    _lblFilteredBy0Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonParams);
                }
            }
        }
        
        /// <summary>
        /// Creates the separator after the filter label. It uses the same IsFiltered condition as
        /// the label, so the two appear and disappear together.
        /// </summary>
        public virtual void InitializeCellFilterSeparator1Element() {
            if (_tdCellFilterLitSeparator1 == null) {
                _tdCellFilterLitSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null) {
                    Controller = this, Id = "tdCellFilter_litSeparator1", IsVisible = new DelegateValueWrapper<bool?>(() => {
        return Model.IsFiltered.HasValue && Object.Equals(Model.IsFiltered.Value.Value,true);
    }), ParentElement = _tdCellFilter,  Text = new StringValueWrapper("&nbsp;"), };
                // Same format-argument serialization step; the separator text is a
                // non-breaking-space entity.
                if (_tdCellFilterLitSeparator1.Text is StringFormatValueWrapper) {
                    List<object> jsonParams = new List<object>();
                    StringFormatValueWrapper wrapper = _tdCellFilterLitSeparator1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in wrapper.Values) {
                        jsonParams.Add(new {
                            Key = string.Empty,  Value = ((IValueWrapper)valueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _tdCellFilterLitSeparator1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonParams);
                }
            }
        }
    }
}
