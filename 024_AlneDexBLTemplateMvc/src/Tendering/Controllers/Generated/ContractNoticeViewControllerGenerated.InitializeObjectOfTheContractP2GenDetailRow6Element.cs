/*
 * Builds, on first use, two rows of the contract notice's detail table as view elements: one for
 * the contract execution end date and one for delivery conditions. Each initializer creates its
 * element only when its backing field is still null, links it to this controller and to its
 * parent, and stores it in that field. It then calls the initializers for its children and adds
 * the resulting fields to its own collection. Because children read the parent's field to set
 * their ParentElement, a parent must be stored before its children are built. Row visibility and
 * the date box's value node are lambdas over Model.CurrentNotice, so they read the model when
 * evaluated, not when built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Common.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Security;
    using AlneDex.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Client.Controllers;
    using Fenlalio.ReferenceData.Mvc.Client.Models;
    
    
    /// <summary>
    /// User interface logic for the AlneDex.BLTemplate.Mvc.ContractNoticeView.cshtml view.
    /// </summary>
    /// <remarks>
    /// DO NOT CHANGE - This code was generated automatically.
    /// </remarks>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Initializes the objectOfTheContractP2Gen detail row_6.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow6Element()
        {
            // The null guard makes the call idempotent: a second call leaves the existing row and
            // its cells untouched and adds nothing twice to Cells.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow6 == null)
            {
                MVCViewTableRow objectOfTheContractP2GenDetailRow6 =
                    new MVCViewTableRow();
                objectOfTheContractP2GenDetailRow6.Controller = this;
                objectOfTheContractP2GenDetailRow6.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow6";
                // The delegate is evaluated whenever visibility is read, so the row shows only
                // while the notice's ContractExecutionEndDate has a value at that moment, not at
                // build time.
                objectOfTheContractP2GenDetailRow6.IsVisible =
                    new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.ContractExecutionEndDate.HasValue);
                
                // This reads the table field as it stands now, so the detail table must already be
                // initialized; otherwise the row's parent stays null.
                objectOfTheContractP2GenDetailRow6.ParentElement = _fdsObjectOfTheContractP2GenTblDetail;
                // The row is stored before its cells are built because each cell initializer uses
                // this field as its ParentElement; storing it later would leave the cells with a
                // null parent on the first call.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow6 = objectOfTheContractP2GenDetailRow6;
                _fdsObjectOfTheContractP2GenTblDetailTrRow6.Cells = new MVCViewTableCellCollection();
                // Cells are added in call order (label, field, validation), which fixes their
                // position in the row; each Add follows its initializer so the field it adds is no
                // longer null.
                InitializeObjectOfTheContractP2GenDetailRow6Cell1Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow6.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell1);
                InitializeObjectOfTheContractP2GenDetailRow6Cell2Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow6.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell2);
                InitializeObjectOfTheContractP2GenDetailRow6Cell3Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow6.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell3);
                
            }
        }
        
        /// <summary>
        /// Initializes the objectOfTheContractP2-gen detail row_6_cell_1.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow6Cell1Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell1 == null)
            {
                MVCViewTableCell objectOfTheContractP2GenDetailRow6Cell =
                    new MVCViewTableCell();
                objectOfTheContractP2GenDetailRow6Cell.Controller = this;
                objectOfTheContractP2GenDetailRow6Cell.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow6_tdCell1";
                objectOfTheContractP2GenDetailRow6Cell.CssClass = "Label";
                
                objectOfTheContractP2GenDetailRow6Cell.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow6;
                // Stored before the label is built, since the label initializer takes this field
                // as its parent.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell1 = objectOfTheContractP2GenDetailRow6Cell;
                _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label already exists, this call returns at once and the Add below adds
                // the existing label instance.
                InitializeDeliveryExecutionEndDateGenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell1.ChildElements.Add(_lblDeliveryExecutionEndDateGen);
                
            }
        }
        
        /// <summary>
        /// Initializes the deliveryExecutionEndDateGen element.
        /// </summary>
        public virtual void InitializeDeliveryExecutionEndDateGenElement()
        {
            if (_lblDeliveryExecutionEndDateGen == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var staticText = new StringValueWrapper("Delivery / Execution End Date:");
                MVCViewLabel deliveryExecutionEndDateGen =
                    new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDeliveryExecutionEndDateGen");
                deliveryExecutionEndDateGen.Controller = this;
                deliveryExecutionEndDateGen.Id = "lblDeliveryExecutionEndDateGen";
                deliveryExecutionEndDateGen.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell1;
                deliveryExecutionEndDateGen.HelpText = staticText;
                deliveryExecutionEndDateGen.Title = staticText;
                deliveryExecutionEndDateGen.Text = staticText;
                this._lblDeliveryExecutionEndDateGen = deliveryExecutionEndDateGen;
                // The branch runs only when the label text is a StringFormatValueWrapper;
                // otherwise no data-sentencevalues attribute is written.
                if (_lblDeliveryExecutionEndDateGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = _lblDeliveryExecutionEndDateGen.Text as StringFormatValueWrapper;
                    
                    // One entry per format value, in order, each with an empty id; a value without
                    // HasValue becomes an empty string, so values "A" and an unset one give
                    // [{id:"",value:"A"},{id:"",value:""}].
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized with JsonHelper into the data-sentencevalues
                    // attribute, replacing any earlier value under that key.
                    _lblDeliveryExecutionEndDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the objectOfTheContractP2-gen detail row_6_cell_2.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow6Cell2Element()
        {
            // Same pattern as the first cell, but with CSS class Field; it holds the date box.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell2 == null)
            {
                MVCViewTableCell objectOfTheContractP2GenDetailRow6Cell =
                    new MVCViewTableCell();
                objectOfTheContractP2GenDetailRow6Cell.Controller = this;
                objectOfTheContractP2GenDetailRow6Cell.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow6_tdCell2";
                objectOfTheContractP2GenDetailRow6Cell.CssClass = "Field";
                
                objectOfTheContractP2GenDetailRow6Cell.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow6;
                // Stored before the date box is built, because the box takes this field as its
                // parent.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell2 = objectOfTheContractP2GenDetailRow6Cell;
                _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractExecutionEndDateGenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell2.ChildElements.Add(_dtmbContractExecutionEndDateGen);
                
            }
        }
        
        /// <summary>
        /// Initializes the contractExecutionEndDateGen element.
        /// </summary>
        public virtual void InitializeContractExecutionEndDateGenElement()
        {
            if (_dtmbContractExecutionEndDateGen == null)
            {
                // The empty text is used for both the help text and the title of the date box.
                var staticText = new StringValueWrapper("");
                MVCViewDateTimeBox contractExecutionEndDateGen =
                    new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbContractExecutionEndDateGen");
                contractExecutionEndDateGen.Controller = this;
                contractExecutionEndDateGen.Id = "dtmbContractExecutionEndDateGen";
                contractExecutionEndDateGen.Name = "dtmbContractExecutionEndDateGen";
                // ValueNode re-reads the model each time it is called, while Value below is read
                // once, now; a later model change reaches the node but not Value.
                contractExecutionEndDateGen.ValueNode = () => Model.CurrentNotice.Value.ContractExecutionEndDate;
                // The box is disabled, so the date is shown for display only.
                contractExecutionEndDateGen.IsEnabled = false;
                contractExecutionEndDateGen.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell2;
                contractExecutionEndDateGen.HelpText = staticText;
                contractExecutionEndDateGen.Title = staticText;
                contractExecutionEndDateGen.Value = Model.CurrentNotice.Value.ContractExecutionEndDate;
                // The model's time zone code is passed to the box along with the value.
                contractExecutionEndDateGen.TimeZoneCode = Model.TimeZone;
                this._dtmbContractExecutionEndDateGen = contractExecutionEndDateGen;
                // ValidateWorkingHours is evaluated once here with the stored box and the model
                // path string, and the result is kept as a fixed boolean; later model changes do
                // not recompute it.
                _dtmbContractExecutionEndDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbContractExecutionEndDateGen, "Model_CurrentNotice_ContractExecutionEndDate"));

                // The checks run left to right and stop at the first false one: CurrentNotice must
                // have a value before .Value is read, and the node must be non-null before
                // IsEnabled is read. IsEnabled here is the model node's flag, not the box's, which
                // is set false above.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractExecutionEndDate != null && Model.CurrentNotice.Value.ContractExecutionEndDate.IsEnabled)
                {
                    // The identifier is built from the model node itself, then given a name.
                    MVCViewElementNodeIdentifier restrictedNodeId =
                        new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractExecutionEndDate);

                    // The name is the box's Name with a _txt suffix.
                    restrictedNodeId.Name = "dtmbContractExecutionEndDateGen_txt";

                    // This writes into the model node, not the view element; thanks to the null
                    // guard it runs only when the box is first built.
                    Model.CurrentNotice.Value.ContractExecutionEndDate.NodeId = restrictedNodeId;

                }

            }
        }
        
        /// <summary>
        /// Initializes the objectOfTheContractP2-gen detail row_6_cell_3.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow6Cell3Element()
        {
            // The third cell gets CSS class Validation and, unlike the other two cells, no
            // ChildElements collection and no children.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell3 == null)
            {
                MVCViewTableCell objectOfTheContractP2GenDetailRow6Cell =
                    new MVCViewTableCell();
                objectOfTheContractP2GenDetailRow6Cell.Controller = this;
                objectOfTheContractP2GenDetailRow6Cell.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow6_tdCell3";
                objectOfTheContractP2GenDetailRow6Cell.CssClass = "Validation";
                
                objectOfTheContractP2GenDetailRow6Cell.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow6;
                // Stored so the row initializer can add it to the row's Cells right after this
                // call.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow6TdCell3 = objectOfTheContractP2GenDetailRow6Cell;
                
            }
        }
        
        /// <summary>
        /// Initializes the objectOfTheContractP2Gen detail row_7.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow7Element()
        {
            // Row 7 follows the same idempotent build as row 6, under the same detail table.
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow7 == null)
            {
                MVCViewTableRow objectOfTheContractP2GenDetailRow7 =
                    new MVCViewTableRow();
                objectOfTheContractP2GenDetailRow7.Controller = this;
                objectOfTheContractP2GenDetailRow7.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow7";
                // Shown only while the notice's DeliveryConditions has a value when visibility is
                // evaluated.
                objectOfTheContractP2GenDetailRow7.IsVisible =
                    new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.DeliveryConditions.HasValue);
                
                // The detail table must already be initialized here too, or the row's parent is
                // null.
                objectOfTheContractP2GenDetailRow7.ParentElement = _fdsObjectOfTheContractP2GenTblDetail;
                // Stored before the cells are built, because each cell initializer takes this
                // field as its parent.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow7 = objectOfTheContractP2GenDetailRow7;
                _fdsObjectOfTheContractP2GenTblDetailTrRow7.Cells = new MVCViewTableCellCollection();
                // Label, field and validation cells are added in this order; each initializer runs
                // before its field is added.
                InitializeObjectOfTheContractP2GenDetailRow7Cell1Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow7.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell1);
                InitializeObjectOfTheContractP2GenDetailRow7Cell2Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow7.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2);
                InitializeObjectOfTheContractP2GenDetailRow7Cell3Element();
                _fdsObjectOfTheContractP2GenTblDetailTrRow7.Cells.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell3);
                
            }
        }
        
        /// <summary>
        /// Initializes the objectOfTheContractP2-gen detail row_7_cell_1.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow7Cell1Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell1 == null)
            {
                MVCViewTableCell objectOfTheContractP2GenDetailRow7Cell =
                    new MVCViewTableCell();
                objectOfTheContractP2GenDetailRow7Cell.Controller = this;
                objectOfTheContractP2GenDetailRow7Cell.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow7_tdCell1";
                objectOfTheContractP2GenDetailRow7Cell.CssClass = "Label";
                
                objectOfTheContractP2GenDetailRow7Cell.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow7;
                // Stored before the label is built, because the label initializer takes this field
                // as its parent.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell1 = objectOfTheContractP2GenDetailRow7Cell;
                _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // On later calls this returns at once and the existing label instance is added.
                InitializeDeliveryConditionsGenElement();
                _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell1.ChildElements.Add(_lblDeliveryConditionsGen);
                
            }
        }
        
        /// <summary>
        /// Initializes the deliveryConditionsGen element.
        /// </summary>
        public virtual void InitializeDeliveryConditionsGenElement()
        {
            if (_lblDeliveryConditionsGen == null)
            {
                // As in row 6, one wrapper instance supplies help text, title and text.
                var staticText = new StringValueWrapper("Delivery conditions:");
                MVCViewLabel deliveryConditionsGen =
                    new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDeliveryConditionsGen");
                deliveryConditionsGen.Controller = this;
                deliveryConditionsGen.Id = "lblDeliveryConditionsGen";
                deliveryConditionsGen.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell1;
                deliveryConditionsGen.HelpText = staticText;
                deliveryConditionsGen.Title = staticText;
                deliveryConditionsGen.Text = staticText;
                this._lblDeliveryConditionsGen = deliveryConditionsGen;
                // Only a StringFormatValueWrapper text produces the data-sentencevalues attribute;
                // a value without HasValue is written as an empty string.
                if (_lblDeliveryConditionsGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var valueWrapper = _lblDeliveryConditionsGen.Text as StringFormatValueWrapper;
                    
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            id = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The serialized list overwrites any earlier data-sentencevalues attribute on
                    // this label.
                    _lblDeliveryConditionsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the objectOfTheContractP2-gen detail row_7_cell_2.
        /// </summary>
        public virtual void InitializeObjectOfTheContractP2GenDetailRow7Cell2Element()
        {
            if (_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2 == null)
            {
                MVCViewTableCell objectOfTheContractP2GenDetailRow7Cell =
                    new MVCViewTableCell();
                objectOfTheContractP2GenDetailRow7Cell.Controller = this;
                objectOfTheContractP2GenDetailRow7Cell.Id = "fdsObjectOfTheContractP2Gen_tblDetail_trRow7_tdCell2";
                // Field cell for row 7; its child comes from
                // InitializeObjectOfTheContractP2GenDetailRow7Cell2DeliveryConditionsElement.
                objectOfTheContractP2GenDetailRow7Cell.CssClass = "Field";
                
                objectOfTheContractP2GenDetailRow7Cell.ParentElement = _fdsObjectOfTheContractP2GenTblDetailTrRow7;
                // Stored before the child initializer runs, so the child can take this cell as its
                // parent.
                this._fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2 = objectOfTheContractP2GenDetailRow7Cell;
                _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeObjectOfTheContractP2GenDetailRow7Cell2DeliveryConditionsElement();
                // The child's field is added after its initializer runs, so it is the instance
                // that call created or already held.
                _fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2.ChildElements.Add(_fdsObjectOfTheContractP2GenTblDetailTrRow7TdCell2SpnDeliveryConditions);
                
            }
        }
    }
}
