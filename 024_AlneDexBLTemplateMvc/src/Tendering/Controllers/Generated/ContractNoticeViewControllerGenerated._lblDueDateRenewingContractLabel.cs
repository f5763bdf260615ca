/*
 * Builds, on first use, the view elements for the renewal due date row and the financial settings
 * row of the contract notice form. Each initializer creates its element only while the backing
 * field is still null, so calling it again changes nothing. After creating an element, an
 * initializer sets the parent link, calls the initializers of its children and adds the children
 * to the new element's collection. The date box and the financial settings row read from
 * Model.CurrentNotice and Model.FinancialSettingsVisible, so the model must be loaded before these
 * initializers run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.EventArguments;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.Extensions;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Fenlalio.CommonLibrary.Linq;
    
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        #region Elements
        #region MVC View Elements.
        
        /// <summary>
        /// Stays null until InitializeDueDateRenewingContractLabelElement runs, so code that reads
        /// it must call that initializer first.
        /// </summary>
        protected MVCViewLabel _lblDueDateRenewingContractLabel;
        
        /// <summary>
        /// Holds the read-only date box built by InitializeDueDateRenewingContractDateBoxElement,
        /// and is null until then.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbDueDateRenewingContractDateBox;

        /// <summary>
        /// Holds the row that wraps the financial settings fieldset, and is null until
        /// InitializeContainerRow2Cell1FormRowFinancialSettingsElement runs.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowFinancialSettings;
        
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1;
        #endregion

        #endregion
        
                
        #region Element Initializers

        
        /// <summary>
        /// Builds the left cell of the due date row with the "Label" CSS class, then builds the
        /// label and nests it inside. The label is initialized after the cell exists so that the
        /// label's ParentElement points to a non-null cell.
        /// </summary>
        public virtual void InitializeDueDateRenewingContractCell1Element()
        {
            if (this._trDueDateRenewingContractTdCell1 == null)
            {
                this._trDueDateRenewingContractTdCell1 = new MVCViewTableCell((string)null) { Controller = this, Id = "trDueDateRenewingContract_tdCell1", CssClass = "Label" };
                this._trDueDateRenewingContractTdCell1.ParentElement = this._trDueDateRenewingContract;
                this._trDueDateRenewingContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDueDateRenewingContractLabelElement();
                this._trDueDateRenewingContractTdCell1.ChildElements.Add(this._lblDueDateRenewingContractLabel);

            }
        }
        
        /// <summary>
        /// Text, Title and HelpText share a single wrapper object, so the tooltip, help text and
        /// visible caption all show the same string.
        /// </summary>
        public virtual void InitializeDueDateRenewingContractLabelElement()
        {
            if (this._lblDueDateRenewingContractLabel == null)
            {
                var helpValueText = new StringValueWrapper("Due Date for Renewing Contract");
                this._lblDueDateRenewingContractLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblDueDateRenewingContractLabel")
                {
                    Controller = this,
                    Id = "lblDueDateRenewingContractLabel", 
                    ParentElement = this._trDueDateRenewingContractTdCell1,
					HelpText = helpValueText,
					Title = helpValueText,
					Text = helpValueText,
                };

                // The caption is serialized as sentence values only when it is a format wrapper,
                // and this check follows the actual type of the wrapper assigned above.
                if (_lblDueDateRenewingContractLabel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    var formatWrapper = _lblDueDateRenewingContractLabel.Text as StringFormatValueWrapper;
                    foreach (var currVal in formatWrapper.Values)
                    {
                        // Each format value becomes a pair with an empty Key, and a value that has
                        // none becomes an empty string. For example, two values where only the
                        // first is set give the list [{Key:"",Value:v1},{Key:"",Value:""}].
                        values.Add(new { Key = string.Empty, Value = currVal.HasValue ? currVal.Value : string.Empty});
                    }

                    // The list is written into the data-sentencevalues HTML attribute in a form
                    // that can be placed inside an attribute value.
                    this._lblDueDateRenewingContractLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Builds the middle cell with the "Field" CSS class and nests the date box in it. The cell
        /// is created before the date box so that the box's ParentElement is set.
        /// </summary>
        public virtual void InitializeDueDateRenewingContractCell2Element()
        {
            if (this._trDueDateRenewingContractTdCell2 == null)
            {
                this._trDueDateRenewingContractTdCell2 = new MVCViewTableCell((string)null) { Controller = this, Id = "trDueDateRenewingContract_tdCell2", CssClass = "Field" };
                this._trDueDateRenewingContractTdCell2.ParentElement = this._trDueDateRenewingContract;
                this._trDueDateRenewingContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDueDateRenewingContractDateBoxElement();
                this._trDueDateRenewingContractTdCell2.ChildElements.Add(this._dtmbDueDateRenewingContractDateBox);

            }
        }
        
        /// <summary>
        /// The date box shows the renewal due date and is created disabled. The help and title text
        /// is an empty string.
        /// </summary>
        public virtual void InitializeDueDateRenewingContractDateBoxElement()
        {
            if (this._dtmbDueDateRenewingContractDateBox == null)
            {
                var helpValueText = new StringValueWrapper("");
                this._dtmbDueDateRenewingContractDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbDueDateRenewingContractDateBox")
                {
                    Controller = this,
                    Id = "dtmbDueDateRenewingContractDateBox", 
                    Name = "dtmbDueDateRenewingContractDateBox", 
                    ValueNode = () => this.Model.CurrentNotice.Value.DueDateRenewingContract,
                    IsEnabled = false,
                    ParentElement = this._trDueDateRenewingContractTdCell2,
					HelpText = helpValueText,
					Title = helpValueText,
                    Value = this.Model.CurrentNotice.Value.DueDateRenewingContract,
                    TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone
                };
                // Whether working hours are checked is worked out once at build time and stored as
                // a fixed value. The key string names the model path of the field.
                this._dtmbDueDateRenewingContractDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbDueDateRenewingContractDateBox, "Model_CurrentNotice_DueDateRenewingContract"));
                // A node identifier is attached only when the notice is present, the node is not
                // null and the node itself is enabled. In every other case the node keeps whatever
                // NodeId it had before.
                if (this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.DueDateRenewingContract != null && this.Model.CurrentNotice.Value.DueDateRenewingContract.IsEnabled))
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.DueDateRenewingContract);
                    // The "_txt" suffix ties the model node to the box's text input name instead
                    // of to the element Id.
                    nodeId.Name = "dtmbDueDateRenewingContractDateBox_txt";
                    this.Model.CurrentNotice.Value.DueDateRenewingContract.NodeId = nodeId;
                }
                
            }
        }
        
        /// <summary>
        /// Builds the right cell with the "Validation" CSS class. It gets no child collection here,
        /// so it starts out empty.
        /// </summary>
        public virtual void InitializeDueDateRenewingContractCell3Element()
        {
            if (this._trDueDateRenewingContractTdCell3 == null)
            {
                this._trDueDateRenewingContractTdCell3 = new MVCViewTableCell((string)null) { Controller = this, Id = "trDueDateRenewingContract_tdCell3", CssClass = "Validation" };
                this._trDueDateRenewingContractTdCell3.ParentElement = this._trDueDateRenewingContract;
            }
        }

        
        /// <summary>
        /// Builds the row that holds the financial settings fieldset, then creates its cell
        /// collection, builds the first cell and adds that cell to the row.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowFinancialSettingsElement()
        {
            if (this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettings == null)
            {
                this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettings = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblContainer_trRow2_tdCell1_tblForm_trRowFinancialSettings",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.FinancialSettingsVisible != null ? this.Model.FinancialSettingsVisible.Value.Value : false), 
                    ParentElement = this._tblContainerTrRow2TdCell1TblForm
                };
                this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettings.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerRow2Cell1FormRowFinancialSettingsCell1Element();
                this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettings.Cells.Add(this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1);

            }
        }
        
        /// <summary>
        /// Builds the single cell of the financial settings row and places the fieldset inside it.
        /// The cell's parent is the row, so the row field must already be set when this runs.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowFinancialSettingsCell1Element()
        {
            if (this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1 == null)
            {
                this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1 = new MVCViewTableCell((string)null) { Controller = this, Id = "tblContainer_trRow2_tdCell1_tblForm_trRowFinancialSettings_tdCell1" };
                this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1.ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettings;
                this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFinancialSettingsElement();
                this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1.ChildElements.Add(this._fdsFinancialSettings);

            }
        }
        
        /// <summary>
        /// The legend and the sentence code both hold the text "Financial Settings". The helpValue
        /// wrapper is created here but is not assigned to the fieldset.
        /// </summary>
        public virtual void InitializeFinancialSettingsElement()
        {
            if (this._fdsFinancialSettings == null)
            {
                var helpValue = new StringValueWrapper("Financial Settings");
                this._fdsFinancialSettings = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsFinancialSettings")
                {
                    Controller = this,
                    Id = "fdsFinancialSettings",
                    ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowFinancialSettingsTdCell1,
                    SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsFinancialSettings",
                    Legend = new StringValueWrapper("Financial Settings")
                };
                // The children are added in this order: the settings table, the warranty documents
                // title label and then the warranty documents div. The order of the collection
                // follows the order of these calls.
                this._fdsFinancialSettings.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFinancialSettingsTableElement();
                this._fdsFinancialSettings.ChildElements.Add(this._tblFinancialSettingsTable);

                // Each child initializer runs just before its Add call, so the field passed to Add
                // has already been set by then.
                this.InitializeWarrantyDocsGridTitleLabelElement();
                this._fdsFinancialSettings.ChildElements.Add(this._lblWarrantyDocsGridTitleLabel);

                this.InitializeWarrantyDocumentsDivElement();
                this._fdsFinancialSettings.ChildElements.Add(this._divWarrantyDocumentsDiv);
            }
        }

        #endregion
        
        
    }
}
