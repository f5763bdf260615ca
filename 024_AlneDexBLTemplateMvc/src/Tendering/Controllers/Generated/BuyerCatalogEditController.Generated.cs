/*
 * Builds part of the buyer catalog edit form as a tree of view elements: a catalog title text box,
 * a contract type label, a catalog type drop-down, and the table cells and row that hold them.
 * Each Initialize method creates its element only while its backing field is still null, so later
 * calls reuse the same instance. A row or cell method first assigns its own field, then calls the
 * initializers of its children and adds their fields in order, so calling the row method builds
 * its whole subtree. The inputs bind to Model.CurrentCatalog, and the ones with an enabled model
 * node give that node a NodeId named after the element.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Collections.Generic;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that represents the Generated version BuyerCatalogEditController. Any modifications will be overwritten after next auto-generation
    /// </summary>
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        #region Element initializations
        #region TextBoxes
        /// <summary>
        /// Initializes the CatalogTitleTextBoxGen element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeCatalogTitleTextBoxGenElement()
        {
            // The null check makes this method idempotent: once the text box exists, later calls
            // keep the first instance and never rebuild it. ParentElement is read from the row 3
            // cell 2 field at this point, so that cell should be assigned before this runs.
            if (_txtCatalogTitleTextBoxGen == null)
            {
                // One empty wrapper serves as both help text and title, so the text box shows no
                // tooltip text unless something replaces the wrapper later.
                StringValueWrapper helpTitle = new StringValueWrapper("");
                //Cell2
                _txtCatalogTitleTextBoxGen = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogEdit.txtCatalogTitleTextBoxGen")
                {
                    Controller = this,
                    Id = "txtCatalogTitleTextBoxGen",
                    Name = "txtCatalogTitleTextBoxGen",
                    ValueNode = () => { return Model.CurrentCatalog.Value.CatalogTitle; },
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell2,
                    HelpText = helpTitle,
                    Title = helpTitle,
                    Value = Model.CurrentCatalog.Value.CatalogTitle,
                    MaxLength = 400
                };

                // Value above reads Model.CurrentCatalog.Value directly, while the NodeId link is
                // only made when the catalog has a value and its title node exists and is enabled.
                // Otherwise the node keeps whatever NodeId it already had.
                if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CatalogTitle != null && Model.CurrentCatalog.Value.CatalogTitle.IsEnabled)
                {
                    var txtCatalogDescriptionTextBoxGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.CatalogTitle);
                    // The identifier takes the text box's Name, so the model node and the rendered
                    // element share the name "txtCatalogTitleTextBoxGen".
                    txtCatalogDescriptionTextBoxGenNodeId.Name = "txtCatalogTitleTextBoxGen";
                    this.Model.CurrentCatalog.Value.CatalogTitle.NodeId = txtCatalogDescriptionTextBoxGenNodeId;
                }
            }
        }
        #endregion TextBoxes

        /// <summary>
        /// Initializes the CatalogSummary element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow3Cell3Element()
        {
            // This row 3 validation cell is created empty, with no child elements added here.
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell3 == null)
            {
                //Row3
                _fdsCatalogSummaryTblCatalogSummaryTrRow3TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow3_tdCell3",
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow3,
                    CssClass = "Validation"
                };
            }
        }

        /// <summary>
        /// Initializes the CatalogSummary element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow4Element()
        {
            // Once the row field is set, the whole block is skipped, including the cell additions
            // below. A second call therefore never adds duplicate cells.
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow4 == null)
            {

                //Table
                _fdsCatalogSummaryTblCatalogSummaryTrRow4 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow4",
                    ParentElement = _fdsCatalogSummaryTblCatalogSummary
                };

                // The Cells collection must exist before the Add calls below. The three calls add
                // cells 1, 2 and 3 in that order, which fixes their order in the collection.
                _fdsCatalogSummaryTblCatalogSummaryTrRow4.Cells = new MVCViewTableCellCollection();
                // The row field is assigned before this call, so each cell initializer reads a
                // non-null row as its ParentElement.
                this.InitializeCatalogSummaryCatalogSummaryRow4Cell1Element();
                _fdsCatalogSummaryTblCatalogSummaryTrRow4.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1);
                this.InitializeCatalogSummaryCatalogSummaryRow4Cell2Element();
                _fdsCatalogSummaryTblCatalogSummaryTrRow4.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2);
                this.InitializeCatalogSummaryCatalogSummaryRow4Cell3Element();
                _fdsCatalogSummaryTblCatalogSummaryTrRow4.Cells.Add(_fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell3);
            }
        }

        /// <summary>
        /// Initializes the CatalogSummary element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow4Cell1Element()
        {
            // The Label cell for row 4 holds only the contract type label. The cell field is set
            // before the label is built, so the label gets this cell as its parent.
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1 == null)
            {
                //Row4
                _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow4_tdCell1",
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow4,
                    CssClass = "Label"
                };

                // A new child collection is made here, so the label added below is this cell's
                // only child.
                _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractTypeGenElement();
                _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1.ChildElements.Add(_lblContractTypeGen);
            }
        }

        #region Labels

        /// <summary>
        /// Initializes the LblContractTypeGen element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeContractTypeGenElement()
        {
            // The label is built once. Its parent field, the row 4 cell 1, is read at construction
            // time.
            if (_lblContractTypeGen == null)
            {
                // The one wrapper holding "Contract Type" is shared by help text, title and
                // visible text, so all three show the same string.
                StringValueWrapper helpTitle = new StringValueWrapper("Contract Type");
                _lblContractTypeGen = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogEdit.lblContractTypeGen")
                {
                    Controller = this,
                    Id = "lblContractTypeGen",
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell1,
                    HelpText = helpTitle,
                    Title = helpTitle,
                    Text = helpTitle
                };
                // This branch only runs when the label's Text is a StringFormatValueWrapper. It
                // turns each format value into an object with an empty Culture and the item's
                // value, or an empty string when the item has no value, and serialises the list
                // into the data-sentencevalues HTML attribute.
                if (_lblContractTypeGen.Text is StringFormatValueWrapper)
                {
                    var _values = new List<object>();
                    var _value = _lblContractTypeGen.Text as StringFormatValueWrapper;
                    // Example: values "5" and one without a value give
                    // [{Culture:"",Value:"5"},{Culture:"",Value:""}] in the attribute.
                    foreach (var item in _value.Values)
                        _values.Add(new
                        {
                            Culture = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    _lblContractTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_values);
                }
            }
        }
        #endregion

        /// <summary>
        /// Initializes the CatalogSummary element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow4Cell2Element()
        {
            // The Field cell for row 4 holds only the catalog type drop-down, and its field is set
            // before the drop-down is built so that it becomes the parent.
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2 == null)
            {
                //Row4
                _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow4_tdCell2",
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow4,
                    CssClass = "Field"
                };

                _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCatalogTypeSelectElement();
                _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2.ChildElements.Add(_selCatalogTypeSelect);
            }
        }

        #region Selects
        /// <summary>
        /// Initializes the CatalogTypeSelect element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeCatalogTypeSelectElement()
        {
            // The select is built once. Its option list comes from Model.CatalogTypes through the
            // item creator, which maps each catalog type node to one option.
            if (_selCatalogTypeSelect == null)
            {
                // The empty wrapper is shared by help text and title, as for the title text box.
                StringValueWrapper helpTitle = new StringValueWrapper("");
                //Cell2
                _selCatalogTypeSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerCatalogEdit.selCatalogTypeSelect")
                {
                    Controller = this,
                    Id = "selCatalogTypeSelect",
                    Name = "selCatalogTypeSelect",
                    ValueNode = () => { return Model.CurrentCatalog.Value.CatalogType; },
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell2,
                    HelpText = helpTitle,
                    Title = helpTitle,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BuyerCatalogTypeValueNode, BuyerCatalogTypeDataContract?>(Model.CatalogTypes, (itemCatalogTypeSelect) =>
                    {
                        // The option key joins the screen code prefix with the enum name: a member
                        // named Open gives "Marketplace.Tendering.BuyerCatalogType.Open". The
                        // displayed text is the enum name, and the submitted value is the
                        // underlying integer, so a member with value 2 posts "2".
                        var result = new MVCViewOption("Marketplace.Tendering.BuyerCatalogType" + "." + itemCatalogTypeSelect.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemCatalogTypeSelect.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemCatalogTypeSelect.Value.Value).ToString())
                        };
                        // An option is marked selected only when the current catalog's type has a
                        // value equal to this item's value. With no current type, no option is
                        // selected.
                        result.Selected = Model.CurrentCatalog.Value.CatalogType.HasValue && Model.CurrentCatalog.Value.CatalogType.Value.Equals(itemCatalogTypeSelect.Value);
                        return result;
                    })
                };
                // The prefix used in the option keys above is recorded among the controller's
                // included screen codes.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.BuyerCatalogType");
                // As with the text box, the NodeId link is made only for a present, non-null,
                // enabled CatalogType node. The identifier is named after the select.
                if (Model.CurrentCatalog.HasValue && Model.CurrentCatalog.Value.CatalogType != null && Model.CurrentCatalog.Value.CatalogType.IsEnabled)
                {
                    var selCatalogTypeSelectNodeId = new MVCViewElementNodeIdentifier(Model.CurrentCatalog.Value.CatalogType);
                    selCatalogTypeSelectNodeId.Name = "selCatalogTypeSelect";
                    this.Model.CurrentCatalog.Value.CatalogType.NodeId = selCatalogTypeSelectNodeId;
                }
            }
        }
        #endregion Selects
            
        /// <summary>
        /// Initializes the CatalogSummary element. No changes will be kept on next auto-generation.
        /// </summary>
        public virtual void InitializeCatalogSummaryCatalogSummaryRow4Cell3Element()
        {
            // This Validation cell closes row 4 and is created without children, like its row 3
            // counterpart.
            if (_fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell3 == null)
            {
                //Row4
                _fdsCatalogSummaryTblCatalogSummaryTrRow4TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsCatalogSummary_tblCatalogSummary_trRow4_tdCell3",
                    ParentElement = _fdsCatalogSummaryTblCatalogSummaryTrRow4,
                    CssClass = "Validation"
                };
            }
        }
         
        #endregion Element initializations
    }
}
