/*
 * Builds, on demand, the view elements for the goods-quality compliance controls and the
 * goods-percentage row of a change-request amendment form. Each initializer runs only while its
 * backing field is still null: it creates the element, stores it in that field, builds any
 * children by calling their own initializers, and registers the element under a key. Parent links
 * are read from fields when an element is constructed, so a parent must be initialized and stored
 * before its children. Values and row visibility are read from the model's current amendment when
 * they are evaluated; the checkbox's enabled state is fixed at initialization.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Authorization;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region ViewElement initializers

        /// <summary>
        /// Initializes <see cref="chkComplianceGoodsQualityAmendmentCB"/> element
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityAmendmentCBElement()
        {
            // The null guard makes repeated calls do nothing, so the first instance built is kept
            // and is never rebuilt from later model state.
            if (_chkComplianceGoodsQualityAmendmentCB == null)
            {
                // An empty tooltip is used here, so the checkbox gets empty HelpText and Title.
                StringValueWrapper _toolTipValue = "";
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                // This local has the same name as the field it fills and hides it; the field is
                // only set through the controller reference below. ValueNode is a lambda, so the
                // bound node is looked up on each read. IsEnabled is computed once, here: an
                // expired flag of null or true disables the box, and only false enables it.
                // ParentElement copies whatever the label-cell field holds at this moment, which
                // is null if that cell has not been initialized yet.
                MVCViewCheckBox _chkComplianceGoodsQualityAmendmentCB = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkComplianceGoodsQualityAmendmentCB")
                                                                  {
                                                                    Controller = this, 
                                                                    Id = "chkComplianceGoodsQualityAmendmentCB", 
                                                                    Name = "chkComplianceGoodsQualityAmendmentCB", 
                                                                    ValueNode = () =>Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality, 
                                                                    IsEnabled = Model.AdvancedContractManagementExpired.Value.HasValue && !Model.AdvancedContractManagementExpired.Value.Value, 
                                                                    ParentElement = _tdComplianceGoodsQualityAmendmentLabelCell, 
                                                                    HelpText = _toolTipValue, 
                                                                    Title = _toolTipValue
                                                                  };

                // Stores the element on the controller so the null guard above and other
                // initializers can see it.
                _controller._chkComplianceGoodsQualityAmendmentCB = _chkComplianceGoodsQualityAmendmentCB;
                // A click posts the form by AJAX to the ComplianceGoodsQualityChanged action. The
                // form is submitted, not bypassed, and it stays blocked while the request runs.
                _chkComplianceGoodsQualityAmendmentCB.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ComplianceGoodsQualityChanged", UseAjax = true, BlockForm = true });
                // The chain of HasValue and null checks short-circuits, so a missing amendment,
                // missing financial settings or a missing quality node skips the tagging. A node
                // that exists but is disabled is also left untagged.
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.IsEnabled)
                {
                    // Ties the model node to this checkbox by giving the identifier the checkbox's
                    // id as its name.
                    MVCViewElementNodeIdentifier _elementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality);
                    _elementNodeIdentifier.Name = "chkComplianceGoodsQualityAmendmentCB";
                    Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsQuality.NodeId = _elementNodeIdentifier;
                }

                // Passes the checkbox and the service action key that matches its click action,
                // prefixed with the support controller's name.
                this.GetServiceActionConfiguration(
                     new string[] { "ChangeRequestSettingsForAmendmentSupport.ComplianceGoodsQualityChanged" },
                     _chkComplianceGoodsQualityAmendmentCB);

                // Registers the element under a key without the "chk" prefix used in its id.
                AddViewElementInstance("ComplianceGoodsQualityAmendmentCB", _chkComplianceGoodsQualityAmendmentCB);

            }
        }

        
        /// <summary>
        /// Initializes <see cref="tdComplianceGoodsQualityAmendmentFieldCell"/> element
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityAmendmentFieldCellElement()
        {
            // Runs only once, while the field is null.
            if (_tdComplianceGoodsQualityAmendmentFieldCell == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                // Spans four columns and takes its parent from the quality row field as it stands
                // now.
                MVCViewTableCell _tdComplianceGoodsQualityAmendmentFieldCell = new MVCViewTableCell()
                                                                      {
                                                                       Controller = this, 
                                                                       Id = "tdComplianceGoodsQualityAmendmentFieldCell", 
                                                                       CssClass = "Field", 
                                                                       ParentElement = _trComplianceGoodsQualityAmendmentRow, 
                                                                       ColumnSpan = (IntValueWrapper)4
                                                                      };
                // The field is set before the label initializer runs, so the label reads this cell
                // as its ParentElement. If the order were reversed, the label's parent would be
                // null.
                _controller._tdComplianceGoodsQualityAmendmentFieldCell = _tdComplianceGoodsQualityAmendmentFieldCell;
                // A fresh child collection is created before anything is added, so this cell holds
                // only the label.
                _tdComplianceGoodsQualityAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the label already exists, its guard returns at once, and the existing label,
                // with the parent it was given earlier, is added here.
                InitializeComplianceGoodsQualityAmendmentLabelElement();
                _tdComplianceGoodsQualityAmendmentFieldCell.ChildElements.Add(_lblComplianceGoodsQualityAmendmentLabel);


                // Sets the span to four again after the child is added, so it matches the value
                // given at construction.
                _tdComplianceGoodsQualityAmendmentFieldCell.ColumnSpan = (IntValueWrapper)4;

                // Registers the cell under its id without the "td" prefix.
                AddViewElementInstance("ComplianceGoodsQualityAmendmentFieldCell", _tdComplianceGoodsQualityAmendmentFieldCell);
            }
        }

        /// <summary>
        /// Initializes <see cref="lblComplianceGoodsQualityAmendmentLabel"/> element
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityAmendmentLabelElement()
        {
            // Runs only while the label field is null.
            if (_lblComplianceGoodsQualityAmendmentLabel == null)
            {
                // The same fixed English text serves as the label's Text, HelpText and Title.
                StringValueWrapper _toolTipValue = "Quality and proper working of goods";
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                MVCViewLabel _lblComplianceGoodsQualityAmendmentLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblComplianceGoodsQualityAmendmentLabel")
                                                                  {
                                                                    Controller = this, 
                                                                    Id = "lblComplianceGoodsQualityAmendmentLabel", 
                                                                    Text = _toolTipValue, 
                                                                    ParentElement = _tdComplianceGoodsQualityAmendmentFieldCell, 
                                                                    HelpText = _toolTipValue, 
                                                                    Title = _toolTipValue
                                                                  };

                // Stores the label before the format check so the field is set even if that block
                // runs.
                _controller._lblComplianceGoodsQualityAmendmentLabel = _lblComplianceGoodsQualityAmendmentLabel;


                // This block runs only when Text holds a StringFormatValueWrapper; any other
                // wrapper leaves the label without the data attribute.
                if (_lblComplianceGoodsQualityAmendmentLabel.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the wrapper's order.
                    List<object> __sentenceValuesList = new List<object>();
                    StringFormatValueWrapper __formattedWrapper = _lblComplianceGoodsQualityAmendmentLabel.Text as StringFormatValueWrapper;

                    #pragma warning disable 1573 
                    // Each entry's ContextKey is the value's string, or empty when the value is
                    // not set, and its ContextValue is always empty. For example, values "Lot" and
                    // one that is unset yield {ContextValue:"",ContextKey:"Lot"} and
                    // {ContextValue:"",ContextKey:""}.
                    foreach (IValueWrapper<string> __tempValueWrapper in __formattedWrapper.Values)
                        __sentenceValuesList.Add(new  
                                              {
                                                ContextValue = string.Empty, 
                                                ContextKey = __tempValueWrapper.HasValue ? __tempValueWrapper.Value : string.Empty
                                              });
                    #pragma warning restore 1573 
                    // The list is serialized into the data-sentencevalues HTML attribute, which
                    // replaces any earlier value under that key.
                    _lblComplianceGoodsQualityAmendmentLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValuesList);
                }

                // Registers the label under its id without the "lbl" prefix.
                AddViewElementInstance("ComplianceGoodsQualityAmendmentLabel", _lblComplianceGoodsQualityAmendmentLabel);
            }
        }

        
        /// <summary>
        /// Initializes <see cref="trComplianceGoodsQualityAmendmentRowCell3"/> element
        /// </summary>
        public virtual void InitializeComplianceGoodsQualityAmendmentRowCell3Element()
        {
            // Runs only while the field is null; the cell has no children.
            if (_trComplianceGoodsQualityAmendmentRowTdCell3 == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                // Uses the Validation CSS class and takes its parent from the quality row field at
                // this moment.
                MVCViewTableCell _trComplianceGoodsQualityAmendmentRowTdCell3 = new MVCViewTableCell()
                                                                     {
                                                                       Controller = this, 
                                                                       Id = "trComplianceGoodsQualityAmendmentRow_tdCell3", 
                                                                       CssClass = "Validation", 
                                                                       ParentElement = _trComplianceGoodsQualityAmendmentRow
                                                                     };
                _controller._trComplianceGoodsQualityAmendmentRowTdCell3 = _trComplianceGoodsQualityAmendmentRowTdCell3;

                // The registration key drops the "tr" prefix and the "_td" part of the element id.
                AddViewElementInstance("ComplianceGoodsQualityAmendmentRowCell3", _trComplianceGoodsQualityAmendmentRowTdCell3);
            }
        }

        
        /// <summary>
        /// Initializes <see cref="trComplianceGoodsPercentageAmendmentRow"/> element
        /// </summary>
        public virtual void InitializeComplianceGoodsPercentageAmendmentRowElement()
        {
            // Runs only while the row field is null.
            if (_trComplianceGoodsPercentageAmendmentRow == null)
            {
                ChangeRequestSettingsForAmendmentSupportControllerGenerated _controller = this;
                // IsVisible is a delegate, so the visibility test runs each time it is read, not
                // once here. The row shows only when Warranties is set and true, Compliance is set
                // and true, and WarrantiesByLotsGroupsStages is either unset or false. For
                // example, true, true and unset shows the row; true, true and true hides it;
                // Warranties set to false hides it at once.
                MVCViewTableRow _trComplianceGoodsPercentageAmendmentRow = new MVCViewTableRow()
                                                                  {
                                                                     Controller = this,
                                                                     Id = "trComplianceGoodsPercentageAmendmentRow",
                                                                     IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null) ? Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value ? (Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null) ? Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value ? Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true : false : false : false : false; }), 
                                                                     ParentElement = _tblFinancialSettingsAmendmentTable
                                                                   };
                // The row is stored before its cells are built, so any cell initializer that reads
                // this field finds the row.
                _controller._trComplianceGoodsPercentageAmendmentRow = _trComplianceGoodsPercentageAmendmentRow;
                // A new cell collection is created, so the row holds only the cells added below.
                _trComplianceGoodsPercentageAmendmentRow.Cells = new MVCViewTableCellCollection();

                // Each cell is initialized first and then read from its field. The order of the
                // Add calls is the order of the cells in the collection.
                InitializeComplianceGoodsPercentageAmendmentRowAmendmentEmptyCell1Element();
                _trComplianceGoodsPercentageAmendmentRow.Cells.Add(_trComplianceGoodsPercentageAmendmentRowTdAmendmentEmptyCell1);

                

                // The percentage label and field cells come before the start-date label and field
                // cells.
                InitializeComplianceGoodsPercentageAmendmentLabelCellElement();
                _trComplianceGoodsPercentageAmendmentRow.Cells.Add(_tdComplianceGoodsPercentageAmendmentLabelCell);

                InitializeComplianceGoodsPercentageAmendmentFieldCellElement();
                _trComplianceGoodsPercentageAmendmentRow.Cells.Add(_tdComplianceGoodsPercentageAmendmentFieldCell);

                InitializeComplianceGoodsStartDateAmendmentLabelCellElement();
                _trComplianceGoodsPercentageAmendmentRow.Cells.Add(_tdComplianceGoodsStartDateAmendmentLabelCell);

                InitializeComplianceGoodsStartDateAmendmentFieldCellElement();
                _trComplianceGoodsPercentageAmendmentRow.Cells.Add(_tdComplianceGoodsStartDateAmendmentFieldCell);

                // The trailing cell comes from this row's own Cell3 initializer, not from the
                // quality row's Cell3 method above.
                InitializeComplianceGoodsPercentageAmendmentRowCell3Element();
                _trComplianceGoodsPercentageAmendmentRow.Cells.Add(_trComplianceGoodsPercentageAmendmentRowTdCell3);

                

                // Registers the row under its id without the "tr" prefix.
                AddViewElementInstance("ComplianceGoodsPercentageAmendmentRow", _trComplianceGoodsPercentageAmendmentRow);
            }
        }

        #endregion
    }
}
