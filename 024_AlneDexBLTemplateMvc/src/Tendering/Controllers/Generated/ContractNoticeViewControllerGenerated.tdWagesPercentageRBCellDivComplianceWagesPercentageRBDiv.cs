/*
 * Builds, on demand, part of the element tree for a contract notice view: a table cell holding a
 * 160-pixel div, which holds a disabled radio button tied to the notice's
 * compliance-wages-percentage check, plus a sibling field cell holding a number box. Each
 * initializer does its work only while its element field is null, so repeated calls reuse the
 * first instance. Each one assigns the controller, id and parent, creates an empty child
 * collection, then calls the child's initializer and adds the child that the call stored in its
 * field. Because a child copies its parent's field into ParentElement, parents must be assigned
 * before their children are initialized.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Cache;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>        
    {        

        #region Fields
        
        /// <summary>
        /// Created by the div initializer and added as the only child of the
        /// compliance-wages-percentage radio cell; it stays null until that initializer runs.
        /// </summary>
        protected MVCViewDiv _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv;
        
        /// <summary>
        /// Created by the radio-button initializer and added as the only child of the div above;
        /// its value is read through a delegate over the current notice's financial settings.
        /// </summary>
        protected MVCViewRadioButton _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB;
        #endregion Fields
        
        

        #region Initializations

        #region Elements initializations

        ///<summary>            
	///"tdComplianceWagesPercentageRBCell" (RBDiv) (Cell)        
        ///</summary>
        /// <element name="tdComplianceWagesPercentageRBCell" type="Cell" author="generator" LastModificationDate="03.11.2024 14:55:09?">
        /// <binding>None</binding>
        /// </element>
        /// <tobeimplemented>No</tobeimplemented>
        public virtual void InitializeComplianceWagesPercentageRBCellElement()
        {
            // The null check makes this idempotent, so later calls leave the existing cell and its
            // children untouched.
            if (this._tdComplianceWagesPercentageRBCell == null)
            {
                this._tdComplianceWagesPercentageRBCell = new MVCViewTableCell(null);
                _tdComplianceWagesPercentageRBCell.Controller = this;
                _tdComplianceWagesPercentageRBCell.Id = "tdComplianceWagesPercentageRBCell";
                // This takes whatever the row field holds at this moment, so the row needs to be
                // initialized first for the cell to have a real parent.
                _tdComplianceWagesPercentageRBCell.ParentElement = 
				  	this._trComplianceWagesPercentageRow;
                this._tdComplianceWagesPercentageRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div must be created before the Add below, otherwise a null field would be
                // added to the collection.
                this.InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement();
				_tdComplianceWagesPercentageRBCell.ChildElements.Add(_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv);
            }
        }

        ///<summary>            
	///"divComplianceWagesPercentageRBDiv" (Div)        
        ///</summary>
        /// <element name="divComplianceWagesPercentageRBDiv" type="Div" author="generator" LastModificationDate="03.11.2024 14:55:10?">
        /// <binding>None</binding>
        /// </element>
        /// <tobeimplemented>No</tobeimplemented>
        public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivElement()
        {
            // The guard lets both the cell initializer and any direct caller invoke this without
            // creating a second div.
            if (this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv == null)
            {
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv = new MVCViewDiv(null);
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.Controller = this;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.Id = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv";
                // The div is only linked correctly when the cell field was assigned first, which
                // the cell initializer guarantees by assigning it before calling this method.
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ParentElement = 
				  	this._tdComplianceWagesPercentageRBCell;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.Width = new System.Web.UI.WebControls.Unit("160px");
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement();
				// The radio button is created by the call above and then attached here, giving a
				// single-child chain from cell to div to button.
				_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv.ChildElements.Add(_tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB);
            }
        }

        ///<summary>            
	///"ComplianceWagesPercentageRB" (RdbComplianceWagesPercentageRB) (RadioButton)        
        ///</summary>
        /// <element name="RdbComplianceWagesPercentageRB" type="RadioButton" author="generator" LastModificationDate="03.11.2024 14:55:10?">
        /// <binding>None</binding>
        /// </element>
        /// <tobeimplemented>No</tobeimplemented>
        public virtual void InitializeComplianceWagesPercentageRBCellComplianceWagesPercentageRBDivComplianceWagesPercentageRBElement()
        {
            if (this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB == null)
            {
                            // One wrapper instance is shared by the help text, title and text
                            // assignments below, so all three show the same label.
                            var text135991 = new StringValueWrapper("% of contract value");
                this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB = new MVCViewRadioButton("BusinessLine.Tendering.ContractNoticeView.tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB");
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Controller = this;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Id = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB";
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Name = "ComplianceWagesPercentageRB";
                // The delegate is stored, not run, so the model is read each time the element asks
                // for its value; it dereferences the notice and its settings without the HasValue
                // checks used further down.
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.ValueNode = delegate
                {
                    return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck;
                    
                };
                // This is set to false unconditionally, whatever the IsEnabled state of the model
                // node checked below.
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.IsEnabled = false;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.ParentElement = 
				  	this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDiv;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.HelpText = text135991;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Title = text135991;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text = text135991;
                _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Value = new StringValueWrapper("true");
                // Attributes
                // Sentence attributes
                if (this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text is StringFormatValueWrapper)
                {
                    var attributeSentence = new List<object>();
                    var stringValueWrapperFormat = this._tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Text as StringFormatValueWrapper;
                    foreach (var stringValueWrapper in stringValueWrapperFormat.Values)
                    {
                        // Each value becomes an object with an empty key, and a value without
                        // HasValue becomes an empty string; for example, values "5" and an unset
                        // one produce two entries whose values are "5" and "".
                        attributeSentence.Add(new { Key = string.Empty, Value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty });
                    }
                    // The collected entries are serialized into the data-sentencevalues attribute,
                    // one entry per format value and in the same order.
                    _tdComplianceWagesPercentageRBCellDivComplianceWagesPercentageRBDivRdbComplianceWagesPercentageRB.Attributes["data-sentencevalues"] = attributeSentence.SerializeToHtmlAttribute();
                }

                // Every link in the chain is checked before use: the notice and its settings must
                // have values, the check must be non-null (ReferenceEquals bypasses any overloaded
                // equality), and the check must be enabled; otherwise the node's NodeId is left
                // unchanged.
                if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.IsEnabled)
                {
                    // The identifier wraps the model node itself and is named with the radio
                    // button's element id, tying the model node to this element.
                    var linkNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck);
                    linkNodeIdentifier.Name = "tdComplianceWagesPercentageRBCell_divComplianceWagesPercentageRBDiv_rdbComplianceWagesPercentageRB";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.NodeId = linkNodeIdentifier;
                }

            }
        }

        ///<summary>            
	///"tdComplianceWagesPercentageFieldCell" (Cell)        
        ///</summary>
        /// <element name="tdComplianceWagesPercentageFieldCell" type="Cell" author="generator" LastModificationDate="02.11.2024 21:12:52?">
        /// <binding>None</binding>
        /// </element>
        /// <tobeimplemented>No</tobeimplemented>
        public virtual void InitializeComplianceWagesPercentageFieldCellElement()
        {
            // Same lazy pattern as the radio cell: the field cell and its child are built only on
            // the first call.
            if (this._tdComplianceWagesPercentageFieldCell == null)
            {
                this._tdComplianceWagesPercentageFieldCell = new MVCViewTableCell(null);
                _tdComplianceWagesPercentageFieldCell.Controller = this;
                _tdComplianceWagesPercentageFieldCell.Id = "tdComplianceWagesPercentageFieldCell";
                // Both cells share the same row as parent, so the row field must be set before
                // either cell initializer runs.
                _tdComplianceWagesPercentageFieldCell.ParentElement = 
				  	this._trComplianceWagesPercentageRow;
                this._tdComplianceWagesPercentageFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComplianceWagesPercentageFieldElement();
				// The number box is added only after its initializer has run, so the value added
				// is the instance that initializer created.
				_tdComplianceWagesPercentageFieldCell.ChildElements.Add(_nbxComplianceWagesPercentageField);
            }
        }

        #endregion Elements initializations
        
        #endregion Initializations
    }
}
