/*
 * Builds, on demand, part of the controller's view element tree. It makes a "TblTypeTag" table
 * with two rows: one holds a tag list of the procedure profile catalog entries in the model, each
 * offering a "DeleteTypeTag" action, and the other holds an "Add" link that opens a modal
 * procedure type search. It also makes some cells and row 3 of the search acquisition table. Each
 * initializer creates its element only while its backing field is null, stores it in that field,
 * initializes and attaches its children, then registers it with AddViewElementInstance. Parents
 * must therefore be initialized before children, because a child reads its parent's field as its
 * ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Filters;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Mvc.Security;
    using Fenlalio.CommonLibrary.ViewElements;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    
    /// <summary>
    /// Class AnnualPurchasingPlanEditControllerGenerated.
    /// 
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Init function for element TblTypeTag with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializeTblTypeTagElement()
        {
            // The null guard makes later calls return without rebuilding the table, its children
            // or its registration.
            if (_tblTblTypeTag == null)
            {
                // The parent is read from the row 2 cell field at this moment, so if that cell has
                // not been initialized yet this table's ParentElement stays null.
                var element = new MVCViewTable()
                {
                    Controller = this ,
                    Id = "tblTblTypeTag",
                    CssClass = "Form",
                    ParentElement = _tblSearchAcquisitionTableTrRow2TdCell2
                };
                // The field is assigned before the children are built because the row initializers
                // read _tblTblTypeTag as their ParentElement; assigning it afterwards would leave
                // them with a null parent.
                _tblTblTypeTag = element;
                _tblTblTypeTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // child element initializations
                InitializetrTypeTagElement();
                // Rows render in the order they are added: the tag row comes first and the Add row
                // second. If the row field was already set, its initializer returns at once and
                // the existing row is added as it is.
                _tblTblTypeTag.ChildElements.Add(_trtrTypeTag);
                InitializetrTypeAddElement();
                _tblTblTypeTag.ChildElements.Add(_trtrTypeAdd);

                // The registration key "TblTypeTag" differs from the element Id "tblTblTypeTag",
                // so lookups by key and by Id need different strings.
                AddViewElementInstance("TblTypeTag", _tblTblTypeTag);
            }
        }
        /// <summary>
        /// Init function for element trTypeTag with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializetrTypeTagElement()
        {
            // Like the table, the row is built once and later calls do nothing.
            if (_trtrTypeTag == null)
            {
                var element = new MVCViewTableRow()
                {
                    Controller = this ,
                    Id = "trtrTypeTag",
                    ParentElement = _tblTblTypeTag
                };
                // Assigned before the cell initializer runs so that the cell can take this row as
                // its parent.
                _trtrTypeTag = element;
                _trtrTypeTag.Cells = new MVCViewTableCellCollection();

                // child element initializations
                InitializetdTypeTagElement();
                // Rows hold cells in a Cells collection rather than ChildElements, so it is
                // created before the cell is added.
                _trtrTypeTag.Cells.Add(_tdtdTypeTag);

                AddViewElementInstance("trTypeTag", _trtrTypeTag);
            }
        }
        /// <summary>
        /// Init function for element tdTypeTag with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializetdTypeTagElement()
        {
            if (_tdtdTypeTag == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this ,
                    Id = "tdtdTypeTag",
                    ParentElement = _trtrTypeTag
                };
                // Assigned before InitializeTypeTagElement, which reads _tdtdTypeTag as the tag's
                // parent.
                _tdtdTypeTag = element;
                _tdtdTypeTag.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // child element initializations
                InitializeTypeTagElement();
                _tdtdTypeTag.ChildElements.Add(_tagTypeTag);

                AddViewElementInstance("tdTypeTag", _tdtdTypeTag);
            }
        }
        /// <summary>
        /// Init function for element TypeTag with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializeTypeTagElement()
        {
            // One wrapper serves as both HelpText and Title, so both show the same text.
            var helpText = new StringValueWrapper("");
            if (_tagTypeTag == null)
            {
                
                // ValueNode is a delegate, so the selected entry is read from the model each time
                // it is evaluated. The item list, ModelKey.Value, AreaName and ControllerName are
                // read once, here, at construction. Each catalog entry is cast to
                // ProcedureProfileCatalogModelGenerated, and a value of any other type throws
                // InvalidCastException. The tag shows Name, carries UniqueName as its value, and
                // routes to this controller's "DeleteTypeTag" action with the current context URL
                // and model key.
                var element = new MVCViewTag("BusinessLine.App.AnnualPurchasingPlanEdit.tagTypeTag")
                {
                    Controller = this ,
                    Id = "tagTypeTag",
                    ValueNode = () => { return Model.SelectedPPCToDelete; },
                    ParentElement = _tdtdTypeTag,
                    HelpText = helpText,
                    Title = helpText,
                    ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(Model.ProcedureSelectionEntities, new MVCViewTagItemValueNodeCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(item => new MVCViewTagItem()
                    {
                        Span = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogModelGenerated) item.Value).Name,
                        Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogModelGenerated) item.Value).UniqueName,
                        AreaName = new StringValueWrapper(AreaName),
                        Controller = new StringValueWrapper(ControllerName),
                        Action = new StringValueWrapper("DeleteTypeTag"),
                        ContextUrl = CurrentContextUrl,
                        ModelKey = new StringValueWrapper(ModelKey.Value)
                    }))
                };
                _tagTypeTag = element;
                // The node identifier is set only when an entry is selected and IsEnabled is true.
                // A null selection or a disabled one keeps whatever NodeId it already had.
                if(Model.SelectedPPCToDelete != null && Model.SelectedPPCToDelete.IsEnabled == true)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.SelectedPPCToDelete);
                    // The node name matches the tag's Id "tagTypeTag", which ties the model node
                    // to this view element.
                    nodeId.Name = "tagTypeTag";
                    Model.SelectedPPCToDelete.NodeId = nodeId;
                }
                AddViewElementInstance("TypeTag", _tagTypeTag);
            }
        }
        /// <summary>
        /// Init function for element trTypeAdd with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializetrTypeAddElement()
        {
            if (_trtrTypeAdd == null)
            {
                var element = new MVCViewTableRow()
                {
                    Controller = this ,
                    Id = "trtrTypeAdd",
                    ParentElement = _tblTblTypeTag
                };
                // Assigned before InitializetdTypeAddElement so that the cell gets this row, not
                // null, as its parent.
                _trtrTypeAdd = element;
                _trtrTypeAdd.Cells = new MVCViewTableCellCollection();

                // child element initializations
                InitializetdTypeAddElement();
                _trtrTypeAdd.Cells.Add(_tdtdTypeAdd);

                AddViewElementInstance("trTypeAdd", _trtrTypeAdd);
            }
        }
        /// <summary>
        /// Init function for element tdTypeAdd with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializetdTypeAddElement()
        {
            if (_tdtdTypeAdd == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this ,
                    Id = "tdtdTypeAdd",
                    ParentElement = _trtrTypeAdd
                };
                // Set before InitializeTypeElement, which uses _tdtdTypeAdd as the link's parent.
                _tdtdTypeAdd = element;
                _tdtdTypeAdd.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // child element initializations
                InitializeTypeElement();
                _tdtdTypeAdd.ChildElements.Add(_lnkType);

                AddViewElementInstance("tdTypeAdd", _tdtdTypeAdd);
            }
        }
        /// <summary>
        /// Init function for element Type with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializeTypeElement()
        {
            // The "Add" wrapper is shared by HelpText, Title and Text, so the tooltip and the
            // label match.
            var helpText = new StringValueWrapper("Add");
            if (_lnkType == null)
            {
                
                var element = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEdit.lnkType")
                {
                    Controller = this ,
                    Id = "lnkType",
                    CssClass = "FenlalioBlueButton ActionLink",
                    ParentElement = _tdtdTypeAdd,
                    HelpText = helpText,
                    Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                _lnkType = element;
                // This branch runs only when the link text is a format wrapper. Each format value
                // becomes a {name, value} pair with an empty name, and an unset value becomes an
                // empty string; values "A" and unset give
                // [{"name":"","value":"A"},{"name":"","value":""}]. The pairs are stored in the
                // data-sentencevalues HTML attribute.
                if (_lnkType.Text is StringFormatValueWrapper)
                {
                    List<object> items = new List<object>();
                    StringFormatValueWrapper valueWrapper = _lnkType.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> i in valueWrapper.Values)
                    {
                        items.Add(new
                        {
                            name = string.Empty,
                            value = i.HasValue ? i.Value : string.Empty
                        });
                    }
                    _lnkType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(items);
                }
                // Clicking opens the "FilterProcedureTypeModal" dialog, 700 wide by 400 high,
                // loading the Search action of FilterProcedureTypeSupport. The dialog has a title
                // and does not close on Esc, and the iframe scrolls while the outer dialog does
                // not. The area comes from AREA_NAME, while the tag items above take the AreaName
                // property.
                element.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                {
                    ModalDialogId = "FilterProcedureTypeModal",
                    DialogHeight = 400,
                    DialogWidth = 700,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "FilterProcedureTypeSupport",
					ActionName = "Search"
				});
                // Registered as "Type" even though the element Id is "lnkType".
                AddViewElementInstance("Type", _lnkType);
            }
        }
        /// <summary>
        /// Init function for element tblSearchAcquisitionTableTrRow2Cell3 with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell3Element()
        {
            // This cell has no children, so no ChildElements collection is created. Its CssClass
            // "Validation" styles it for validation output.
            if (_tblSearchAcquisitionTableTrRow2TdCell3 == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this ,
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSearchAcquisitionTableTrRow2
                };
                _tblSearchAcquisitionTableTrRow2TdCell3 = element;
                // The registration key drops the "tbl", "tr" and "td" parts and underscores found
                // in the Id "tblSearchAcquisitionTable_trRow2_tdCell3".
                AddViewElementInstance("SearchAcquisitionTableRow2Cell3", _tblSearchAcquisitionTableTrRow2TdCell3);
            }
        }
        /// <summary>
        /// Init function for element tblSearchAcquisitionTableTrRow3 with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Element()
        {
            // Row 3 hangs from _tblSearchAcquisitionTable, which needs to be set first or this
            // row's parent is null.
            if (_tblSearchAcquisitionTableTrRow3 == null)
            {
                var element = new MVCViewTableRow()
                {
                    Controller = this ,
                    Id = "tblSearchAcquisitionTable_trRow3",
                    ParentElement = _tblSearchAcquisitionTable
                };
                // Assigned before the three cell initializers, each of which reads this field as
                // its ParentElement.
                _tblSearchAcquisitionTableTrRow3 = element;
                _tblSearchAcquisitionTableTrRow3.Cells = new MVCViewTableCellCollection();

                // child element initializations
                InitializeSearchAcquisitionTableRow3Cell1Element();
                // Cells are added in the order 1, 2, 3, which sets their column order. Each one is
                // initialized just before it is added, so its field is set when it is read.
                _tblSearchAcquisitionTableTrRow3.Cells.Add(_tblSearchAcquisitionTableTrRow3TdCell1);
                InitializeSearchAcquisitionTableRow3Cell2Element();
                _tblSearchAcquisitionTableTrRow3.Cells.Add(_tblSearchAcquisitionTableTrRow3TdCell2);
                InitializeSearchAcquisitionTableRow3Cell3Element();
                _tblSearchAcquisitionTableTrRow3.Cells.Add(_tblSearchAcquisitionTableTrRow3TdCell3);

                AddViewElementInstance("SearchAcquisitionTableRow3", _tblSearchAcquisitionTableTrRow3);
            }
        }
        /// <summary>
        /// Init function for element tblSearchAcquisitionTableTrRow3Cell1 with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell1Element()
        {
            // A leaf cell: it is created, stored and registered with no child collection.
            if (_tblSearchAcquisitionTableTrRow3TdCell1 == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this ,
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell1",
                    ParentElement = _tblSearchAcquisitionTableTrRow3
                };
                _tblSearchAcquisitionTableTrRow3TdCell1 = element;
                AddViewElementInstance("SearchAcquisitionTableRow3Cell1", _tblSearchAcquisitionTableTrRow3TdCell1);
            }
        }
        /// <summary>
        /// Init function for element tblSearchAcquisitionTableTrRow3Cell2 with class AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanEditController
        /// 
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell2Element()
        {
            // Same as cell 1. The Id and the registration key differ only in the cell number.
            if (_tblSearchAcquisitionTableTrRow3TdCell2 == null)
            {
                var element = new MVCViewTableCell()
                {
                    Controller = this ,
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell2",
                    ParentElement = _tblSearchAcquisitionTableTrRow3
                };
                _tblSearchAcquisitionTableTrRow3TdCell2 = element;
                AddViewElementInstance("SearchAcquisitionTableRow3Cell2", _tblSearchAcquisitionTableTrRow3TdCell2);
            }
        }
    }
}
