/*
 * Builds part of the view element tree for the supplier edit page on demand. It covers a table
 * with a tag row bound to the model's selected procedure-profile entry, an add row whose link
 * opens a modal search dialog, and the cells of the acquisition search table's second and third
 * rows. Each Initialize method creates its element only while the backing field is null, then
 * initializes its children and adds them, so calling a parent builds its whole subtree. A parent
 * field must be set before its children are initialized, because each child copies that field into
 * ParentElement when it is constructed.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.ReferenceData.Mvc.ViewElements.Elements;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.ViewElements;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Data;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Provides access for actions in AnnualPurchasingPlanEditSupplierController
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
    {
		/// <summary>
        /// Initializes the table element
        /// </summary>
        public virtual void InitializeTblTypeTagElement()
        {
            // The null check makes repeated calls do nothing, so children are never built or added
            // twice.
            if(_tblTblTypeTag == null)
            {
                // ParentElement takes whatever _tblSearchAcquisitionTableTrRow2TdCell2 holds right
                // now, so that cell should be initialized before this method runs.
                _tblTblTypeTag = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblTblTypeTag",
                    CssClass = "Form",
                    ParentElement = _tblSearchAcquisitionTableTrRow2TdCell2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Each child is initialized only after _tblTblTypeTag is assigned, so its
                // ParentElement points at this table. The Add calls that follow run after the
                // child field is set, and they place the tag row before the add row.
                InitializetrTypeTagElement();
_tblTblTypeTag.ChildElements.Add(_trtrTypeTag);
                InitializetrTypeAddElement();
_tblTblTypeTag.ChildElements.Add(_trtrTypeAdd);
                
            }
        }
        
        /// <summary>
        /// Initializes the tr element
        /// </summary>
        public virtual void InitializetrTypeTagElement()
        {
            if(_trtrTypeTag == null)
            {
                // The same row-building order applies here: create the row, create its Cells
                // collection, then initialize the cell and add it.
                _trtrTypeTag = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trtrTypeTag",
                    ParentElement = _tblTblTypeTag
                };
                // The collection must exist before the cell initializer returns, because the Add
                // call below uses it.
                _trtrTypeTag.Cells = new MVCViewTableCellCollection();
                InitializetdTypeTagElement();
                _trtrTypeTag.Cells.Add(
                    _tdtdTypeTag
                    );
            }
        }
        
        /// <summary>
        /// Initializes the td element
        /// </summary>
        public virtual void InitializetdTypeTagElement()
        {
            if(_tdtdTypeTag == null)
            {
                _tdtdTypeTag = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdtdTypeTag",
                    ParentElement = _trtrTypeTag,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The tag is created after the cell, so the tag's ParentElement is this cell.
                InitializeTypeTagElement();
_tdtdTypeTag.ChildElements.Add(_tagTypeTag);
                
            }
        }
        
        /// <summary>
        /// Initializes the Tag element
        /// </summary>
        public virtual void InitializeTypeTagElement()
        {
            if(_tagTypeTag == null)
            {
                // One empty wrapper instance serves as both the help text and the title.
                var tagTypeTagTitleText = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.SelectedPPCToDelete is read when the tag
                // evaluates it. Model.ProcedureSelectionEntities is read now, when the creator is
                // constructed. Each entry produces one item: Name is shown and UniqueName is the
                // value. Every item targets the DeleteTypeTag action of this controller and
                // carries the current context URL and model key.
                _tagTypeTag = new MVCViewTag("BusinessLine.App.AnnualPurchasingPlanEditSupplier.tagTypeTag")
                {
                    Controller = this,
                    Id = "tagTypeTag",
                    ValueNode = () => Model.SelectedPPCToDelete,
                    ParentElement = _tdtdTypeTag,
                    HelpText = tagTypeTagTitleText,
                    Title = tagTypeTagTitleText,
                    ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(Model.ProcedureSelectionEntities, new MVCViewTagItemValueNodeCreator<ProcedureProfileCatalogModelValueNode, ProcedureProfileCatalogModel>(item => new MVCViewTagItem
                        {
                            Span = item.Value.Name,
                            Value = item.Value.UniqueName,
                            AreaName = new StringValueWrapper(AreaName),
                            Controller = new StringValueWrapper(ControllerName),
                            Action = new StringValueWrapper("DeleteTypeTag"),
                            ContextUrl = CurrentContextUrl,
                            ModelKey = new StringValueWrapper(ModelKey.Value),
                        })),
                 };
                // A node identifier is attached only when a selection exists and is enabled;
                // otherwise the node's NodeId is left unchanged.
                if (Model.SelectedPPCToDelete != null)
                {
                	if(Model.SelectedPPCToDelete.IsEnabled)
                	{
	                    // The identifier's Name matches the tag's Id, which ties the model node to
	                    // this element.
	                    MVCViewElementNodeIdentifier tagTypeTagNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedPPCToDelete);
	                    tagTypeTagNodeIdentifier.Name = "tagTypeTag";
	                    Model.SelectedPPCToDelete.NodeId = tagTypeTagNodeIdentifier;
	                }
                }
            }
        }
        
        /// <summary>
        /// Initializes the tr element
        /// </summary>
        public virtual void InitializetrTypeAddElement()
        {
            if(_trtrTypeAdd == null)
            {
                _trtrTypeAdd = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trtrTypeAdd",
                    ParentElement = _tblTblTypeTag
                };
                _trtrTypeAdd.Cells = new MVCViewTableCellCollection();
                InitializetdTypeAddElement();
                _trtrTypeAdd.Cells.Add(
                    _tdtdTypeAdd
                    );
            }
        }
        
        /// <summary>
        /// Initializes the td element
        /// </summary>
        public virtual void InitializetdTypeAddElement()
        {
            if(_tdtdTypeAdd == null)
            {
                _tdtdTypeAdd = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdtdTypeAdd",
                    ParentElement = _trtrTypeAdd,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeTypeElement();
_tdtdTypeAdd.ChildElements.Add(_lnkType);
                
            }
        }
        
        /// <summary>
        /// Initializes the Open Search PPC Supplierviews element
        /// </summary>
        public virtual void InitializeTypeElement()
        {
            if(_lnkType == null)
            {
                // The literal "Add" is shared by the help text, title and visible text.
                var lnkTypeTitleText = new StringValueWrapper("Add");
                _lnkType = new MVCViewLink("BusinessLine.App.AnnualPurchasingPlanEditSupplier.lnkType")
                {
                    Controller = this,
                    Id = "lnkType",
                    CssClass = "FenlalioBlueButton ActionLink",
                    ParentElement = _tdtdTypeAdd,
                    HelpText = lnkTypeTitleText,
                    Title = lnkTypeTitleText,
                    Text = lnkTypeTitleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate always returns false, so the link never asks for a new
                        // window; the OnClick trigger below opens a modal instead.
                        return false;
                    })
                };            
                // This branch runs only when the text wrapper is a StringFormatValueWrapper. In
                // that case each of its format values is exposed to the client through a data
                // attribute.
                if(_lnkType.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParams = new List<object>();
                    StringFormatValueWrapper stringFormatValue = (_lnkType.Text) as StringFormatValueWrapper;
                    foreach(var item in stringFormatValue.Values)
                    {
                        // typeof(string).IsValueType is false, so Text is always string.Empty, and
                        // only TextTranslate carries the value. For example, a value with HasValue
                        // false yields Text "" and TextTranslate "".
                        sentenceParams.Add(new { Text = typeof(string).IsValueType == true ? (item.HasValue ? item.Value.ToString() : string.Empty) : string.Empty, TextTranslate = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list keeps the order of stringFormatValue.Values and is serialized into
                    // the data-sentencevalues attribute.
                    _lnkType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
                }
                // Clicking opens the modal "FilterProcedureTypeSupplierModal" at 700 by 400,
                // loading the Search action of FilterProcedureTypeSupplierSupport in area
                // AREA_NAME. EscClose is false and ModalClose is true.
                _lnkType.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                {
                    ModalDialogId = "FilterProcedureTypeSupplierModal",
                     DialogHeight = 400,
                     DialogWidth = 700,
                     ScrollBar = false,
                     EscClose = false,
                     ModalClose = true,
                     ShowTitle = true,
                     IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "FilterProcedureTypeSupplierSupport",
					ActionName = "Search"
                     });
            }
        }
        
        /// <summary>
        /// Initializes the Cell 3 element
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow2Cell3Element()
        {
            // This cell gets the Validation class but no child collection, so it holds no
            // elements.
            if(_tblSearchAcquisitionTableTrRow2TdCell3 == null)
            {
                _tblSearchAcquisitionTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSearchAcquisitionTableTrRow2
                };
            }
        }
        
        /// <summary>
        /// Initializes the Row 3 element
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Element()
        {
            if(_tblSearchAcquisitionTableTrRow3 == null)
            {
                // The row is assigned before its cells are initialized, so each cell's
                // ParentElement refers to it.
                _tblSearchAcquisitionTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow3",
                    ParentElement = _tblSearchAcquisitionTable
                };
                // The three cells are created and added in order 1, 2, 3, which fixes their
                // position in the row.
                _tblSearchAcquisitionTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeSearchAcquisitionTableRow3Cell1Element();
                _tblSearchAcquisitionTableTrRow3.Cells.Add(
                    _tblSearchAcquisitionTableTrRow3TdCell1
                    );
                InitializeSearchAcquisitionTableRow3Cell2Element();
                _tblSearchAcquisitionTableTrRow3.Cells.Add(
                    _tblSearchAcquisitionTableTrRow3TdCell2
                    );
                InitializeSearchAcquisitionTableRow3Cell3Element();
                _tblSearchAcquisitionTableTrRow3.Cells.Add(
                    _tblSearchAcquisitionTableTrRow3TdCell3
                    );
            }
        }
        
        /// <summary>
        /// Initializes the Cell 1 element
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell1Element()
        {
            if(_tblSearchAcquisitionTableTrRow3TdCell1 == null)
            {
                // Cells 1 and 2 of this row get no class and no child collection.
                _tblSearchAcquisitionTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell1",
                    ParentElement = _tblSearchAcquisitionTableTrRow3
                };
            }
        }
        
        /// <summary>
        /// Initializes the Cell 2 element
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell2Element()
        {
            if(_tblSearchAcquisitionTableTrRow3TdCell2 == null)
            {
                _tblSearchAcquisitionTableTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell2",
                    ParentElement = _tblSearchAcquisitionTableTrRow3
                };
            }
        }
        
        /// <summary>
        /// Initializes the Cell 3 element
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell3Element()
        {
            if(_tblSearchAcquisitionTableTrRow3TdCell3 == null)
            {
                // This cell is right-aligned and holds a child collection for the clean-filter
                // button.
                _tblSearchAcquisitionTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblSearchAcquisitionTable_trRow3_tdCell3",
                    CssClass = "TextAlignRight",
                    ParentElement = _tblSearchAcquisitionTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The button's initializer runs before the Add call so that
                // _btnCleanAcquisitionsFilterButton is set when it is added.
                InitializeCleanAcquisitionsFilterButtonElement();
_tblSearchAcquisitionTableTrRow3TdCell3.ChildElements.Add(_btnCleanAcquisitionsFilterButton);
                
            }
        }
    }
}
