/*
 * Builds, on demand, part of the view-element tree for the first step of editing a buyer dossier:
 * a select bound to the dossier's contract priority, that row's validation cell, and a business
 * operation row with label and field cells. Each initializer runs only while its backing field is
 * null. It creates the element, sets Controller, Id and ParentElement, stores it in the field, and
 * registers it by name through AddViewElementInstance. A row or cell is stored before the
 * initializers of its children run, so each child's ParentElement reads the parent just built.
 * Parents such as _trContractPriorityRowTdCell2 and _tblHeaderTable are read as they are at call
 * time, so they must be initialized first or the reference is null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Has the responsibility of generating the MVC elements for the first step of filling in a buyer dossier.
    /// </summary>
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated
    {
        /// <summary>
        /// Initializes the <see cref="_selContractPriorityP2Gen" />.
        /// </summary>
        public virtual void InitializeContractPriorityP2GenElement()
        { 
            // The null check makes repeated calls do nothing, so the select is built and
            // registered once per controller instance.
            if (_selContractPriorityP2Gen == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the two show the same
                // empty text.
                var helpText = new StringValueWrapper("");
                MVCViewSelect mvcViewSelect = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierEditFirstStep.selContractPriorityP2Gen");
                mvcViewSelect.Controller = this;
                mvcViewSelect.Id = "selContractPriorityP2Gen";
                mvcViewSelect.Name = "selContractPriorityP2Gen";
                // ValueNode is a lambda, so the dossier's ContractPriority node is read whenever
                // the element evaluates it, not at initialization.
                mvcViewSelect.ValueNode = () => Model.CurrentDossier.Value.ContractPriority;
                // This cell is not created here; if its initializer has not run yet, the select
                // gets a null parent.
                mvcViewSelect.ParentElement = this._trContractPriorityRowTdCell2;
                mvcViewSelect.HelpText = helpText;
                mvcViewSelect.Title = helpText;
                mvcViewSelect.LoadMSDropdownScript = false;
                mvcViewSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Adapt;
                // Builds one option per entry in Model.ContractPriorities. Each option's code is
                // the ContractPriority screen prefix plus the enum member name, its text is that
                // name, its posted value is the integer cast, and it is selected only when the
                // dossier's priority has a value equal to the item's. For example, an item whose
                // enum value casts to 3 posts "3" and shows its member name.
                mvcViewSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ContractPriorityValueNode, ContractPriorityDataContract?>(Model.ContractPriorities,
                    itemContractPriority => new MVCViewOption("Marketplace.Tendering.ContractPriority." + itemContractPriority.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemContractPriority.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemContractPriority.Value).ToString()),
                        Selected = Model.CurrentDossier.Value.ContractPriority.HasValue && Model.CurrentDossier.Value.ContractPriority.Value.Equals(itemContractPriority.Value)
                    });
                this._selContractPriorityP2Gen = mvcViewSelect;

                // AddIfNew leaves the list unchanged if another element has already registered
                // this screen code.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ContractPriority");
                // The node is linked to the select only when a dossier exists, has a contract
                // priority node, and that node is enabled; otherwise its NodeId is left as it was.
                if (Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.ContractPriority!= null && Model.CurrentDossier.Value.ContractPriority.IsEnabled)
                {
                    // Naming the identifier after the select ties the model node to this element
                    // by the name selContractPriorityP2Gen.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.ContractPriority);
                    nodeIdentifier.Name = "selContractPriorityP2Gen";
                    Model.CurrentDossier.Value.ContractPriority.NodeId = nodeIdentifier;
                }
                // The registration key drops the sel prefix that Id and Name carry.
                AddViewElementInstance("ContractPriorityP2Gen", _selContractPriorityP2Gen);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trContractPriorityRowTdCell3" />.
        /// </summary>
        public virtual void InitializeContractPriorityRowCell3Element()
        { 
            if (_trContractPriorityRowTdCell3 == null)
            {
                MVCViewTableCell mvcViewTableCell = new MVCViewTableCell();
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "trContractPriorityRow_tdCell3";
                // Cell 3 of the contract priority row gets the Validation class and no child
                // elements here.
                mvcViewTableCell.CssClass = "Validation";
                mvcViewTableCell.ParentElement = this._trContractPriorityRow;
                this._trContractPriorityRowTdCell3 = mvcViewTableCell;
                AddViewElementInstance("ContractPriorityRowCell3", _trContractPriorityRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trBORow" />.
        /// </summary>
        public virtual void InitializeBORowElement()
        { 
            if (_trBORow == null)
            {
                MVCViewTableRow mvcViewTableRow = new MVCViewTableRow();
                mvcViewTableRow.Controller = this;
                mvcViewTableRow.Id = "trBORow";
                // Visibility is a delegate, so the row follows the OperationId node's IsVisible
                // each time it is evaluated.
                mvcViewTableRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.OperationId.IsVisible);
                mvcViewTableRow.ParentElement = this._tblHeaderTable;
                this._trBORow = mvcViewTableRow;
                // The collection must exist before the Add calls; the cells are added in order 1,
                // 2, 3.
                _trBORow.Cells = new MVCViewTableCellCollection();
                // _trBORow is already assigned, so the cell initializer sets its ParentElement to
                // this row.
                this.InitializeBORowCell1Element();
                this._trBORow.Cells.Add(_trBORowTdCell1);
                this.InitializeBORowCell2Element();
                this._trBORow.Cells.Add(_trBORowTdCell2);
                this.InitializeBORowCell3Element();
                this._trBORow.Cells.Add(_trBORowTdCell3);
                AddViewElementInstance("BORow", _trBORow);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trBORowTdCell1" />.
        /// </summary>
        public virtual void InitializeBORowCell1Element()
        { 
            if (_trBORowTdCell1 == null)
            {
                MVCViewTableCell mvcViewTableCell = new MVCViewTableCell();
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "trBORow_tdCell1";
                mvcViewTableCell.CssClass = "Label";
                mvcViewTableCell.ParentElement = this._trBORow;
                this._trBORowTdCell1 = mvcViewTableCell;
                // ChildElements is created before the label initializer runs, so the label can be
                // added right after it.
                _trBORowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBusinessOperationGenElement();
                this._trBORowTdCell1.ChildElements.Add(_lblBusinessOperationGen);
                AddViewElementInstance("BORowCell1", _trBORowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_lblBusinessOperationGen" />.
        /// </summary>
        public virtual void InitializeBusinessOperationGenElement()
        { 
            if (_lblBusinessOperationGen == null)
            {
                // This one literal is the label's help text, title and visible text.
                var helpText = new StringValueWrapper("Business Operation");
                MVCViewLabel mvcViewLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditFirstStep.lblBusinessOperationGen");
                mvcViewLabel.Controller = this;
                mvcViewLabel.Id = "lblBusinessOperationGen";
                mvcViewLabel.ParentElement = this._trBORowTdCell1;
                mvcViewLabel.HelpText = helpText;
                mvcViewLabel.Title = helpText;
                mvcViewLabel.Text = helpText;
                // Links the label to the element whose id is txtBusinessOperationText.
                mvcViewLabel.AssociatedElementId = "txtBusinessOperationText";
                this._lblBusinessOperationGen = mvcViewLabel;
                // The branch runs only when Text is a StringFormatValueWrapper. It turns each
                // format value into an object with an empty Id and the value's text, or an empty
                // string when the value has none, and stores the list as JSON in the
                // data-sentencevalues attribute.
                if(this._lblBusinessOperationGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();

                    var Text = this._lblBusinessOperationGen.Text as StringFormatValueWrapper;

                    foreach(var value in Text.Values)
                    {
                        sentenceValues.Add(new { Id = string.Empty, Text = value.HasValue ? value.Value : string.Empty });

                    }

                    this._lblBusinessOperationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("BusinessOperationGen", _lblBusinessOperationGen);
            }
        }

        /// <summary>
        /// Initializes the <see cref="_trBORowTdCell2" />.
        /// </summary>
        public virtual void InitializeBORowCell2Element()
        { 
            if (_trBORowTdCell2 == null)
            {
                MVCViewTableCell mvcViewTableCell = new MVCViewTableCell();
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "trBORow_tdCell2";
                mvcViewTableCell.CssClass = "Field";
                mvcViewTableCell.ParentElement = this._trBORow;
                this._trBORowTdCell2 = mvcViewTableCell;
                // As with the label cell, the collection has to exist before the lookup is added
                // to it.
                _trBORowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBusinessOperationElement();
                // The lookup field must be non-null after its initializer returns, or a null entry
                // is added to the cell.
                this._trBORowTdCell2.ChildElements.Add(_lkpBusinessOperation);
                AddViewElementInstance("BORowCell2", _trBORowTdCell2);
            }
        }
    }
}
