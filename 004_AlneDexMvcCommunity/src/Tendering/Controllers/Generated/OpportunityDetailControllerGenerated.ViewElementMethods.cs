//!The file is used only as view model to Compile your code against, Please do not directly edit this class, any functionality to be added should be done in the main partial class
    #region Using Directives

    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Mvc;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using MVCViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using MVCViewElementsEnums = Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using MVCViewElementsInterfaces = Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Views;
    using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;

    #endregion

    namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
        #region OpportunityDetailControllerGenerated Class
            
            /// <summary>
            /// Class OpportunityDetailControllerGenerated.
            /// </summary>
            public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel> {

                #region Controllers

                
                #endregion
                
                #region View Element Methods
                            
                        /// <summary>
                        /// Initializes the <see cref="RadioButton" /> element
                        /// </summary>
                        public virtual void InitializeComplianceRepayValueRBCellComplianceRepayValueRBDivComplianceRepayValueRBElement() {
                            // The element is built lazily, only while its field is still null, so
                            // later calls return without rebuilding and without stamping the model
                            // node a second time.
                            if (this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB == null) {
                                // One wrapper instance is shared by HelpText, Title and Text, so
                                // all three show the same label string.
                                StringValueWrapper callTokenWrapper31 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Value of the warranty");
                                var _this = this; 
                                    // ParentElement takes the div field as it stands when this
                                    // runs; if the div has not been initialized yet, null is
                                    // stored as the parent. ValueNode is a delegate, so the model
                                    // path is read each time the node is requested, not here.
                                    // IsEnabled is false and the submitted Value is the string
                                    // "true".
                                    this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB = new MVCViewElements.MVCViewRadioButton("Community.Tendering.OpportunityDetail.tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB"){
                                        Controller = this, 
                                        Id = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB", 
                                        Name = "ComplianceRepayValueRB", 
                                        ValueNode = delegate() { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValueCheck; }, 
                                        IsEnabled = false, 
                                        ParentElement = this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDiv, 
                                        HelpText = callTokenWrapper31, 
                                        Title = callTokenWrapper31, 
                                        Text = callTokenWrapper31, 
                                        Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("true")
                                    };
                                // This block runs only when Text holds a StringFormatValueWrapper.
                                // In that case the format arguments are copied into a JSON list on
                                // the element's data-sentencevalues attribute.
                                if (this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Text as StringFormatValueWrapper != null) {
                                                var sentenceDynamicFragments = new List<dynamic>();
                                                var stringFormatValueWrapper = this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Text as StringFormatValueWrapper;
                                                foreach (var value in stringFormatValueWrapper.Values) {
                                                    // Each format value becomes one fragment with an
                                                    // empty tag, and a value without HasValue becomes an
                                                    // empty string. For example, values "5" and an empty
                                                    // one give [{tag:"",value:"5"},{tag:"",value:""}].
                                                    sentenceDynamicFragments.Add(new {tag = "", value = value.HasValue ? value.Value : string.Empty});
                                                }
                                                // The list is serialized in a form meant for an HTML
                                                // attribute, so the rendered element carries the
                                                // fragments in its markup.
                                                this._tdComplianceRepayValueRBCellDivComplianceRepayValueRBDivRdbComplianceRepayValueRB.Attributes["data-sentencevalues"] =
                                                    JsonHelper.SerializeToHtmlAttribute(sentenceDynamicFragments);
                                };
                                // The && chain short-circuits, so each deeper Value is read only
                                // after the level above reports HasValue or non-null. The node
                                // identifier is attached only when the check node exists and
                                // IsEnabled is true; otherwise the model node keeps whatever
                                // NodeId it had.
                                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValueCheck != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValueCheck.IsEnabled) {
                                    var _radioButtonRbComplianceRepayValueRBNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValueCheck);
                                    // The identifier's Name is set to the same string as the radio
                                    // button's Id, which links the model node to this element.
                                    _radioButtonRbComplianceRepayValueRBNodeId.Name = "tdComplianceRepayValueRBCell_divComplianceRepayValueRBDiv_rdbComplianceRepayValueRB";
                                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValueCheck.NodeId = _radioButtonRbComplianceRepayValueRBNodeId;
                                };
                            };
                        }
                        
                        /// <summary>
                        /// Initializes the <see cref="TableCell" /> element
                        /// </summary>
                        public virtual void InitializeComplianceRepayValueFieldCellElement() {
                            // The cell and its subtree are built once. Because of this guard, a
                            // repeated call cannot add a second table to ChildElements.
                            if (this._tdComplianceRepayValueFieldCell == null) {
                                // ChildElements starts empty here and is filled by the steps
                                // below. ParentElement reads the row field as it is now, so the
                                // row should be initialized before this method.
                                this._tdComplianceRepayValueFieldCell = new MVCViewElements.MVCViewTableCell{
                                    Controller = this, 
                                    Id = "tdComplianceRepayValueFieldCell", 
                                    ParentElement = this._trComplianceRepayValueRow
                                    , ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                };
                                // The table initializer must run before the Add below. Until it
                                // runs, the table field is still null and that null would be added
                                // as the child.
                                this.InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement();
                                this._tdComplianceRepayValueFieldCell.ChildElements.Add(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTable);
                            };
                        }
                        
                        /// <summary>
                        /// Initializes the <see cref="Table" /> element
                        /// </summary>
                        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableElement() {
                            // The same build-once guard applies: the table, its visibility rule
                            // and its single row are created only while the table field is null.
                            if (this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTable == null) {
                                // _this is captured by the visibility delegate, which reads the
                                // controller's current Model each time visibility is evaluated
                                // rather than when the table is built.
                                var _this = this; 
                                    // IsVisible wraps a delegate instead of a fixed bool, so
                                    // showing or hiding the table follows the model state at the
                                    // moment it is evaluated.
                                    this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTable = new MVCViewElements.MVCViewTable(){
                                        Controller = this, 
                                        Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable", 
                                          
                                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate()
                                        {
                                            // The table is visible only when both
                                            // ComplianceRepayment and ComplianceRepayValueCheck
                                            // hold a value that is true. CurrentNotice.Value and
                                            // FinancialSettings.Value are read without a HasValue
                                            // check, so both must be set. For example,
                                            // ComplianceRepayment true with the check false
                                            // returns false, and the table is hidden.
                                            if ( 
                                                (
                                                    (
                                                        _this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.HasValue &&
                                                        _this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment != null &&
                                                        _this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value
                                                    ) &&
                                                    _this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValueCheck.HasValue &&
                                                    _this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceRepayValueCheck.Value.Value
                                                )
                                            )
                                            {
                                              // Both flags are present and true.
                                              return true;
                                            }
                                            // This covers any flag that is missing or false, since
                                            // the && chain stops at the first failing test.
                                            return false;
                                        })
                                        
                                        , ParentElement = this._tdComplianceRepayValueFieldCell
                                        , ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                    };
                                // The row must be built before it is added, for the same
                                // null-field reason as with the cell's table.
                                this.InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element();
                                // The table receives exactly one child, row 1.
                                this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTable.ChildElements.Add(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1);
                            };
                        }
                        
                        /// <summary>
                        /// Initializes the <see cref="TableRow" /> element
                        /// </summary>
                        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Element() {
                            // The row is built once; later calls leave its Cells collection
                            // untouched.
                            if (this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 == null) {
                                // The row object is created with its parent table link. Its Cells
                                // collection is assigned separately in the next step.
                                this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1 = new MVCViewElements.MVCViewTableRow{
                                    Controller = this, 
                                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1", 
                                    ParentElement = this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTable
                                };
                                // Cells is created before any cell initializer runs, so the Add
                                // calls below have a collection to add to.
                                this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells = new MVCViewElements.MVCViewTableCellCollection();
                                // Cell 1 is initialized and added before cell 2, which fixes their
                                // order in the row.
                                this.InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element();
                                this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1);
                                // Cell 2 goes through the same initialize-then-add pattern, and
                                // its initializer must set
                                // _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2
                                // before the Add reads it.
                                this.InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element();
                                this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1.Cells.Add(this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2);
                            };
                        }
                        
                        /// <summary>
                        /// Initializes the <see cref="TableCell" /> element
                        /// </summary>
                        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell1Element() {
                            // The cell is built once, so its single child is added only on the
                            // first call.
                            if (this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 == null) {
                                // The cell starts with an empty child collection. Its parent is
                                // the row field, which at this point is already assigned by the
                                // row initializer that calls this method.
                                this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1 = new MVCViewElements.MVCViewTableCell{
                                    Controller = this, 
                                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell1", 
                                    ParentElement = this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1
                                    , ChildElements = new MVCViewElementCollection<MVCViewElement>()
                                };
                                // InitializeComplianceRepayValueFieldElement is expected to set
                                // _nbxComplianceRepayValueField before the Add that follows reads
                                // it.
                                this.InitializeComplianceRepayValueFieldElement();
                                // _nbxComplianceRepayValueField becomes the only child of this
                                // cell.
                                this._tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1.ChildElements.Add(this._nbxComplianceRepayValueField);
                            };
                        }
                
                #endregion
                
            }
        
        #endregion
        
    }
