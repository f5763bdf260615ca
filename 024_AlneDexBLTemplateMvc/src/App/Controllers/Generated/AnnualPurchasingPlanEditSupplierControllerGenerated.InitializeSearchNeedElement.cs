/*
 * Builds, once per controller instance, part of a view-element tree for a supplier "needs" search
 * area. The tree holds a quick-search text box and a search button inside a div, plus a table
 * whose second row pairs a label with a nested table that contains a tag list of categories. Each
 * Initialize method returns at once if its backing field is already set. Otherwise it creates the
 * element, stores it in the field, and then calls the child initializers and adds their results to
 * its own collection. Each element's ParentElement is copied from a field at that moment, so
 * parent fields such as _divSearchNeedDiv, _tblSearchNeedTable and _tblSearchNeedTableTrRow0 must
 * be set first or the parent stays null. The text box and the tag are bound to model nodes and
 * stamp an identifier onto those nodes when the nodes exist and are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Formatting;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// Creates the quick-search text box bound to the model's NeedsQuickSearchText node. If the
        /// field is already set, the existing box is kept and nothing is rebuilt.
        /// </summary>
        public virtual void InitializeSearchNeedElement()
        {
            if (_txtSearchNeed == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier;
                // ValueNode is a lambda, so it re-reads Model.NeedsQuickSearchText each time it is
                // evaluated. Value, by contrast, captures the node held right now. ParentElement
                // takes whatever _divSearchNeedDiv holds at this call.
                MVCViewTextBox mVCViewTextBox = new MVCViewTextBox(null)
                {
                    Controller = this,
                    Id = "txtSearchNeed",
                    Name = "txtSearchNeed",
                    ValueNode = (() => (base.Model.NeedsQuickSearchText)),
                    CssClass = "SearchBox",
                    ParentElement = _divSearchNeedDiv,
                    Value = base.Model.NeedsQuickSearchText
                };
                generated._txtSearchNeed = mVCViewTextBox;
                // Only a node that is non-null and has IsEnabled true gets a NodeId named like the
                // box, which ties the node to this element. A null or disabled node keeps whatever
                // NodeId it already had.
                if (!object.ReferenceEquals(base.Model.NeedsQuickSearchText, null) && base.Model.NeedsQuickSearchText.IsEnabled)
                {
                    mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.NeedsQuickSearchText)
                    {
                        Name = "txtSearchNeed"
                    };
                    base.Model.NeedsQuickSearchText.NodeId = mVCViewElementNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Creates the search button in the same div as the text box and wires its click to the
        /// SearchNeeds action.
        /// </summary>
        public virtual void InitializeSearchNeedsButtonElement()
        {
            if (_btnSearchNeedsButton == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                List<object> list;
                StringFormatValueWrapper stringFormatValueWrapper;
                MVCViewButton mVCViewButton = new MVCViewButton(null)
                {
                    Controller = this,
                    Id = "btnSearchNeedsButton",
                    CssClass = "FenlalioSearchInsideButton",
                    ParentElement = _divSearchNeedDiv
                };
                generated._btnSearchNeedsButton = mVCViewButton;
                // The caption is an empty plain string wrapper. The block below runs only if the
                // assigned wrapper is a StringFormatValueWrapper.
                _btnSearchNeedsButton.Text = new StringValueWrapper("");
                // Each format value becomes an object with an empty Format and its Value, or an
                // empty string if the wrapper has no value. The list is serialized into the
                // data-sentencevalues attribute. For example, values "A" and one with no value
                // give [{Format:"",Value:"A"},{Format:"",Value:""}].
                if (_btnSearchNeedsButton.Text is StringFormatValueWrapper)
                {
                    list = new List<object>();
                    stringFormatValueWrapper = (_btnSearchNeedsButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        list.Add(new
                        {
                            Format = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    _btnSearchNeedsButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
                }
                // The click posts back over Ajax to SearchNeeds on this controller's own area and
                // controller. BypassFormSubmit is false, so the form is submitted, and BlockForm
                // is set for the request.
                _btnSearchNeedsButton.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = base.AreaName,
                    ControllerName = base.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SearchNeeds",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the service-action key for SearchNeeds together with the button to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[1]
                {
                    "AnnualPurchasingPlanEditSupplier.SearchNeeds"
                }, _btnSearchNeedsButton);
            }
        }
        /// <summary>
        /// Creates an empty third cell under row 0 with no child elements. Row 0 must already be
        /// initialized, or the cell's parent is null.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow0Cell3Element()
        {
            if (_tblSearchNeedTableTrRow0TdCell3 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow0_tdCell3",
                    ParentElement = _tblSearchNeedTableTrRow0
                };
                generated._tblSearchNeedTableTrRow0TdCell3 = mVCViewTableCell;
            }
        }
        /// <summary>
        /// Builds the second table row and its three cells in order 1, 2, 3, which is the order
        /// they render.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Element()
        {
            if (_tblSearchNeedTableTrRow1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewTableRow mVCViewTableRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1",
                    ParentElement = _tblSearchNeedTable
                };
                generated._tblSearchNeedTableTrRow1 = mVCViewTableRow;
                _tblSearchNeedTableTrRow1.Cells = new MVCViewTableCellCollection();
                // Each initializer must run before its Add. The Add reads the field that the
                // initializer assigns; reversing the two would add null, or skip a cell that was
                // not yet built.
                InitializeSearchNeedTableRow1Cell1Element();
                _tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell1);
                InitializeSearchNeedTableRow1Cell2Element();
                _tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell2);
                InitializeSearchNeedTableRow1Cell3Element();
                _tblSearchNeedTableTrRow1.Cells.Add(_tblSearchNeedTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Creates the label cell (CSS class "Label") and places the category-code label inside it.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Cell1Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell1 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblSearchNeedTableTrRow1
                };
                generated._tblSearchNeedTableTrRow1TdCell1 = mVCViewTableCell;
                _tblSearchNeedTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryCodesNeedLabelElement();
                _tblSearchNeedTableTrRow1TdCell1.ChildElements.Add(_lblCategoryCodesNeedLabel);
            }
        }
        /// <summary>
        /// Creates the label for the category-code field. The constructor receives a translation
        /// key, and the literal text is the value assigned here.
        /// </summary>
        public virtual void InitializeCategoryCodesNeedLabelElement()
        {
            if (_lblCategoryCodesNeedLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so a change to that
                // wrapper shows in all three.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("UNSPSC Code: ");
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                List<object> list;
                StringFormatValueWrapper stringFormatValueWrapper;
                MVCViewLabel mVCViewLabel = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblCategoryCodesNeedLabel")
                {
                    Controller = this,
                    Id = "lblCategoryCodesNeedLabel",
                    ParentElement = _tblSearchNeedTableTrRow1TdCell1,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper
                };
                generated._lblCategoryCodesNeedLabel = mVCViewLabel;
                // This is the same sentence-values step as the button's. It serializes the format
                // values of Text into data-sentencevalues, and runs only when Text is a
                // StringFormatValueWrapper.
                if (_lblCategoryCodesNeedLabel.Text is StringFormatValueWrapper)
                {
                    list = new List<object>();
                    stringFormatValueWrapper = (_lblCategoryCodesNeedLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        list.Add(new
                        {
                            Format = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    _lblCategoryCodesNeedLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list);
                }
            }
        }
        /// <summary>
        /// Creates the field cell (CSS class "Field") and places the nested category filter table
        /// inside it.
        /// </summary>
        public virtual void InitializeSearchNeedTableRow1Cell2Element()
        {
            if (_tblSearchNeedTableTrRow1TdCell2 == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchNeedTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSearchNeedTableTrRow1
                };
                generated._tblSearchNeedTableTrRow1TdCell2 = mVCViewTableCell;
                _tblSearchNeedTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTblCategoryNeedFilterTagElement();
                _tblSearchNeedTableTrRow1TdCell2.ChildElements.Add(_tblTblCategoryNeedFilterTag);
            }
        }
        /// <summary>
        /// Creates the nested form table and adds two rows in this order: the row holding the tag
        /// list first, then the add row.
        /// </summary>
        public virtual void InitializeTblCategoryNeedFilterTagElement()
        {
            if (_tblTblCategoryNeedFilterTag == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewTable mVCViewTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblTblCategoryNeedFilterTag",
                    CssClass = "Form",
                    ParentElement = _tblSearchNeedTableTrRow1TdCell2
                };
                generated._tblTblCategoryNeedFilterTag = mVCViewTable;
                _tblTblCategoryNeedFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializetrCategoryNeedFilterTagElement();
                _tblTblCategoryNeedFilterTag.ChildElements.Add(_trtrCategoryNeedFilterTag);
                InitializetrCategoryNeedFilterAddElement();
                _tblTblCategoryNeedFilterTag.ChildElements.Add(_trtrCategoryNeedFilterAdd);
            }
        }
        /// <summary>
        /// Creates the row that holds the single cell wrapping the category tag control.
        /// </summary>
        public virtual void InitializetrCategoryNeedFilterTagElement()
        {
            if (_trtrCategoryNeedFilterTag == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewTableRow mVCViewTableRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trtrCategoryNeedFilterTag",
                    ParentElement = _tblTblCategoryNeedFilterTag
                };
                generated._trtrCategoryNeedFilterTag = mVCViewTableRow;
                _trtrCategoryNeedFilterTag.Cells = new MVCViewTableCellCollection();
                InitializetdCategoryNeedFilterTagElement();
                _trtrCategoryNeedFilterTag.Cells.Add(_tdtdCategoryNeedFilterTag);
            }
        }
        /// <summary>
        /// Creates the cell that contains the tag control. The tag's ParentElement points at this
        /// cell, so this field must be set before the tag is built.
        /// </summary>
        public virtual void InitializetdCategoryNeedFilterTagElement()
        {
            if (_tdtdCategoryNeedFilterTag == null)
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdtdCategoryNeedFilterTag",
                    ParentElement = _trtrCategoryNeedFilterTag
                };
                generated._tdtdCategoryNeedFilterTag = mVCViewTableCell;
                _tdtdCategoryNeedFilterTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCategoryNeedFilterTagElement();
                _tdtdCategoryNeedFilterTag.ChildElements.Add(_tagCategoryNeedFilterTag);
            }
        }
        /// <summary>
        /// Creates the tag control for the selected category filters. Its value is bound to
        /// SelectedCategoriesNeedDelete, and its items are built from CategoriesNeedFilterList.
        /// </summary>
        public virtual void InitializeCategoryNeedFilterTagElement()
        {
            if (_tagCategoryNeedFilterTag == null)
            {
                // An empty wrapper is shared by HelpText and Title, and the tag gets no Text here.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                AnnualPurchasingPlanEditSupplierControllerGenerated generated = this;
                // The item creator maps each CategoryRefDataModelValueNode to one tag item,
                // showing Description and carrying Code as the value. For example, an entry with
                // Code "C1" and Description "Desk" shows "Desk" and sends "C1". Each item targets
                // the DeleteCategoryNeedFilterTag action with this area, controller, context URL
                // and model key. Because that lambda runs once per item, AreaName, ControllerName,
                // CurrentContextUrl and ModelKey.Value are read when the items are built, not at
                // this call.
                MVCViewTagItemValueNodeCollectionCreator<CategoryRefDataModelValueNode, CategoryRefDataModel> itemCreator;
                MVCViewTag mVCViewTag = new MVCViewTag("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tagCategoryNeedFilterTag")
                {
                    Controller = this,
                    Id = "tagCategoryNeedFilterTag",
                    ValueNode = (() => (base.Model.SelectedCategoriesNeedDelete)),
                    ParentElement = _tdtdCategoryNeedFilterTag,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    ItemCreator = (itemCreator = new MVCViewTagItemValueNodeCollectionCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>(base.Model.CategoriesNeedFilterList, new MVCViewTagItemValueNodeCreator<CategoryRefDataModelValueNode, CategoryRefDataModel>((CategoryRefDataModelValueNode item) => (new MVCViewTagItem(null)
                    {
                        Span = item.Value.Description,
                        Value = item.Value.Code,
                        AreaName = new StringValueWrapper(AreaName),
                        Controller = new StringValueWrapper(ControllerName),
                        Action = new StringValueWrapper("DeleteCategoryNeedFilterTag"),
                        ContextUrl = base.CurrentContextUrl,
                        ModelKey = new StringValueWrapper(base.ModelKey.Value)
                    }))))
                };
                generated._tagCategoryNeedFilterTag = mVCViewTag;
                // This uses the same rule as the text box: only a non-null, enabled node gets a
                // NodeId named after the tag.
                if (!object.ReferenceEquals(base.Model.SelectedCategoriesNeedDelete, null) && base.Model.SelectedCategoriesNeedDelete.IsEnabled)
                {
                    MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.SelectedCategoriesNeedDelete)
                    {
                        Name = "tagCategoryNeedFilterTag"
                    };
                    base.Model.SelectedCategoriesNeedDelete.NodeId = mVCViewElementNodeIdentifier;
                }
            }
        }
    }
}
