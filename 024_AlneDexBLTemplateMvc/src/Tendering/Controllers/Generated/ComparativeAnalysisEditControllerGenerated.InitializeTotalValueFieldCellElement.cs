/*
 * Builds part of the view element tree for the first row of the comparative analysis summary grid:
 * a read-only currency box showing the total value, a span showing the ICS total, and the cells
 * that hold them. Each Initialize method creates its element only while the backing field is null.
 * It then sets the element's controller, id, CSS class and parent, and registers it through
 * AddViewElementInstance under a key. A cell initializer calls its child's initializer before
 * adding that child to its ChildElements collection. The child elements read their data from
 * Model.ComparativeAnalysisResume.Value, cast to ComparativeAnalysisResumeModelGenerated.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Lib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Marketplace.TenderingSupport;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.ViewElements;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BusinessItemLibrary.Common;
    using AlneDex.CommonBusiness.Common;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Marketplace = AlneDex.Mvc.Marketplace;
    
    
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        
        #region TotalValueFieldCell Element
        
        /// <summary>
        /// Creates the table cell that wraps the total value currency box and attaches it under the
        /// first summary grid row.
        /// </summary>
        public virtual void InitializeTotalValueFieldCellElement()
        {
            #region TotalValueFieldCell Element Initialization
            // The null guard makes repeated calls no-ops, so the cell and its child are built and
            // registered at most once per controller instance.
            if ((_tdTotalValueFieldCell == null))
            {
                _tdTotalValueFieldCell = new MVCViewTableCell(null);
                _tdTotalValueFieldCell.Controller = this;
                _tdTotalValueFieldCell.Id = @"tdTotalValueFieldCell";
                _tdTotalValueFieldCell.CssClass = (String)(@"ComparativeAnalysisResumeGlobalGridHighlightField");
                // The row field is read here at call time, so if the row has not been created yet,
                // the cell is left with a null parent.
                _tdTotalValueFieldCell.ParentElement = _trComparativeAnalysisResumeGlobalGridRow1;
                _tdTotalValueFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Must run before the Add below, otherwise a null field would be added; the
                // child's ParentElement is already valid because _tdTotalValueFieldCell was
                // assigned above.
                InitializeTotalValueFielddNumericElement();
                _tdTotalValueFieldCell.ChildElements.Add(_cbxTotalValueFielddNumeric);
                // The registration key drops the "td" prefix that the element Id carries.
                this.AddViewElementInstance(@"TotalValueFieldCell", _tdTotalValueFieldCell);
            }
            #endregion //TotalValueFieldCell Element Initialization
        }
        #endregion //TotalValueFieldCell Element
        
        #region TotalValueFielddNumeric Element
        
        /// <summary>
        /// Creates the currency box bound to the resume's TotalValue node, along with its range,
        /// precision and node link.
        /// </summary>
        public virtual void InitializeTotalValueFielddNumericElement()
        {
            #region TotalValueFielddNumeric Element Initialization
            if ((_cbxTotalValueFielddNumeric == null))
            {
                // A single empty wrapper instance is shared by HelpText and Title below.
                StringValueWrapper initializerStringValueWrapper0 = new StringValueWrapper("");
                _cbxTotalValueFielddNumeric = new MvcViewCurrencyBox(@"BusinessLine.Tendering.ComparativeAnalysisEdit.cbxTotalValueFielddNumeric");
                _cbxTotalValueFielddNumeric.Controller = this;
                _cbxTotalValueFielddNumeric.Id = @"cbxTotalValueFielddNumeric";
                _cbxTotalValueFielddNumeric.Name = @"cbxTotalValueFielddNumeric";
                // ValueNode is a lambda, so it re-reads the model each time it is invoked, unlike
                // Value below, which is captured once during initialization.
                _cbxTotalValueFielddNumeric.ValueNode = () => ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue;
                _cbxTotalValueFielddNumeric.CssClass = (String)(@"ComparativeAnalysisResumeGlobalGridHighlightFieldSpan");
                // The box is disabled, so the total is shown for display only.
                _cbxTotalValueFielddNumeric.IsEnabled = false;
                _cbxTotalValueFielddNumeric.ParentElement = _tdTotalValueFieldCell;
                _cbxTotalValueFielddNumeric.HelpText = initializerStringValueWrapper0;
                _cbxTotalValueFielddNumeric.Title = initializerStringValueWrapper0;
                _cbxTotalValueFielddNumeric.Value = ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue;
                // MinValue is copied only when TotalValue exists and carries a MinValue that
                // actually holds a value; otherwise the box keeps whatever minimum it already has.
                // The same rule applies to MaxValue below.
                if (((((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue != null) 
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.MinValue != null)
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.MinValue.HasValue == true)))
                {
                    _cbxTotalValueFielddNumeric.MinValue = ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.MinValue;
                }
                if (((((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue != null) 
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.MaxValue != null)
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.MaxValue.HasValue == true)))
                {
                    _cbxTotalValueFielddNumeric.MaxValue = ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.MaxValue;
                }
                // Precision comes from the model-wide TotalsDecimalPlaces setting, not from the
                // TotalValue node itself.
                _cbxTotalValueFielddNumeric.DecimalDigits = this.Model.TotalsDecimalPlaces;
                // The node is linked back to the element only when the resume is present and
                // TotalValue exists and is enabled; a disabled node keeps its previous NodeId.
                if ((((this.Model.ComparativeAnalysisResume.HasValue == true) 
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue != null)) 
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.IsEnabled == true)))
                {
                    MVCViewElementNodeIdentifier cbxTotalValueFielddNumericidentifier = new MVCViewElementNodeIdentifier(((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue);
                    // The identifier's Name matches the box's Id and Name, which ties the model
                    // node to this element.
                    cbxTotalValueFielddNumericidentifier.Name = @"cbxTotalValueFielddNumeric";
                    ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalValue.NodeId = cbxTotalValueFielddNumericidentifier;
                }
                this.AddViewElementInstance(@"TotalValueFielddNumeric", _cbxTotalValueFielddNumeric);
            }
            #endregion //TotalValueFielddNumeric Element Initialization
        }
        #endregion //TotalValueFielddNumeric Element
        
        #region TotalICSCell Element
        
        /// <summary>
        /// Creates the label cell for the ICS total, whose visibility depends on the ShowCostPrice
        /// flag.
        /// </summary>
        public virtual void InitializeTotalICSCellElement()
        {
            #region TotalICSCell Element Initialization
            if ((_tdTotalICSCell == null))
            {
                _tdTotalICSCell = new MVCViewTableCell(null);
                _tdTotalICSCell.Controller = this;
                _tdTotalICSCell.Id = @"tdTotalICSCell";
                _tdTotalICSCell.CssClass = (String)(@"ComparativeAnalysisResumeGlobalGridLabel");
                // Visibility is a delegate, so it is evaluated when read and follows later changes
                // to ShowCostPrice; a null flag value compares unequal to true and hides the cell.
                _tdTotalICSCell.IsVisible = new DelegateValueWrapper<Boolean?>(() => (Object.Equals(this.Model.ShowCostPrice.Value.Value, true) == true));
                _tdTotalICSCell.ParentElement = _trComparativeAnalysisResumeGlobalGridRow1;
                _tdTotalICSCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child span is built first so that _spnTotalICS is non-null when it is added
                // below.
                InitializeTotalICSElement();
                _tdTotalICSCell.ChildElements.Add(_spnTotalICS);
                this.AddViewElementInstance(@"TotalICSCell", _tdTotalICSCell);
            }
            #endregion //TotalICSCell Element Initialization
        }
        #endregion //TotalICSCell Element
        
        #region TotalICS Element
        
        /// <summary>
        /// Creates the span that shows the resume's TotalICS value and records its sentence values
        /// as an HTML attribute.
        /// </summary>
        public virtual void InitializeTotalICSElement()
        {
            #region TotalICS Element Initialization
            if ((_spnTotalICS == null))
            {
                _spnTotalICS = new MVCViewSpan(null);
                _spnTotalICS.Controller = this;
                _spnTotalICS.Id = @"spnTotalICS";
                // ValueNode is re-evaluated lazily, whereas Text below is fixed at initialization
                // time.
                _spnTotalICS.ValueNode = () => ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalICS;
                _spnTotalICS.CssClass = (String)(@"ComparativeAnalysisResumeGlobalGridSpan");
                _spnTotalICS.ParentElement = _tdTotalICSCell;
                // Text is set to the TotalICS wrapper only when the resume is present and TotalICS
                // holds a value; otherwise it is null, and the sentence block below is skipped.
                _spnTotalICS.Text = ((this.Model.ComparativeAnalysisResume.HasValue == true) 
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalICS.HasValue == true) 
                            ? ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalICS
                            : null);
                // Runs only when the text is a format-style wrapper; a plain wrapper or null text
                // adds no attribute.
                if (((_spnTotalICS.Text as StringFormatValueWrapper) != null))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = (_spnTotalICS.Text as StringFormatValueWrapper);
                    // Each format argument becomes an object with an empty Name. An argument
                    // without a value becomes an empty string, so two arguments where only the
                    // first has the value "5" serialize as
                    // [{Name:"",Value:"5"},{Name:"",Value:""}].
                    foreach (IValueWrapper<String> value in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = String.Empty,
                            Value = (value.HasValue ? value.Value : String.Empty)
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string suitable
                    // for the data-sentencevalues attribute.
                    _spnTotalICS.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Same node-linking rule as the currency box: this applies only when the resume is
                // present and TotalICS exists and is enabled.
                if ((((this.Model.ComparativeAnalysisResume.HasValue == true) 
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalICS != null)) 
                            && (((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalICS.IsEnabled == true)))
                {
                    MVCViewElementNodeIdentifier spnTotalICSidentifier = new MVCViewElementNodeIdentifier(((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalICS);
                    spnTotalICSidentifier.Name = @"spnTotalICS";
                    ((ComparativeAnalysisResumeModelGenerated)(this.Model.ComparativeAnalysisResume.Value)).TotalICS.NodeId = spnTotalICSidentifier;
                }
                // Registered under "TotalICS", without the "spn" prefix used in the element Id.
                this.AddViewElementInstance(@"TotalICS", _spnTotalICS);
            }
            #endregion //TotalICS Element Initialization
        }
        #endregion //TotalICS Element
        
        #region TotalICVCeilingCell Element
        
        /// <summary>
        /// Creates the label cell for the ICV ceiling total, shown only when the ShowCeilingPrice
        /// flag is true.
        /// </summary>
        public virtual void InitializeTotalICVCeilingCellElement()
        {
            #region TotalICVCeilingCell Element Initialization
            if ((_tdTotalICVCeilingCell == null))
            {
                _tdTotalICVCeilingCell = new MVCViewTableCell(null);
                _tdTotalICVCeilingCell.Controller = this;
                _tdTotalICVCeilingCell.Id = @"tdTotalICVCeilingCell";
                _tdTotalICVCeilingCell.CssClass = (String)(@"ComparativeAnalysisResumeGlobalGridLabel");
                // As with the ICS cell, this delegate is evaluated on read; a null or false
                // ShowCeilingPrice value hides the cell.
                _tdTotalICVCeilingCell.IsVisible = new DelegateValueWrapper<Boolean?>(() => (Object.Equals(this.Model.ShowCeilingPrice.Value.Value, true) == true));
                _tdTotalICVCeilingCell.ParentElement = _trComparativeAnalysisResumeGlobalGridRow1;
                _tdTotalICVCeilingCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child span must be initialized before it is added to ChildElements on the
                // next line.
                InitializeTotalICVCeilingElement();
                _tdTotalICVCeilingCell.ChildElements.Add(_spnTotalICVCeiling);
                this.AddViewElementInstance(@"TotalICVCeilingCell", _tdTotalICVCeilingCell);
            }
            #endregion //TotalICVCeilingCell Element Initialization
        }
        #endregion //TotalICVCeilingCell Element
    }
}
