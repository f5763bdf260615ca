/*
 * Builds part of the view element tree for an auction settings table on a contract notice page:
 * the label and numeric box for the minimum change limit, a cell showing the default minimum as a
 * formatted percentage, and the row that holds the maximum change limit cells. Each Initialize
 * method creates its element only when the backing field is still null, stores it in that field,
 * and links it to a parent through a field read at construction time. Container methods assign
 * their own field before calling the child initializers, so each child's ParentElement sees the
 * new container; they then add the child field to their collection, which fixes the rendered
 * order. Values come from the controller's Model, some copied once during initialization and some
 * read through delegates each time the element asks.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
		/// <summary>
		/// Read-only percentage box for the auction's minimum change;
		/// InitializeValuesChangeLimitsMinFieldElement creates it and
		/// InitializeValuesChangeLimitsMinFieldCellElement puts it in its cell.
		/// </summary>
		protected MvcViewNumericBox _nbxValuesChangeLimitsMinField;
		/// <summary>
		/// Label inside the default-minimum cell whose text is a format wrapper over
		/// Model.MinProcedureValue.
		/// </summary>
		protected MVCViewLabel _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel;
		/// <summary>
		/// Row whose visibility is computed from the model on demand rather than fixed at creation.
		/// </summary>
		protected MVCViewTableRow _trValuesChangeLimitsMaxRow;
		protected MVCViewTableCell _tdValuesChangeLimitsMaxLabelCell;
		/// <summary>
		/// Label that InitializeValuesChangeLimitsMaxLabelCellElement adds as the only child of the
		/// maximum label cell.
		/// </summary>
		protected MVCViewLabel _lblMaximumDifferencesForEachSubmiGen;
		/// <summary>
		/// Cells that the maximum row adds second and third, after the label cell.
		/// </summary>
		protected MVCViewTableCell _tdValuesChangeLimitsMaxFieldCell;
		protected MVCViewTableCell _tdValuesChangeDefaultLimitsMaxLabelCell;

		
	    /// <summary>
	    /// Creates the minimum-difference label at most once and parents it to whatever
	    /// _tdValuesChangeLimitsMinLabelCell holds at that moment, so it should run after that cell
	    /// exists.
	    /// </summary>
	    public virtual void InitializeMinimumDifferencesForEachSubmiGenElement()
        {
            /// <summary>
            /// Parent tag: td
            /// View element type: View span
            /// Model member: No specific
            /// </summary>
            
            
            /// <summary >
            /// Element: lblMinimumDifferencesForEachSubmiGen
            /// html type: span
            /// </summary>
            if (_lblMinimumDifferencesForEachSubmiGen == null)
            {
                // One wrapper instance serves as help text, tooltip title and visible text, so all
                // three show the same sentence.
                StringValueWrapper helpTextwrapper = new StringValueWrapper(@"Minimum differences for each submisson of auction during each one auction round");
                var controllerLocal = this;
                var element = 
                                        new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblMinimumDifferencesForEachSubmiGen"){
                                            Controller = this,
                                            Id = @"lblMinimumDifferencesForEachSubmiGen",
                                            CssClass = @"Label",
                                            ParentElement = _tdValuesChangeLimitsMinLabelCell,
                     HelpText = helpTextwrapper, 
                     Title = helpTextwrapper            
                                        };

                element.Text = helpTextwrapper;
                controllerLocal._lblMinimumDifferencesForEachSubmiGen = element;
                // The block runs only when the label's text is a format wrapper; it serializes
                // each format argument as a name/value pair into data-sentencevalues for use in
                // the page.
                if (_lblMinimumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper)
                {
                    var operationsList = new List<object>();

                    var text = _lblMinimumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<String> value in text.Values)
                    {
                        // A missing argument is written as an empty string, so the list always
                        // keeps one entry per format value and its order.
                        operationsList.Add(new
                        {
                            name = String.Empty,
                            value = value.HasValue ? value.Value : String.Empty,
                        });
                    }
                    _lblMinimumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(operationsList);
                }
            }
        }
	    /// <summary>
	    /// Builds the minimum field cell under _trValuesChangeLimitsMinRow and fills it with the
	    /// numeric box.
	    /// </summary>
	    public virtual void InitializeValuesChangeLimitsMinFieldCellElement()
        {
            /// <summary>
            /// Parent tag: tr
            /// View element type: View table cell
            /// Model member: No specific
            /// </summary>
            
            
            /// <summary >
            /// Element: tdValuesChangeLimitsMinFieldCell
            /// html type: td
            /// </summary>
            if (_tdValuesChangeLimitsMinFieldCell == null)
            {
                var controllerLocal = this;
                var element = 
                                        new MVCViewTableCell(){
                                            Controller = this,
                                            Id = @"tdValuesChangeLimitsMinFieldCell",
                                            ParentElement = _trValuesChangeLimitsMinRow
                                        };

                // Storing the cell before the child initializer runs lets the numeric box take
                // this cell as its ParentElement.
                controllerLocal._tdValuesChangeLimitsMinFieldCell = element;

                // A fresh collection is created only together with a new cell, so the box is added
                // once per cell creation.
                _tdValuesChangeLimitsMinFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // After this call the box field is set; if it already existed, the existing
                // instance is the one added below.
                InitializeValuesChangeLimitsMinFieldElement();
                
                _tdValuesChangeLimitsMinFieldCell.ChildElements.Add(_nbxValuesChangeLimitsMinField);
                
            }
        }
	    /// <summary>
	    /// Creates the disabled percentage box bound to Model.Auction.Value.MinimumPercentage and
	    /// copies the model's bounds and node identity onto it.
	    /// </summary>
	    public virtual void InitializeValuesChangeLimitsMinFieldElement()
        {
            /// <summary>
            /// Parent tag: td
            /// View element type: View data box
            /// Model member: Auction.Value.MinimumPercentage
            /// </summary>
            
            
            /// <summary >
            /// Element: nbxValuesChangeLimitsMinField
            /// html type: Numeric box
            /// </summary>
            if (_nbxValuesChangeLimitsMinField == null)
            {
                StringValueWrapper helpTextwrapper = new StringValueWrapper(@"");
                var controllerLocal = this;
                var element = 
                                        new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxValuesChangeLimitsMinField"){
                                            Controller = this,
                                            Id = @"nbxValuesChangeLimitsMinField",
                                            Name = @"nbxValuesChangeLimitsMinField",
                                            ValueNode = () => Model.Auction.Value.MinimumPercentage, 
                                            IsEnabled =  false,
                                            ParentElement = _tdValuesChangeLimitsMinFieldCell,
                     HelpText = helpTextwrapper, 
                     Title = helpTextwrapper            
                                        };

                controllerLocal._nbxValuesChangeLimitsMinField = element;

                // The Percentage mask controls how the box formats and accepts its number.
                _nbxValuesChangeLimitsMinField.MaskType = NumberDataMask.Percentage;
                _nbxValuesChangeLimitsMinField.Value = Model.Auction.Value.MinimumPercentage; 
                // Bounds are copied only when the model node exists and has a limit with a value;
                // otherwise the box's own MinValue and MaxValue stay as they are. For example, a
                // node with MinValue set and MaxValue empty sets only the lower bound.
                if(Model.Auction.Value.MinimumPercentage != null && 
                                            Model.Auction.Value.MinimumPercentage.MinValue != null &&
                                            Model.Auction.Value.MinimumPercentage.MinValue.HasValue)
                {
                    _nbxValuesChangeLimitsMinField.MinValue = Model.Auction.Value.MinimumPercentage.MinValue;
                }
                if(Model.Auction.Value.MinimumPercentage != null && 
                                            Model.Auction.Value.MinimumPercentage.MaxValue != null &&
                                            Model.Auction.Value.MinimumPercentage.MaxValue.HasValue)
                {
                    _nbxValuesChangeLimitsMinField.MaxValue = Model.Auction.Value.MinimumPercentage.MaxValue;
                }
                // Only an enabled model node gets an identifier, named like the box's Name, tying
                // the model node to this element.
                if(Model.Auction.HasValue && 
                Model.Auction.Value.MinimumPercentage != null && 
                Model.Auction.Value.MinimumPercentage.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.Auction.Value.MinimumPercentage) { Name = "nbxValuesChangeLimitsMinField" };
                    Model.Auction.Value.MinimumPercentage.NodeId = nodeId;
                }
            }
        }
	    /// <summary>
	    /// Builds the default-minimum cell in the same minimum row and places the formatted default
	    /// label inside it.
	    /// </summary>
	    public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellElement()
        {
            /// <summary>
            /// Parent tag: tr
            /// View element type: View table cell
            /// Model member: No specific
            /// </summary>
            
            
            /// <summary >
            /// Element: tdValuesChangeDefaultLimitsMinLabelCell
            /// html type: td
            /// </summary>
            if (_tdValuesChangeDefaultLimitsMinLabelCell == null)
            {
                var controllerLocal = this;
                var element = 
                                        new MVCViewTableCell(){
                                            Controller = this,
                                            Id = @"tdValuesChangeDefaultLimitsMinLabelCell",
                                            ParentElement = _trValuesChangeLimitsMinRow
                                        };

                // Assigned before the label is initialized so the label's ParentElement refers to
                // this cell.
                controllerLocal._tdValuesChangeDefaultLimitsMinLabelCell = element;

                _tdValuesChangeDefaultLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement();
                
                _tdValuesChangeDefaultLimitsMinLabelCell.ChildElements.Add(_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel);
                
            }
        }
	    /// <summary>
	    /// Creates the label that shows Model.MinProcedureValue as a lower bound in percent.
	    /// </summary>
	    public virtual void InitializeValuesChangeDefaultLimitsMinLabelCellValuesChangeDefaultLimitsMinLabelElement()
        {
            /// <summary>
            /// Parent tag: td
            /// View element type: View span
            /// Model member: MinProcedureValue
            /// </summary>
            
            
            /// <summary >
            /// Element: tdValuesChangeDefaultLimitsMinLabelCell_lblValuesChangeDefaultLimitsMinLabel
            /// html type: span
            /// </summary>
            if (_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel == null)
            {
                var controllerLocal = this;
                var element = 
                                        new MVCViewLabel(){
                                            Controller = this,
                                            Id = @"tdValuesChangeDefaultLimitsMinLabelCell_lblValuesChangeDefaultLimitsMinLabel",
                                            CssClass = @"Label",
                                            ParentElement = _tdValuesChangeDefaultLimitsMinLabelCell
                                        };

                controllerLocal._tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel = element;

                

// The format string wraps one argument; if the wrapper substitutes {0} the way String.Format does,
// a MinProcedureValue of 5 would read as >= (5 %).
_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@">= ({0} %)"),
                    Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]
					{
						Model.MinProcedureValue
					})
				};
                if (_tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Text is StringFormatValueWrapper)
                {
                    // Unlike the loop in the minimum-difference label, this list is built straight
                    // from Model.MinProcedureValue with one entry, matching the single format
                    // argument, and uses an empty string when there is no value.
                    var operationsList = new List<object>()
                    {
                        new
                        {
                            name = String.Empty,
                            value = Model.MinProcedureValue.HasValue ? Model.MinProcedureValue.Value.ToString() : String.Empty,
                        }
                    };
                
                    _tdValuesChangeDefaultLimitsMinLabelCellLblValuesChangeDefaultLimitsMinLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(operationsList);
                }
            }
        }
	    /// <summary>
	    /// Builds the maximum-limit row under _tblAuctionSettingsTable and adds its three cells in
	    /// a fixed order.
	    /// </summary>
	    public virtual void InitializeValuesChangeLimitsMaxRowElement()
        {
            /// <summary>
            /// Parent tag: table
            /// View element type: View table row
            /// Model member: No specific
            /// </summary>
            
            
            /// <summary >
            /// Element: trValuesChangeLimitsMaxRow
            /// html type: tr
            /// </summary>
            if (_trValuesChangeLimitsMaxRow == null)
            {
                var controllerLocal = this;
                var element = 
                                        new MVCViewTableRow(){
                                            Controller = this,
                                            Id = @"trValuesChangeLimitsMaxRow",
                                            IsVisible = new DelegateValueWrapper<Boolean?>(
                                                expression: () =>
                                                {
                                                                      // The row shows only when auctions are allowed and
                                                                      // at least one round is set; for example two rounds
                                                                      // with auctions allowed give true, while zero rounds
                                                                      // give false and hide the row. The delegate
                                                                      // recomputes this from the current model each time
                                                                      // visibility is read.
                                                                      var result = ((bool?)(Model.ProcessWillAllowAuction.Value == true && Model.Auction.Value.NumberOfRounds.Value > 0));
                                                                      return 
                                                       result;
                                                  }        
                                            ),
                                            ParentElement = _tblAuctionSettingsTable
                                        };

                // Assigned before the cell initializers run, since each cell reads
                // _trValuesChangeLimitsMaxRow as its parent.
                controllerLocal._trValuesChangeLimitsMaxRow = element;

                // Cell order in this collection is the column order: label, field, then default
                // label.
                _trValuesChangeLimitsMaxRow.Cells = new MVCViewTableCellCollection();

                InitializeValuesChangeLimitsMaxLabelCellElement();
                
                _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeLimitsMaxLabelCell);
                
                InitializeValuesChangeLimitsMaxFieldCellElement();
                
                _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeLimitsMaxFieldCell);
                
                InitializeValuesChangeDefaultLimitsMaxLabelCellElement();
                
                _trValuesChangeLimitsMaxRow.Cells.Add(_tdValuesChangeDefaultLimitsMaxLabelCell);
                
            }
        }
	    /// <summary>
	    /// Builds the maximum label cell under the maximum row and adds the maximum-difference
	    /// label as its only child.
	    /// </summary>
	    public virtual void InitializeValuesChangeLimitsMaxLabelCellElement()
        {
            /// <summary>
            /// Parent tag: tr
            /// View element type: View table cell
            /// Model member: No specific
            /// </summary>
            
            
            /// <summary >
            /// Element: tdValuesChangeLimitsMaxLabelCell
            /// html type: td
            /// </summary>
            if (_tdValuesChangeLimitsMaxLabelCell == null)
            {
                var controllerLocal = this;
                var element = 
                                        new MVCViewTableCell(){
                                            Controller = this,
                                            Id = @"tdValuesChangeLimitsMaxLabelCell",
                                            ParentElement = _trValuesChangeLimitsMaxRow
                                        };

                // Set before the label initializer runs so the label can take this cell as its
                // parent.
                controllerLocal._tdValuesChangeLimitsMaxLabelCell = element;

                // The child collection must exist before the label is added to it below.
                _tdValuesChangeLimitsMaxLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMaximumDifferencesForEachSubmiGenElement();
                
                _tdValuesChangeLimitsMaxLabelCell.ChildElements.Add(_lblMaximumDifferencesForEachSubmiGen);
                
            }
        }
    }
}
