/*
 * Builds, on first use, part of the view element tree for the supplier edit page of the annual
 * purchasing plan. It covers a tag list of selected acquisition categories with a delete action on
 * each item, a row holding an "Add Categories" link that opens a category tree picker in a modal
 * dialog, and cells of the acquisition search table. Each Initialize method creates its element
 * only while the backing field is null. It sets the element's parent from another field, and for
 * containers it calls the child's Initialize method before adding the child field. Parents must
 * therefore be assigned before their children are built.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager.Document;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BLTemplate.Services.Contracts.Entities;
    using AlneDex.CommonBusiness.Services.Contracts.Entities;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Defines the <see cref="AnnualPurchasingPlanEditSupplierControllerGenerated" />.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
        /// <summary>
        /// The InitializeCategoryAcqFilterTagElement.
        /// </summary>
        public virtual void InitializeCategoryAcqFilterTagElement()
        {
            // Lazy guard: once the field is set, later calls do nothing, so the tag element is
            // built at most once per controller instance. Its ParentElement is read from
            // _tdtdCategoryAcqFilterTag at this moment, so that cell should already be assigned.
            if ((_tagCategoryAcqFilterTag == null))
            {
                // A single empty wrapper is shared by HelpText and Title, so the tag shows no
                // tooltip text.
                StringValueWrapper tooltip = new StringValueWrapper("");
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                // ValueNode is a lambda, so the model's selected node is read each time it is
                // evaluated. ItemCreator, in contrast, receives
                // this.Model.CategoriesAcquisitionFilterList right now, so it keeps the list
                // reference the model holds at initialization time.
                _tagCategoryAcqFilterTag = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tagCategoryAcqFilterTag")
                {
                    Controller = this,
                    Id = "tagCategoryAcqFilterTag",
                    ValueNode = (() => 
                    {
                        // Returns whatever node the model holds when evaluated, which may be null
                        // if the model has not set it.
                        return this.Model.SelectedCategoriesAcquisitionDelete;
                    }),
                    ParentElement = _tdtdCategoryAcqFilterTag,
                    HelpText = tooltip,
                    Title = tooltip,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(this.Model.CategoriesAcquisitionFilterList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>((item) => 
                    {
                        // Builds one tag item per entry of the filter list. The item shows the
                        // category Description and carries its Code as value. Its action points to
                        // DeleteCategoryAcqFilterTag on this controller and area, with the current
                        // context URL and model key, so removing a tag posts back here with that
                        // code.
                        return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem(null)
                        {
                            Span = item.Value.Description,
                            Value = item.Value.Code,
                            AreaName = new StringValueWrapper(this.AreaName),
                            Controller = new StringValueWrapper(this.ControllerName),
                            Action = new StringValueWrapper("DeleteCategoryAcqFilterTag"),
                            ContextUrl = this.CurrentContextUrl,
                            ModelKey = new StringValueWrapper(this.ModelKey.Value),
                        };
                    })),
                };
                // The identifier is attached only when the node exists and is enabled. A null or
                // disabled node keeps whatever NodeId it already had.
                if (((this.Model.SelectedCategoriesAcquisitionDelete != null) 
                            && this.Model.SelectedCategoriesAcquisitionDelete.IsEnabled))
                {
                    // The identifier wraps the model node and is named like the element id, which
                    // links the node to this tag element.
                    MVCViewElementNodeIdentifier tagCategoryAcqFilterTagIdentifier = new MVCViewElementNodeIdentifier(this.Model.SelectedCategoriesAcquisitionDelete);
                    tagCategoryAcqFilterTagIdentifier.Name = "tagCategoryAcqFilterTag";
                    this.Model.SelectedCategoriesAcquisitionDelete.NodeId = tagCategoryAcqFilterTagIdentifier;
                }
            }
        }
        
        /// <summary>
        /// The InitializetrCategoryAcqFilterAddElement.
        /// </summary>
        public virtual void InitializetrCategoryAcqFilterAddElement()
        {
            // Same lazy pattern for the row that holds the add link. Its parent is the tag table
            // field, which must already be set for the link to be recorded.
            if ((_trtrCategoryAcqFilterAdd == null))
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _trtrCategoryAcqFilterAdd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trtrCategoryAcqFilterAdd",
                    ParentElement = _tblTblCategoryAcqFilterTag,
                };
                // The cell collection must exist before the Add below, otherwise the Add would run
                // on a null collection.
                _trtrCategoryAcqFilterAdd.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is assigned before this call, so the new cell's ParentElement
                // points to this row. If the cell were initialized first on its own, it would keep
                // a null parent, because the null guard stops it from being rebuilt later.
                this.InitializetdCategoryAcqFilterAddElement();
                _trtrCategoryAcqFilterAdd.Cells.Add(_tdtdCategoryAcqFilterAdd);
            }
        }
        
        /// <summary>
        /// The InitializetdCategoryAcqFilterAddElement.
        /// </summary>
        public virtual void InitializetdCategoryAcqFilterAddElement()
        {
            // Builds the cell that holds the "Add Categories" link, only on first call.
            if ((_tdtdCategoryAcqFilterAdd == null))
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _tdtdCategoryAcqFilterAdd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdtdCategoryAcqFilterAdd",
                    ParentElement = _trtrCategoryAcqFilterAdd,
                };
                // The child collection is created before the link is initialized and added, and
                // the cell field is already set. The link's ParentElement therefore resolves to
                // this cell.
                _tdtdCategoryAcqFilterAdd.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                this.InitializeCategoryCodesAcquisitionElement();
                _tdtdCategoryAcqFilterAdd.ChildElements.Add(_lnkCategoryCodesAcquisition);
            }
        }
        
        /// <summary>
        /// The InitializeCategoryCodesAcquisitionElement.
        /// </summary>
        public virtual void InitializeCategoryCodesAcquisitionElement()
        {
            // Builds the link only once. Later calls leave its triggers untouched, so the click
            // trigger below is added a single time.
            if ((_lnkCategoryCodesAcquisition == null))
            {
                // One wrapper serves as help text, title and visible text of the link.
                StringValueWrapper tooltip = new StringValueWrapper("Add Categories");
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _lnkCategoryCodesAcquisition = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lnkCategoryCodesAcquisition")
                {
                    Controller = this,
                    Id = "lnkCategoryCodesAcquisition",
                    CssClass = "FenlalioBlueButton ActionLink",
                    ParentElement = _tdtdCategoryAcqFilterAdd,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The link never opens a new browser window; its action comes from the
                        // modal trigger added below.
                        return false;
                    }),
                };
                // When the text is a format wrapper, its placeholder values are serialized as JSON
                // into the data-sentencevalues attribute. For a plain string wrapper no attribute
                // is written.
                if ((_lnkCategoryCodesAcquisition.Text is StringFormatValueWrapper))
                {
                    var attributes = new List<object>();
                    var val = _lnkCategoryCodesAcquisition.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        // Each entry gets an empty name; a value without content becomes an empty
                        // string, so the JSON list has one entry per format value.
                        attributes.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty }); 
                    }
                    _lnkCategoryCodesAcquisition.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attributes);
                }
                // Clicking opens the CategoryTreeView Index page of the Categories area in a
                // 747-pixel modal. Esc does not close the modal, while the modal close option is
                // enabled. CallBackUrl targets SelectCategoryAcqFilter on this controller with the
                // model key, so the picked category is sent back to this page's model.
                _lnkCategoryCodesAcquisition.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "CategoryCodesAcquisitionModal",
                    DialogWidth = 747,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument() {
                                // All arguments are passed as strings, including the selection
                                // rule and the multi-selection flag, which is set to "false" so
                                // the picker works in single selection.
                                Name = "categTypeCode",
                                Value = new StringValueWrapper("UNSPSC"),
                            },
                            new MVCViewArgument() {
                                Name = "categSelectionRule",
                                Value = new StringValueWrapper("1"),
                            },
                            new MVCViewArgument() {
                                Name = "extraCallBackArgument",
                                Value = new StringValueWrapper("UNSPSC"),
                            },
                            new MVCViewArgument() {
                                Name = "hasMultiSelection",
                                Value = new StringValueWrapper("false"),
                            }}),
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AnnualPurchasingPlanEditSupplier", "SelectCategoryAcqFilter", false),
                });
                // Passes the link together with the key of the action its trigger opens, so
                // configuration for that service action is looked up against this element.
                this.GetServiceActionConfiguration(new string[] {
                            "CategoryTreeView.Index"}, _lnkCategoryCodesAcquisition);
            }
        }
        
        /// <summary>
        /// The InitializeSearchAcquisitionTableRow1Cell3Element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow1Cell3Element()
        {
            // Builds the third cell of the first search row, styled for validation output. It has
            // no child elements here.
            if ((_tblSearchAcquisitionTableTrRow1TdCell3 == null))
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _tblSearchAcquisitionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSearchAcquisitionTableTrRow1,
                };
            }
        }
        
        /// <summary>
        /// The InitializeSearchAcquisitionTableRow2Element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Element()
        {
            // Builds the second search row. The order of the Add calls below fixes the
            // left-to-right order of the three cells.
            if ((_tblSearchAcquisitionTableTrRow2 == null))
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _tblSearchAcquisitionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow2",
                    ParentElement = _tblSearchAcquisitionTable,
                };
                // The collection is created first so that each child cell can be added right after
                // its initializer assigns the field.
                _tblSearchAcquisitionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSearchAcquisitionTableRow2Cell1Element();
                _tblSearchAcquisitionTableTrRow2.Cells.Add(_tblSearchAcquisitionTableTrRow2TdCell1);
                this.InitializeSearchAcquisitionTableRow2Cell2Element();
                _tblSearchAcquisitionTableTrRow2.Cells.Add(_tblSearchAcquisitionTableTrRow2TdCell2);
                this.InitializeSearchAcquisitionTableRow2Cell3Element();
                _tblSearchAcquisitionTableTrRow2.Cells.Add(_tblSearchAcquisitionTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// The InitializeSearchAcquisitionTableRow2Cell1Element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell1Element()
        {
            // Builds the label cell of the second row; it holds the "Type: " label.
            if ((_tblSearchAcquisitionTableTrRow2TdCell1 == null))
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _tblSearchAcquisitionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblSearchAcquisitionTableTrRow2,
                };
                _tblSearchAcquisitionTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set, so the label's ParentElement resolves to this
                // cell.
                this.InitializeTypeLabelElement();
                _tblSearchAcquisitionTableTrRow2TdCell1.ChildElements.Add(_lblTypeLabel);
            }
        }
        
        /// <summary>
        /// The InitializeTypeLabelElement.
        /// </summary>
        public virtual void InitializeTypeLabelElement()
        {
            // Builds the "Type: " label once; the same wrapper fills its help text, title and
            // text.
            if ((_lblTypeLabel == null))
            {
                StringValueWrapper tooltip = new StringValueWrapper("Type: ");
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _lblTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lblTypeLabel")
                {
                    Controller = this,
                    Id = "lblTypeLabel",
                    ParentElement = _tblSearchAcquisitionTableTrRow2TdCell1,
                    HelpText = tooltip,
                    Title = tooltip,
                    Text = tooltip,
                };
                // Same format-wrapper handling as for the link: format values go into
                // data-sentencevalues as JSON, and missing values become empty strings.
                if ((_lblTypeLabel.Text is StringFormatValueWrapper))
                {
                    var attributes = new List<object>();
                    var val = _lblTypeLabel.Text as StringFormatValueWrapper;
                    foreach (var item in val.Values)
                    {
                        attributes.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty }); 
                    }
                    _lblTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attributes);
                }
            }
        }
        
        /// <summary>
        /// The InitializeSearchAcquisitionTableRow2Cell2Element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell2Element()
        {
            // Builds the field cell of the second row, which hosts the type tag table.
            if ((_tblSearchAcquisitionTableTrRow2TdCell2 == null))
            {
                AnnualPurchasingPlanEditSupplierControllerGenerated thisObject = this;
                _tblSearchAcquisitionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSearchAcquisitionTableTrRow2,
                };
                _tblSearchAcquisitionTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, so the tag table created here can
                // take this cell as its parent before it is added to the children.
                this.InitializeTblTypeTagElement();
                _tblSearchAcquisitionTableTrRow2TdCell2.ChildElements.Add(_tblTblTypeTag);
            }
        }
    }
}
