/*
 * Lazily builds the element tree for two rows of the financial and delivery conditions table: the
 * renewable-contract row's field and validation cells, and the whole renewal-date row. Each
 * initializer creates its element only while its backing field is null, then sets Controller, Id
 * and ParentElement. Container elements first get an empty child or cell collection, then call
 * each child's initializer and add that child's field. A child takes its ParentElement from the
 * parent's field, so the parent must assign its field before calling the child's initializer. The
 * bound controls read nodes of Model.ContractDetail and, when a node is present and enabled, stamp
 * a node identifier onto it.
 */
#region System Namespaces

#endregion

#region Specific Namespaces

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections; 
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; 
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;

#endregion

#region Other Namespaces

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

#endregion


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{    
    /// <summary>
    /// Implements the generated part (code behind) for the MVC controller ContractDetailController, which serves ContractDetail (part of Community.Tendering module) view model
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        /// <summary>
        /// Initializes the lazy element instance for '_spnRenewableContractGen' control element
        /// </summary>
        public virtual void InitializeRenewableContractGenElement()
        {
            // The null check makes repeated calls return the existing span unchanged.
            // ParentElement is read from the label-cell field at this moment, so if that field is
            // still null the span is created with a null parent.
            if (this._spnRenewableContractGen == null)
            {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // literal.
                StringValueWrapper contractRenewableControlWrapper = new StringValueWrapper("Renewable Contract?");
                this._spnRenewableContractGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnRenewableContractGen")
                {
                    Controller = this,
                    Id = "spnRenewableContractGen",
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractLabelCell,
                    HelpText = contractRenewableControlWrapper,
                    Title = contractRenewableControlWrapper,
                    Text = contractRenewableControlWrapper
                };
                
                // When the text is a format wrapper, each of its format values is turned into a
                // Key/Value entry and the list is serialized into the data-sentencevalues
                // attribute. For example, two values where only the first has one give a two-entry
                // list whose second Value is empty.
                if(this._spnRenewableContractGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._spnRenewableContractGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in wrapper.Values)
                    {
                        // Key is always empty and only Value carries data. A value without
                        // HasValue becomes an empty string rather than being skipped, so the list
                        // keeps one entry per format value in the same order.
                        sentenceValues.Add(new { Key = string.Empty, Value=item.HasValue ? item.Value : string.Empty });
                    }
                    // The indexer assignment overwrites any earlier value stored under this
                    // attribute name.
                    this._spnRenewableContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell' store element
        /// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowRenewableContractCellElement()
        {
            // Builds the field cell of the renewable-contract row only once. Its ParentElement is
            // taken from the row field as it stands now.
            if (this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell == null) {
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trRenewableContractRow_tdRenewableContractCell",
                    CssClass = "Field",
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow
                };
                // The child collection must exist before the Add below. Because this cell's field
                // is already assigned, the radio group built next gets this cell as its
                // ParentElement.
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The radio group initializer is itself null-guarded. If the group was built
                // earlier, that existing instance is what gets added here.
                this.InitializeRenewableContractElement();
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell.ChildElements.Add(this._rdbgRenewableContract);
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_rdbgRenewableContract' radiogroup control element
        /// </summary>
        public virtual void InitializeRenewableContractElement()
        {
            // Creates the radio group once. Its ValueNode is a lambda, so the bound node is looked
            // up from the current Model each time it is read, not fixed at construction.
            if (this._rdbgRenewableContract == null)
            {
                // The empty wrapper is shared by HelpText and Title. Unlike the label span, no
                // Text is set here.
                StringValueWrapper contractRenewableControlWrapper = new StringValueWrapper("");
                // The group is created disabled. The key passed to its constructor is the same
                // string given below as the key for the false item.
                this._rdbgRenewableContract = new MVCViewRadioButtonGroup("Community.Tendering.ContractDetailView.rdbgRenewableContractFalseText")
                {
					Controller = this,
                    Id="rdbgRenewableContract",
					Name="rdbgRenewableContract",
                    ValueNode = () => Model.ContractDetail.Value.IsRenewable,
                    IsEnabled = false,
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdRenewableContractCell,
                    HelpText = contractRenewableControlWrapper,
					Title = contractRenewableControlWrapper
                };
                // The item creator gets the group, the IsRenewable node read now rather than
                // through a lambda, the "Yes" and "No" labels, and the true and false keys, in
                // that order.
                this._rdbgRenewableContract.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgRenewableContract,
                    Model.ContractDetail.Value.IsRenewable,
                    new StringValueWrapper("Yes"),
                    new StringValueWrapper("No"),
                    "Community.Tendering.ContractDetailView.rdbgRenewableContractTrueText",
                    "Community.Tendering.ContractDetailView.rdbgRenewableContractFalseText");

                
                // A node identifier is attached only when ContractDetail has a value, the
                // IsRenewable node is not null and that node is enabled. ReferenceEquals checks
                // for null without any == operator the node type may define. The && order stops
                // the later checks from being evaluated once an earlier one fails.
                if (this.Model.ContractDetail.HasValue && !ReferenceEquals(this.Model.ContractDetail.Value.IsRenewable, null) && this.Model.ContractDetail.Value.IsRenewable.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.IsRenewable);
                    // The identifier's Name is the same string as the radio group's Id and Name.
                    nodeIdentifier.Name = "rdbgRenewableContract";
                    this.Model.ContractDetail.Value.IsRenewable.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdValidation' store element
        /// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowValidationElement()
        {
            // The validation cell is built once with no child collection; it only carries the
            // "Validation" CSS class and its parent link.
            if (this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdValidation == null) {
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trRenewableContractRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow
                };
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow' store element
        /// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowElement()
        {
            // Builds the renewal-date row once and adds its three cells in the order label, field,
            // validation. That Add order is the cell order in the collection.
            if (this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow == null) {
                // IsVisible is a delegate, so it is re-evaluated on every read. When IsRenewable
                // holds true the row is visible. When it holds false the row is hidden. When it
                // has no value, HasValue short-circuits and the inner Value is not read.
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trContractRenewalDateRow",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>Model.ContractDetail.Value.IsRenewable.HasValue&&Model.ContractDetail.Value.IsRenewable.Value.Value),
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable
                };
                // The cell collection must exist before the three Add calls below.
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow.Cells = new MVCViewTableCellCollection();
                
                // Each initializer is called just before its field is added, so the field is
                // non-null at the Add unless an override leaves it null.
                this.InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowContractRenewalDateLabelCellElement();
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow.Cells.Add(this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell);                
                
                this.InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowContractRenewalDateCellElement();
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow.Cells.Add(this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell);                
                
                this.InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowValidationElement();
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow.Cells.Add(this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdValidation);                
            }
        }
        
        /// <summary>
        /// Initializes the lazy element instance for '_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell' store element
        /// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowContractRenewalDateLabelCellElement()
        {
            // Builds the label cell once. Its ParentElement is the renewal-date row, which its
            // caller assigns first.
            if (this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell == null) {
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trContractRenewalDateRow_tdContractRenewalDateLabelCell",
                    CssClass = "Label",
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow
                };
                // The collection is created before the span initializer runs, and this cell's
                // field is already set, so the span's ParentElement points here.
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                this.InitializeDueDateForRenewingContractGenElement();
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell.ChildElements.Add(this._spnDueDateForRenewingContractGen);
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_spnDueDateForRenewingContractGen' control element
        /// </summary>
        public virtual void InitializeDueDateForRenewingContractGenElement()
        {
            // Creates the due-date label span once, with the same shared-wrapper and format-value
            // handling as the renewable-contract span.
            if (this._spnDueDateForRenewingContractGen == null)
            {
                // A single wrapper again backs HelpText, Title and Text. Its variable name is
                // reused from the renewable span but holds this label's own text.
                StringValueWrapper contractRenewableControlWrapper = new StringValueWrapper("Due Date for Renewing Contract");
                this._spnDueDateForRenewingContractGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnDueDateForRenewingContractGen")
                {
                    Controller = this,
                    Id = "spnDueDateForRenewingContractGen",
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateLabelCell,
                    HelpText = contractRenewableControlWrapper,
                    Title = contractRenewableControlWrapper,
                    Text = contractRenewableControlWrapper
                };
                
                if(this._spnDueDateForRenewingContractGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper wrapper = this._spnDueDateForRenewingContractGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> item in wrapper.Values)
                    {
                        // Key stays empty. A value without HasValue is written as an empty string
                        // so entry positions match the format values.
                        sentenceValues.Add(new { Key = string.Empty, Value=item.HasValue ? item.Value : string.Empty });
                    }
                    this._spnDueDateForRenewingContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell' store element
        /// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowContractRenewalDateCellElement()
        {
            // Builds the field cell of the renewal-date row once, with the "Field" class and the
            // row as parent.
            if (this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell == null) {
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trContractRenewalDateRow_tdContractRenewalDateCell",
                    CssClass = "Field",
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow
                };
                // The collection is created first so the date box can be added. The date box's
                // ParentElement reads this field, which is already assigned.
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The date box initializer is null-guarded, so an instance built earlier is reused
                // and added rather than replaced.
                this.InitializeContractRenewalDateGenElement();
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell.ChildElements.Add(this._dtmbContractRenewalDateGen);
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_dtmbContractRenewalDateGen' datetimebox control element
        /// </summary>
        public virtual void InitializeContractRenewalDateGenElement()
        {
            // Creates the date box once.
            if (this._dtmbContractRenewalDateGen == null)
            {
                StringValueWrapper contractRenewalDateControlWrapper = new StringValueWrapper("");
                // ValueNode is a lambda evaluated on each read, while Value is assigned from the
                // RenewalDate node right now. Both refer to the same model path but are read at
                // different times. The box is created disabled with empty HelpText and Title.
                this._dtmbContractRenewalDateGen = new MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbContractRenewalDateGen")
                {
					Controller = this,
                    Id="dtmbContractRenewalDateGen",
					Name="dtmbContractRenewalDateGen",
                    ValueNode = () => Model.ContractDetail.Value.RenewalDate,
                    IsEnabled = false,
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdContractRenewalDateCell,
                    HelpText = contractRenewalDateControlWrapper,
					Title = contractRenewalDateControlWrapper,
                    Value = Model.ContractDetail.Value.RenewalDate
                };
                // ValidateWorkingHours is called once, with the box and a model path string, and
                // its boolean result is wrapped as a fixed value. A later model change does not
                // recompute it.
                this._dtmbContractRenewalDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbContractRenewalDateGen, "Model_ContractDetail_RenewalDate"));

                
                // The node identifier is set only when ContractDetail has a value, RenewalDate is
                // not null and RenewalDate is enabled. The checks run left to right and stop at
                // the first false.
                if (this.Model.ContractDetail.HasValue && !ReferenceEquals(this.Model.ContractDetail.Value.RenewalDate, null) && this.Model.ContractDetail.Value.RenewalDate.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.RenewalDate);
                    // Unlike the radio group, the identifier's Name is the box's Name with a
                    // "_txt" suffix, not the Name itself.
                    nodeIdentifier.Name = "dtmbContractRenewalDateGen_txt";
                    this.Model.ContractDetail.Value.RenewalDate.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes the lazy element instance for '_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdValidation' store element
        /// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowValidationElement()
        {
            // Builds the validation cell of the renewal-date row once, with no child elements,
            // only the "Validation" class and the row as parent.
            if (this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdValidation == null) {
                this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trContractRenewalDateRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow
                };
            }
        }
    }
}
