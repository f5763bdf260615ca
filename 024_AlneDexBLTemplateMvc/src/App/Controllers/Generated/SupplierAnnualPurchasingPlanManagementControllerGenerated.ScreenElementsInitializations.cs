/*
 * Lazily builds part of a screen's view-element tree: the cells, label and currency box of the
 * "total value to" row, and the "begin date from" row with its label and month dropdown. Each
 * initializer creates its element only while its backing field is null and sets ParentElement from
 * the parent's field as it stands at that moment. A container therefore has to be assigned before
 * it calls its child initializers, and a parent's field must already be set before a child
 * initializer runs, or the child's parent stays null. Input elements bind to model value nodes
 * through ValueNode lambdas, and enabled nodes are stamped with a node identifier named after the
 * element. Labels whose text is a format wrapper also carry their sentence values as JSON in a
 * data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.AppObjects;
    using Fenlalio.CommonLibrary.MetaModels.Mvc.AppMessages;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Screens;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ErrorHandling;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.ScreenNavigation;
    using Fenlalio.CommonLibrary.EntitiesBase.AppObjects;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Mvc.Client.App;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using AlneDex.Services.Community.Contracts.App;
    using AlneDex.BLTemplate.Mvc.App.Models;
    
    
    #endregion

    /// <summary>
    /// Controller that represents the 'Businessline SupplierAnnualPurchasingPlanManagement' screen. 
    /// </summary>
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
    {
        #region Screen elements initializations

        #region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblTotalValueToLabel
        /// <summary>
        /// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblTotalValueToLabel' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
        /// Label.
        /// </summary>
        public virtual void InitializeTotalValueToLabelElement()
        {
            // The null guard makes the initializer idempotent: a second call leaves the existing
            // label, its parent link and its attributes untouched.
            if (_lblTotalValueToLabel == null) {
                StringValueWrapper lblTotalValueToHelpText = new StringValueWrapper(@"Total value to");
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same value.
                this._lblTotalValueToLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblTotalValueToLabel") {Controller = this, Id = "lblTotalValueToLabel", ParentElement = _tdRowTotalValueToCell1, HelpText = lblTotalValueToHelpText, Title = lblTotalValueToHelpText, Text = lblTotalValueToHelpText};
                // The sentence-values attribute is written only when the label's Text is a
                // StringFormatValueWrapper; otherwise the label gets no such attribute.
                if (_lblTotalValueToLabel.Text is StringFormatValueWrapper) {
                    var lblTotalValueToSentenceValues = new List<object>();
                    StringFormatValueWrapper lblTotalValueToFormatText = 
                            _lblTotalValueToLabel.Text as StringFormatValueWrapper;
                    // Entries follow the order of Values, and each has an empty variableAppCode. A
                    // value without HasValue becomes an empty string, so values "2024" and an
                    // unset one give two entries whose values are "2024" and "".
                    foreach (IValueWrapper<string> lblTotalValueToSentenceValue in lblTotalValueToFormatText.Values) {
                        lblTotalValueToSentenceValues.Add(new {
                            variableAppCode = "", 
                        
                            value = lblTotalValueToSentenceValue.HasValue
                                    ? lblTotalValueToSentenceValue.Value
                                    : string.Empty});
                    }
                    // The indexer assignment replaces any earlier data-sentencevalues entry on
                    // this label rather than appending to it.
                    _lblTotalValueToLabel.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(lblTotalValueToSentenceValues);
                }
            }
        }
        #endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblTotalValueToLabel'
        
        #region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowTotalValueToCell2

        /// <summary>
        /// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowTotalValueToCell2' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
        /// TableCell.
        /// </summary>
        public virtual void InitializeRowTotalValueToCell2Element()
        {
            // The cell must be assigned before InitializeTotalValueToNumBoxElement runs, because
            // the box reads _tdRowTotalValueToCell2 as its ParentElement. If the box already
            // existed, it keeps its earlier parent but is still added to this cell's children.
            if (_tdRowTotalValueToCell2 == null) {
                this._tdRowTotalValueToCell2 = new MVCViewTableCell() {Controller = this, Id = "tdRowTotalValueToCell2", CssClass = "Field", ParentElement = _trRowTotalValueTo};
                _tdRowTotalValueToCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTotalValueToNumBoxElement();
                _tdRowTotalValueToCell2.ChildElements.Add(_cbxTotalValueToNumBox);
            }
        }
        #endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowTotalValueToCell2'
        
        #region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxTotalValueToNumBox
        /// <summary>
        /// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxTotalValueToNumBox' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
        /// NumericBox.
        /// </summary>
        public virtual void InitializeTotalValueToNumBoxElement()
        {
            if (_cbxTotalValueToNumBox == null) {
                StringValueWrapper cbxTotalValueToHelpText = new StringValueWrapper(@"");
                // The ValueNode lambda reads Model.SelectedTotalValueTo each time it is evaluated,
                // while Value on the next line captures the node instance present during
                // initialization. If the model's node is later replaced, the two can point at
                // different nodes.
                this._cbxTotalValueToNumBox = new MvcViewCurrencyBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxTotalValueToNumBox") {Controller = this, Id = "cbxTotalValueToNumBox", Name = "cbxTotalValueToNumBox", ValueNode = () => Model.SelectedTotalValueTo, CssClass = "AlignRight Width190", ParentElement = _tdRowTotalValueToCell2, HelpText = cbxTotalValueToHelpText, Title = cbxTotalValueToHelpText};
                this._cbxTotalValueToNumBox.Value = Model.SelectedTotalValueTo;
                // Limits are copied only when the node exists and the limit wrapper both exists
                // and has a value; otherwise the box keeps whatever MinValue it had by default.
                if (Model.SelectedTotalValueTo != null && Model.SelectedTotalValueTo.MinValue != null && 
                        Model.SelectedTotalValueTo.MinValue.HasValue ) 
                {
                    _cbxTotalValueToNumBox.MinValue = Model.SelectedTotalValueTo.MinValue;
                }
                // Same rule for the upper limit, so a node can supply a minimum without a maximum
                // or the other way round.
                if (Model.SelectedTotalValueTo != null && Model.SelectedTotalValueTo.MaxValue != null && 
                        Model.SelectedTotalValueTo.MaxValue.HasValue ) 
                {
                    _cbxTotalValueToNumBox.MaxValue = Model.SelectedTotalValueTo.MaxValue;
                }
                // Fixed decimal digits are always switched on, whatever the model node says.
                _cbxTotalValueToNumBox.FixedDecimalDigits = new BooleanValueWrapper(true);;
                // Only a non-null, enabled node gets a node identifier named after the box. A
                // disabled or missing node keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(Model.SelectedTotalValueTo, null) &&
                        Model.SelectedTotalValueTo.IsEnabled) {
                        MVCViewElementNodeIdentifier cbxTotalValueToNumBoxNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedTotalValueTo);
                        cbxTotalValueToNumBoxNodeIdentifier.Name = "cbxTotalValueToNumBox";
                        Model.SelectedTotalValueTo.NodeId = cbxTotalValueToNumBoxNodeIdentifier;
                }
            }
        }
        #endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxTotalValueToNumBox'
        
        #region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowTotalValueToCell3

        /// <summary>
        /// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowTotalValueToCell3' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
        /// TableCell.
        /// </summary>
        public virtual void InitializeRowTotalValueToCell3Element()
        {
            // The validation cell has no child collection, so nothing can be added to it here
            // without first creating ChildElements.
            if (_tdRowTotalValueToCell3 == null) {
                this._tdRowTotalValueToCell3 = new MVCViewTableCell() {Controller = this, Id = "tdRowTotalValueToCell3", CssClass = "Validation", ParentElement = _trRowTotalValueTo};
            }
        }
        #endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowTotalValueToCell3'
        
        #region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.trRowBeginDateFrom

        /// <summary>
        /// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.trRowBeginDateFrom' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
        /// TableRow.
        /// </summary>
        public virtual void InitializeRowBeginDateFromElement()
        {
            if (_trRowBeginDateFrom == null) {
                // IsVisible is a delegate, so the condition is evaluated whenever visibility is
                // read, not once at build time. The row is visible only while the selected
                // search-for value equals SeeSpecificSupplier; object.Equals yields false when the
                // value is null.
                this._trRowBeginDateFrom = new MVCViewTableRow() {Controller = this, Id = "trRowBeginDateFrom", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.SelectedSearchFor.Value, SupplierSearchForDataContract.SeeSpecificSupplier)), ParentElement = _tblSearchFieldsTable};
                // Cells are added in the order label, field, validation. Each cell initializer
                // reads _trRowBeginDateFrom as its parent, which is why the row is assigned first.
                _trRowBeginDateFrom.Cells = new MVCViewTableCellCollection();
                InitializeRowBeginDateFromCell1Element();
                _trRowBeginDateFrom.Cells.Add(_tdRowBeginDateFromCell1);
                InitializeRowBeginDateFromCell2Element();
                _trRowBeginDateFrom.Cells.Add(_tdRowBeginDateFromCell2);
                InitializeRowBeginDateFromCell3Element();
                _trRowBeginDateFrom.Cells.Add(_tdRowBeginDateFromCell3);
            }
        }
        #endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.trRowBeginDateFrom'
        
		#region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowBeginDateFromCell1

		/// <summary>
		/// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowBeginDateFromCell1' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
		/// TableCell.
		/// </summary>
		public virtual void InitializeRowBeginDateFromCell1Element()
		{
			// Same pattern as the other cells: create the cell, then create the label so its
			// ParentElement is this cell, then add it.
			if (_tdRowBeginDateFromCell1 == null) {
				this._tdRowBeginDateFromCell1 = new MVCViewTableCell() {Controller = this, Id = "tdRowBeginDateFromCell1", CssClass = "Label", ParentElement = _trRowBeginDateFrom};
				this._tdRowBeginDateFromCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the label was created earlier by a direct call, its ParentElement was taken
				// from this field at that time and may be null.
				InitializeBeginDateFromLabelElement();
				this._tdRowBeginDateFromCell1.ChildElements.Add(_lblBeginDateFromLabel);
			}
		}
		#endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowBeginDateFromCell1'

		#region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblBeginDateFromLabel
		/// <summary>
		/// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblBeginDateFromLabel' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
		/// Label.
		/// </summary>
		public virtual void InitializeBeginDateFromLabelElement()
		{
			if (_lblBeginDateFromLabel == null) {
			    StringValueWrapper lblBeginDateFromHelpText = new StringValueWrapper(@"Estimated begin date from");
				// As with the total-value label, one wrapper backs HelpText, Title and Text.
				this._lblBeginDateFromLabel = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblBeginDateFromLabel") {Controller = this, Id = "lblBeginDateFromLabel", ParentElement = _tdRowBeginDateFromCell1, HelpText = lblBeginDateFromHelpText, Title = lblBeginDateFromHelpText, Text = lblBeginDateFromHelpText};
				if (_lblBeginDateFromLabel.Text is StringFormatValueWrapper) {
				    var lblBeginDateFromSentenceValues = new List<object>();
					StringFormatValueWrapper lblBeginDateFromFormatText = 
							_lblBeginDateFromLabel.Text as StringFormatValueWrapper;
					// Unset sentence values are written as empty strings, and the entry order
					// matches Values.
					foreach (IValueWrapper<string> lblBeginDateFromSentenceValue in lblBeginDateFromFormatText.Values) {
						lblBeginDateFromSentenceValues.Add(new {
							variableAppCode = "", 
						
							value = lblBeginDateFromSentenceValue.HasValue
									? lblBeginDateFromSentenceValue.Value
									: string.Empty});
					}
					_lblBeginDateFromLabel.Attributes["data-sentencevalues"] =JsonHelper.SerializeToHtmlAttribute(lblBeginDateFromSentenceValues);
				}
			}
		}
		#endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblBeginDateFromLabel'
                
		#region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowBeginDateFromCell2

		/// <summary>
		/// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowBeginDateFromCell2' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
		/// TableCell.
		/// </summary>
		public virtual void InitializeRowBeginDateFromCell2Element()
		{
			// The cell is assigned before InitializeBeginDateFromSelectElement runs so the select
			// picks it up as its parent.
			if (_tdRowBeginDateFromCell2 == null) {
				this._tdRowBeginDateFromCell2 = new MVCViewTableCell() {Controller = this, Id = "tdRowBeginDateFromCell2", CssClass = "Field", ParentElement = _trRowBeginDateFrom};
				this._tdRowBeginDateFromCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBeginDateFromSelectElement();
				this._tdRowBeginDateFromCell2.ChildElements.Add(_selBeginDateFromSelect);
			}
		}
		#endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tdRowBeginDateFromCell2'
        
		#region Initialization for element BusinessLine.App.SupplierAnnualPurchasingPlanManagement.selBeginDateFromSelect
		/// <summary>
		/// Initializer for child element 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.selBeginDateFromSelect' from screen 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement'.
		/// Select.
		/// </summary>
		public virtual void InitializeBeginDateFromSelectElement()
		{
			if (_selBeginDateFromSelect == null) {
			    StringValueWrapper selBeginDateFromHelpText = new StringValueWrapper(@"");
				// Options are created from Model.MonthsList. Each option's code is
				// "CommonLibrary.Common.MonthLOV." plus the month value's ToString, its text is
				// the same ToString, and its value is the integer of the enum. For example, a
				// month whose enum integer is 3 produces option value "3". An option is selected
				// only when the model's selected month has a value equal to that item's value. The
				// MS dropdown script is not loaded, and the list opens below the control.
				this._selBeginDateFromSelect = new MVCViewSelect("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.selBeginDateFromSelect") {Controller = this, Id = "selBeginDateFromSelect", Name = "selBeginDateFromSelect", ValueNode = () => Model.SelectedBeginDateFrom, ParentElement = _tdRowBeginDateFromCell2, HelpText = selBeginDateFromHelpText, Title = selBeginDateFromHelpText, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Below, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<MonthLOVValueNode, MonthLOVDataContract?>(Model.MonthsList,
					itemBeginDateFromSelect => new MVCViewOption(("CommonLibrary.Common.MonthLOV." + itemBeginDateFromSelect.Value.ToString()))
								{Text = new StringValueWrapper(itemBeginDateFromSelect.Value.ToString()), Value = new StringValueWrapper(((int)itemBeginDateFromSelect.Value.Value).ToString()), Selected = Model.SelectedBeginDateFrom.HasValue && Model.SelectedBeginDateFrom.Value.Equals(itemBeginDateFromSelect.Value)})};
				// The MonthLOV screen code matches the prefix of the option codes built above, and
				// AddIfNew is used so repeated initialization does not register it twice.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");
				// As with the currency box, only an enabled, non-null node gets an identifier
				// named after the select. The name the identifier carries matches the element's
				// Name.
				if (!object.ReferenceEquals(Model.SelectedBeginDateFrom, null) &&
						Model.SelectedBeginDateFrom.IsEnabled) {
						MVCViewElementNodeIdentifier selBeginDateFromSelectNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedBeginDateFrom);
						selBeginDateFromSelectNodeIdentifier.Name = "selBeginDateFromSelect";
						Model.SelectedBeginDateFrom.NodeId = selBeginDateFromSelectNodeIdentifier;
				}
			}
		}
		#endregion Initializer for 'BusinessLine.App.SupplierAnnualPurchasingPlanManagement.selBeginDateFromSelect'

        #endregion Screen elements initializations
    }
}
