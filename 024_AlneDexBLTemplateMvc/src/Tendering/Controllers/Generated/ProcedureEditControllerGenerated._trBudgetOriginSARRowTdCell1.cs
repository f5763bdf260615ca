/*
 * Builds the view elements of one budget origin table row on first use: the row, a first cell
 * holding a text label, and a second cell holding a field element. Each initializer creates its
 * element only while its field is still null, sets the controller, Id and parent, builds its
 * children, and then registers the element under a name with AddViewElementInstance. The row
 * initializer calls the cell initializers in order, and the first cell's initializer calls the
 * label initializer. Whether the row is visible is worked out from the controller's model through
 * a delegate.
 */
using System;
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Community.Constants;
using AlneDex.Mvc.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// First cell of the row, built once by InitializeBudgetOriginSARRowCell1Element; it holds
        /// the label as its only child.
        /// </summary>
        protected MVCViewTableCell _trBudgetOriginSARRowTdCell1;
        
        /// <summary>
        /// Label shown in the first cell, built once by InitializeBudgetOriginSARLabelElement.
        /// </summary>
        protected MVCViewLabel _lblBudgetOriginSARLabel;
        
    
        public virtual void InitializeBudgetOriginSARRowElement()
        {
            // The null check makes repeated calls do nothing, so the row is not rebuilt or
            // registered a second time.
            if (_trBudgetOriginSARRow == null)
            {
                _trBudgetOriginSARRow = new MVCViewTableRow();
                _trBudgetOriginSARRow.Controller = this;
                
                _trBudgetOriginSARRow.Id = "trBudgetOriginSARRow";


                // The lambda reads the model whenever the wrapper is evaluated. ?: binds looser
                // than &&, so the outer test is ExpenseType set and equal to Investment, plus
                // HasBudgetSettingsDetails set. If that holds and HasBudgetSettingsDetails is
                // true, the row shows only when SportsAndRecreation is visible and
                // GeneralPurposeParticipationCheck holds true. Every other path gives false. For
                // example, Investment with settings details true, SAR visible and the check unset
                // gives hidden.
                _trBudgetOriginSARRow.IsVisible = new DelegateValueWrapper<Boolean?>(()=> this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Investment && this.Model.HasBudgetSettingsDetails.HasValue ? (this.Model.HasBudgetSettingsDetails.Value == true ? (this.Model.CurrentRequest.Value.SIIFIntegration.Value.SportsAndRecreation.IsVisible && this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.HasValue ? this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralPurposeParticipationCheck.Value.Value == true : false) : false) : false);

                _trBudgetOriginSARRow.ParentElement = _tblBudgetOriginTable;

                ((MVCViewTableRow)_trBudgetOriginSARRow).Cells = new MVCViewTableCellCollection();
                // The row field is already assigned at this point, so each cell initializer can
                // take it as its ParentElement. The cells are added in the order 1, 2, 3.
                InitializeBudgetOriginSARRowCell1Element();
                ((MVCViewTableRow)_trBudgetOriginSARRow).Cells.Add(_trBudgetOriginSARRowTdCell1);
                InitializeBudgetOriginSARRowCell2Element();
                ((MVCViewTableRow)_trBudgetOriginSARRow).Cells.Add(_trBudgetOriginSARRowTdCell2);
                InitializeBudgetOriginSARRowCell3Element();
                ((MVCViewTableRow)_trBudgetOriginSARRow).Cells.Add(_trBudgetOriginSARRowTdCell3);
                this.AddViewElementInstance("BudgetOriginSARRow", _trBudgetOriginSARRow);
            }
        }
        
        public virtual void InitializeBudgetOriginSARRowCell1Element()
        {
            // Returns at once when the cell already exists, so the label is built and registered
            // only once.
            if (_trBudgetOriginSARRowTdCell1 == null)
            {
                _trBudgetOriginSARRowTdCell1 = new MVCViewTableCell();
                _trBudgetOriginSARRowTdCell1.Controller = this;
                
                _trBudgetOriginSARRowTdCell1.Id = "trBudgetOriginSARRow_tdCell1";
                

                _trBudgetOriginSARRowTdCell1.CssClass = "Label";

                
                // The cell takes the full row width, and the 40px left padding insets the label.
                _trBudgetOriginSARRowTdCell1.Width = new Unit("100%");

                

                _trBudgetOriginSARRowTdCell1.PaddingLeft = new Unit("40px");


                _trBudgetOriginSARRowTdCell1.ParentElement = _trBudgetOriginSARRow;
    
                _trBudgetOriginSARRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, because the label initializer reads
                // it as the label's parent.
                InitializeBudgetOriginSARLabelElement();
                _trBudgetOriginSARRowTdCell1.ChildElements.Add(_lblBudgetOriginSARLabel);
                this.AddViewElementInstance("BudgetOriginSARRowCell1", _trBudgetOriginSARRowTdCell1);
            }
        }
        
        
        public virtual void InitializeBudgetOriginSARLabelElement()
        {
            if (_lblBudgetOriginSARLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper stwBudgetOriginSARLabelTextAttributes = new StringValueWrapper(@"Sports and Recreation - SAR");

                _lblBudgetOriginSARLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginSARLabel");
                _lblBudgetOriginSARLabel.Controller = this;
                
                _lblBudgetOriginSARLabel.Id = "lblBudgetOriginSARLabel";
                _lblBudgetOriginSARLabel.ParentElement = _trBudgetOriginSARRowTdCell1;

                _lblBudgetOriginSARLabel.HelpText = stwBudgetOriginSARLabelTextAttributes;

                _lblBudgetOriginSARLabel.Title = stwBudgetOriginSARLabelTextAttributes;

                _lblBudgetOriginSARLabel.Text = stwBudgetOriginSARLabelTextAttributes;

                // This runs only when Text is a format wrapper. Each format value becomes an entry
                // with an empty Sentence and the value, or an empty string, as Label. For example,
                // values "a" and unset give [{Sentence:"",Label:"a"},{Sentence:"",Label:""}].
                if (_lblBudgetOriginSARLabel.Text is StringFormatValueWrapper)
                {
                    var wrapper = ((_lblBudgetOriginSARLabel.Text as StringFormatValueWrapper));
                    List<object> strList = new List<object>();

                    foreach (var value in wrapper.Values)
                    {
                        strList.Add(new { Sentence = string.Empty, Label = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized as JSON into the data-sentencevalues attribute of the
                    // label's markup.
                    _lblBudgetOriginSARLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(strList);
                }

                // An inline style keeps the label left-aligned and at full width.
                _lblBudgetOriginSARLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");


                this.AddViewElementInstance("BudgetOriginSARLabel", _lblBudgetOriginSARLabel);
            }
        }
        public virtual void InitializeBudgetOriginSARRowCell2Element()
        {
            // The same guard as the other initializers: this cell and its child are built and
            // registered only once.
            if (_trBudgetOriginSARRowTdCell2 == null)
            {
                _trBudgetOriginSARRowTdCell2 = new MVCViewTableCell();
                _trBudgetOriginSARRowTdCell2.Controller = this;
                
                _trBudgetOriginSARRowTdCell2.Id = "trBudgetOriginSARRow_tdCell2";
                

                _trBudgetOriginSARRowTdCell2.CssClass = "Field";


                _trBudgetOriginSARRowTdCell2.ParentElement = _trBudgetOriginSARRow;
    
                // The minimum width stops this column from collapsing when the first cell takes
                // 100% of the width.
                _trBudgetOriginSARRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;"); 
                _trBudgetOriginSARRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The child element must be initialized before it is added to the cell's children.
                InitializeBudgetOriginSARCheckValueP2GenElement();
                _trBudgetOriginSARRowTdCell2.ChildElements.Add(_rdbgBudgetOriginSARCheckValueP2Gen);
                this.AddViewElementInstance("BudgetOriginSARRowCell2", _trBudgetOriginSARRowTdCell2);
            }
        }
    }
}
