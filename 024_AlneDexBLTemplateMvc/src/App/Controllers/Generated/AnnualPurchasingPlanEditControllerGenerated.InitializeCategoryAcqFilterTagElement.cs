/*
 * Builds, on first request, part of a page's view element tree: a tag list of selected acquisition
 * categories with a delete action on each item, a table row holding a link that opens a category
 * picker in a modal dialog, and cells of a search table holding a type label and a type tag table.
 * Each Initialize method creates its element only while its backing field is null, sets
 * Controller, Id and ParentElement, and registers the element through AddViewElementInstance.
 * Container methods assign their own field first, then call each child's initializer and add the
 * child field to their Cells or ChildElements. So a child initialized through its parent finds the
 * parent field already set for its ParentElement. All state is shared through the controller's
 * element fields and its Model.
 */
#region PopulatorTool Generated Code
#pragma warning disable
//Generated At: 19/08/2019 12:51:15
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Builds the category tag element once, gives its model node an identifier when that node
        /// is enabled, and registers the element under "CategoryAcqFilterTag". Every step,
        /// including registration, sits inside the null check, so a second call does nothing.
        /// </summary>
        public virtual void InitializeCategoryAcqFilterTagElement()
        {
            if (this._tagCategoryAcqFilterTag == null)
            {
                // One empty wrapper instance is shared by HelpText and Title below.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper five = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                #region Local Variables
                // This alias is the same instance as this, so the assignment through it further
                // down stores the tag in this controller's field.
                AnnualPurchasingPlanEditControllerGenerated AnnualPurchasingPlanEditControllerGenerated_1 = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag s2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag("BusinessLine.App.AnnualPurchasingPlanEdit.tagCategoryAcqFilterTag");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier Vortal_CommonLibrary_MvcLib_TreeModel_MVCViewElementNodeIdentifier_3;
                System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode> funcINode_4 = null;
                System.Func<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem> funcItemMVCValueWrapperVersion_5 = null;
                #endregion
                #region "Declaration of tagCategoryAcqFilterTag"
                s2.Controller = this;
                s2.Id = "tagCategoryAcqFilterTag";
                // The delegate reads Model.SelectedCategoriesAcquisitionDelete each time it is
                // invoked. The tag therefore sees the model's node as it is at that moment, not as
                // it was when the element was built.
                s2.ValueNode = (funcINode_4 = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() =>
                                 {
                                     return this.Model.SelectedCategoriesAcquisitionDelete;
                                 }));
                // Relies on _tdtdCategoryAcqFilterTag already being assigned. If the cell has not
                // been created before this call, the tag gets a null parent.
                s2.ParentElement = this._tdtdCategoryAcqFilterTag;
                s2.HelpText = five;
                s2.Title = five;
                // Items come from Model.CategoriesAcquisitionFilterList. The collection creator
                // turns each value node into a tag item through the inner creator and the lambda
                // it wraps.
                s2.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(this.Model.CategoriesAcquisitionFilterList, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItemValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel>(funcItemMVCValueWrapperVersion_5 = new System.Func<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem>((Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode item) =>
                                 {
                                     // Each item shows the category Description and carries its
                                     // Code as the value. Its action points at
                                     // DeleteCategoryAcqFilterTag on this controller's area and
                                     // controller, with the current context URL and model key.
                                     // These are read from the controller when the item is built,
                                     // so each item reflects the controller's state at that
                                     // moment.
                                     return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem(null)
                                     {
                                         Span = item.Value.Description,
                                         Value = item.Value.Code,
                                         AreaName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.AreaName),
                                         Controller = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ControllerName),
                                         Action = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"DeleteCategoryAcqFilterTag"),
                                         ContextUrl = this.CurrentContextUrl,
                                         ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ModelKey.Value)
                                     };
                                 })));
            // The field is assigned only after the tag is fully configured. Code that checks this
            // field therefore never sees a half-built tag from this method.
            AnnualPurchasingPlanEditControllerGenerated_1._tagCategoryAcqFilterTag = s2;
            #endregion
            // An identifier is attached only when the node exists and is enabled. A null or
            // disabled node keeps whatever NodeId it already had.
            if (!object.ReferenceEquals(this.Model.SelectedCategoriesAcquisitionDelete, null) && this.Model.SelectedCategoriesAcquisitionDelete.IsEnabled)
            {
                Vortal_CommonLibrary_MvcLib_TreeModel_MVCViewElementNodeIdentifier_3 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SelectedCategoriesAcquisitionDelete);
                // The identifier name is the same string as the tag's Id.
                Vortal_CommonLibrary_MvcLib_TreeModel_MVCViewElementNodeIdentifier_3.Name = @"tagCategoryAcqFilterTag";
                this.Model.SelectedCategoriesAcquisitionDelete.NodeId = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INodeIdentifier)Vortal_CommonLibrary_MvcLib_TreeModel_MVCViewElementNodeIdentifier_3;
            }
            // The registration key drops the "tag" prefix of the Id: Id "tagCategoryAcqFilterTag"
            // is registered as "CategoryAcqFilterTag".
            this.AddViewElementInstance("CategoryAcqFilterTag", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tagCategoryAcqFilterTag);
        }
        }
        /// <summary>
        /// Creates the row that holds the add-category cell. The cell's initializer runs after
        /// _trtrCategoryAcqFilterAdd is assigned, so the cell's ParentElement points at this row.
        /// As in the other registrations, the key "trCategoryAcqFilterAdd" drops the first "tr" of
        /// the Id "trtrCategoryAcqFilterAdd".
        /// </summary>
        public virtual void InitializetrCategoryAcqFilterAddElement()
        {
            if (this._trtrCategoryAcqFilterAdd == null)
            {
                this._trtrCategoryAcqFilterAdd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trtrCategoryAcqFilterAdd",
                    ParentElement = this._tblTblCategoryAcqFilterTag
                }
                ;
                this._trtrCategoryAcqFilterAdd.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child must be initialized before the Add on the next line; otherwise a null
                // field would be added to Cells.
                this.InitializetdCategoryAcqFilterAddElement();
                this._trtrCategoryAcqFilterAdd.Cells.Add(this._tdtdCategoryAcqFilterAdd);
                this.AddViewElementInstance("trCategoryAcqFilterAdd", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._trtrCategoryAcqFilterAdd);
            }
        }
        /// <summary>
        /// Creates the cell holding the link, with a fresh ChildElements collection. It adds the
        /// link field only after InitializeCategoryCodesAcquisitionElement has run, so the link
        /// exists and its ParentElement is this cell.
        /// </summary>
        public virtual void InitializetdCategoryAcqFilterAddElement()
        {
            if (this._tdtdCategoryAcqFilterAdd == null)
            {
                this._tdtdCategoryAcqFilterAdd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdtdCategoryAcqFilterAdd",
                    ParentElement = this._trtrCategoryAcqFilterAdd
                }
                ;
                this._tdtdCategoryAcqFilterAdd.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCategoryCodesAcquisitionElement();
                this._tdtdCategoryAcqFilterAdd.ChildElements.Add(this._lnkCategoryCodesAcquisition);
                this.AddViewElementInstance("tdCategoryAcqFilterAdd", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tdtdCategoryAcqFilterAdd);
            }
        }
        /// <summary>
        /// Creates the "Add Categories" link, attaches a click trigger that opens the category tree
        /// picker in a modal dialog, applies service action configuration, and registers the link.
        /// </summary>
        public virtual void InitializeCategoryCodesAcquisitionElement()
        {
            if (this._lnkCategoryCodesAcquisition == null)
            {
                // The same wrapper is used for HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tip2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add Categories");
                #region "Declaration of lnkCategoryCodesAcquisition"
                this._lnkCategoryCodesAcquisition = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(
                                 "BusinessLine.App.AnnualPurchasingPlanEdit.lnkCategoryCodesAcquisition")
                {
                    Controller = this,
                    Id = "lnkCategoryCodesAcquisition",
                    CssClass = "VortalBlueButton ActionLink",
                    ParentElement = this._tdtdCategoryAcqFilterAdd,
                    HelpText = tip2,
                    Title = tip2,
                    Text = tip2,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>{return false;})
                };
                // Runs only when Text is a format wrapper. Each of its values becomes an entry
                // with an empty REF and the value, or an empty string when the value is absent,
                // and the list is serialized into the data-sentencevalues attribute. For example,
                // one present value "A" and one absent value give
                // [{REF:"",VALUE:"A"},{REF:"",VALUE:""}].
                if (this._lnkCategoryCodesAcquisition.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lst = new System.Collections.Generic.List<dynamic>();
                    var _str = this._lnkCategoryCodesAcquisition.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var i in _str.Values)
                    {
                        lst.Add(new { REF = string.Empty, VALUE = i.HasValue ? i.Value : string.Empty });
                    }
                    this._lnkCategoryCodesAcquisition.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
                }
                // Clicking opens the dialog "CategoryCodesAcquisitionModal", 747 wide, loading
                // Categories/CategoryTreeView/Index. Both categTypeCode and extraCallBackArgument
                // carry Model.CategorizationCode, and the picker is asked for multi-selection. The
                // callback URL targets SelectCategoryAcqFilter on AnnualPurchasingPlanEdit, and it
                // is built once here from the current ModelKey value.
                this._lnkCategoryCodesAcquisition.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = @"CategoryCodesAcquisitionModal",
                    DialogWidth = 747,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                 new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name=@"categTypeCode", Value=this.Model.CategorizationCode},
                                 new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name=@"categSelectionRule", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("1")},
                                 new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name=@"extraCallBackArgument", Value=this.Model.CategorizationCode},
                                 new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name=@"hasMultiSelection", Value=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("True")},
                                 }),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value,
                                         AREA_NAME,
                                         "AnnualPurchasingPlanEdit",
                                         "SelectCategoryAcqFilter",
                                         false)
                });
                {
                    // The single service action name is the trigger's ControllerName and
                    // ActionName joined by a dot, so the link is configured for the same action
                    // the dialog loads.
                    System.Collections.Generic.IList<string> tmp_list_6 = new string[]{@"CategoryTreeView.Index",}
;
                    this.GetServiceActionConfiguration(tmp_list_6, this._lnkCategoryCodesAcquisition);
                };
                this.AddViewElementInstance("CategoryCodesAcquisition", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._lnkCategoryCodesAcquisition);
            }
            #endregion
        }
        /// <summary>
        /// Creates a leaf cell with no children and CSS class "Validation". Its ParentElement is
        /// whatever _tblSearchAcquisitionTableTrRow1 holds at the time of the call.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow1Cell3Element()
        {
            if (this._tblSearchAcquisitionTableTrRow1TdCell3 == null)
            {
                this._tblSearchAcquisitionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblSearchAcquisitionTableTrRow1
                }
                ;
                this.AddViewElementInstance("SearchAcquisitionTableRow1Cell3", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tblSearchAcquisitionTableTrRow1TdCell3);
            }
        }
        /// <summary>
        /// Creates the second search table row and fills it with three cells in the order 1, 2, 3.
        /// Each cell is initialized just before it is added, so no null field reaches Cells. The
        /// row field is assigned first, which gives each cell this row as its parent.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Element()
        {
            if (this._tblSearchAcquisitionTableTrRow2 == null)
            {
                this._tblSearchAcquisitionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow2",
                    ParentElement = this._tblSearchAcquisitionTable
                }
                ;
                this._tblSearchAcquisitionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeSearchAcquisitionTableRow2Cell1Element();
                this._tblSearchAcquisitionTableTrRow2.Cells.Add(this._tblSearchAcquisitionTableTrRow2TdCell1);
                this.InitializeSearchAcquisitionTableRow2Cell2Element();
                this._tblSearchAcquisitionTableTrRow2.Cells.Add(this._tblSearchAcquisitionTableTrRow2TdCell2);
                this.InitializeSearchAcquisitionTableRow2Cell3Element();
                this._tblSearchAcquisitionTableTrRow2.Cells.Add(this._tblSearchAcquisitionTableTrRow2TdCell3);
                this.AddViewElementInstance("SearchAcquisitionTableRow2", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tblSearchAcquisitionTableTrRow2);
            }
        }
        /// <summary>
        /// Creates the label cell of row 2 and places the "Type: " label in it, initializing the
        /// label before adding it to ChildElements.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell1Element()
        {
            if (this._tblSearchAcquisitionTableTrRow2TdCell1 == null)
            {
                this._tblSearchAcquisitionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblSearchAcquisitionTableTrRow2
                }
                ;
                this._tblSearchAcquisitionTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTypeLabelElement();
                this._tblSearchAcquisitionTableTrRow2TdCell1.ChildElements.Add(this._lblTypeLabel);
                this.AddViewElementInstance("SearchAcquisitionTableRow2Cell1", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tblSearchAcquisitionTableTrRow2TdCell1);
            }
        }
        /// <summary>
        /// Creates the "Type: " label with the same text in HelpText, Title and Text. It applies
        /// the same format-wrapper attribute step as the link above and registers the label as
        /// "TypeLabel".
        /// </summary>
        public virtual void InitializeTypeLabelElement()
        {
            if (this._lblTypeLabel == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tip2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type: ");
                #region "Declaration of lblTypeLabel"
                this._lblTypeLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(
                                 "BusinessLine.App.AnnualPurchasingPlanEdit.lblTypeLabel")
                {
                    Controller = this,
                    Id = "lblTypeLabel",
                    ParentElement = this._tblSearchAcquisitionTableTrRow2TdCell1,
                    HelpText = tip2,
                    Title = tip2,
                    Text = tip2
                };
                if (this._lblTypeLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var lst = new System.Collections.Generic.List<dynamic>();
                    var _str = this._lblTypeLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var i in _str.Values)
                    {
                        lst.Add(new { REF = string.Empty, VALUE = i.HasValue ? i.Value : string.Empty });
                    }
                    this._lblTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lst);
                }
                this.AddViewElementInstance("TypeLabel", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._lblTypeLabel);
            }
            #endregion
        }
        /// <summary>
        /// Creates the field cell of row 2 and fills it with the type tag table. That table is
        /// initialized before it is added, and this cell is assigned first so the table can take it
        /// as its parent.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell2Element()
        {
            if (this._tblSearchAcquisitionTableTrRow2TdCell2 == null)
            {
                this._tblSearchAcquisitionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._tblSearchAcquisitionTableTrRow2
                }
                ;
                this._tblSearchAcquisitionTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTblTypeTagElement();
                this._tblSearchAcquisitionTableTrRow2TdCell2.ChildElements.Add(this._tblTblTypeTag);
                this.AddViewElementInstance("SearchAcquisitionTableRow2Cell2", (Fenlalio.CommonLibrary.MvcLib.ViewElements.IMVCViewElement)this._tblSearchAcquisitionTableTrRow2TdCell2);
            }
        }
        }
}
#pragma warning restore
#endregion
