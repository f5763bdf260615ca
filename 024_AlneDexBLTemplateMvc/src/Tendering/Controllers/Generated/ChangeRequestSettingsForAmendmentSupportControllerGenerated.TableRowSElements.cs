/*
 * Builds a table row for a budget-origin entry and its cells and label, each only on first call,
 * linking every element to its parent and registering it under a name. Each initializer checks its
 * backing field, creates the element, then calls the initializers of its children and adds them,
 * so building the row builds the whole subtree beneath it. The row's visibility is wrapped in a
 * delegate over the model rather than fixed when the row is built.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.ViewModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
		/// Defines the base auto-generated signature for the '
		/// ChangeRequestSettingsForAmendmentSupport'
		///  page, in the '
		/// Tendering'
		///   namespace, in the '
		/// BLTemplate'
		///  project.
		/// </summary>
		/// <remarks>
		/// This class is automatically generated from the template defined in '
		/// ChangeRequestSettingsForAmendmentSupportControllerGenerated.cs.tt'
		///  or '
		/// ChangeRequestSettingsForAmendmentSupportControllerGenerated.cs.t4'
		///  and cannot be altered, as any changes will be automatically overwritten.
		/// </remarks>
		
		public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
		: 
		ProcedureDocumentControllerBase<ProcedureEditModel>

    {

        #region TableRow(s) Elements


        /// <summary>
        /// Represents the trBudgetOriginSFPRow tag-named generated element.
        /// </summary>
        /// <value>The _tr budget origin SFP row.</value>

        public virtual void InitializeBudgetOriginSFPRowElement()
        {

            // The null check makes repeated calls do nothing, so the row is never rebuilt or
            // registered twice.
            if (_trBudgetOriginSFPRow == null)
            {
                
                // The row is visible only when every condition holds: the expense type is set and
                // equals SchoolBreakfast, HasBudgetSettingsDetails is set and true,
                // SchoolFeedingPrograms is visible, and SpecialAllocationsCheck is set and true.
                // Each HasValue test comes before its Value read, so && stops before an unset
                // value is read. ParentElement takes whatever _tblBudgetOriginTable holds right
                // now, so the table should be initialized first.
                _trBudgetOriginSFPRow = new MVCViewTableRow (){ Controller = this, Id="trBudgetOriginSFPRow", IsVisible=new DelegateValueWrapper<bool?>(() => {return base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.HasValue && Equals(base.Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType.Value, AlneDex.Services.Marketplace.Contracts.ExternalIntegration.ExpenseTypeEnumDataContract.SchoolBreakfast) && base.Model.HasBudgetSettingsDetails.HasValue && Equals(base.Model.HasBudgetSettingsDetails.Value.Value, true) && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsVisible && base.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue && Equals(base.Model.CurrentAmendment.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value, true);}), ParentElement = _tblBudgetOriginTable};
        // The row field is assigned before the cell initializers run, so each cell picks up this
        // row as its ParentElement. The cells are added in the order 1, 2, 3.
        _trBudgetOriginSFPRow.Cells = new MVCViewTableCellCollection(); 
        InitializeBudgetOriginSFPRowCell1Element();
        _trBudgetOriginSFPRow.Cells.Add(_trBudgetOriginSFPRowTdCell1);
        InitializeBudgetOriginSFPRowCell2Element();
        _trBudgetOriginSFPRow.Cells.Add(_trBudgetOriginSFPRowTdCell2);
        InitializeBudgetOriginSFPRowCell3Element();
        _trBudgetOriginSFPRow.Cells.Add(_trBudgetOriginSFPRowTdCell3);
        // The registration name drops the "tr" prefix used in Id.
        AddViewElementInstance("BudgetOriginSFPRow", _trBudgetOriginSFPRow);
            }
        }


        /// <summary>
        /// Represents the trBudgetOriginSFPRowTdCell1 tag-named generated element.
        /// </summary>
        /// <value>The _tr budget origin SFP row td cell1.</value>

        public virtual void InitializeBudgetOriginSFPRowCell1Element()
        {

            if (_trBudgetOriginSFPRowTdCell1 == null)
            {
                
                // This label cell spans the full width and is indented 40px on the left, under the
                // "Label" style class.
                _trBudgetOriginSFPRowTdCell1 = new MVCViewTableCell(){ Controller = this, Id="trBudgetOriginSFPRow_tdCell1", CssClass="Label", Width=new Unit("100%"), PaddingLeft=new Unit("40px"), ParentElement = _trBudgetOriginSFPRow};

        // The child collection must exist before the label is added to it.
        _trBudgetOriginSFPRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
        InitializeBudgetOriginSFPLabelElement();
        _trBudgetOriginSFPRowTdCell1.ChildElements.Add(_lblBudgetOriginSFPLabel);
        AddViewElementInstance("BudgetOriginSFPRowCell1", _trBudgetOriginSFPRowTdCell1);
            }
        }


        /// <summary>
        /// Represents the lblBudgetOriginSFPLabel tag-named generated element.
        /// </summary>
        /// <value>The _lbl budget origin SFP label.</value>

        public virtual void InitializeBudgetOriginSFPLabelElement()
        {

            if (_lblBudgetOriginSFPLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var field1LabelName = new StringValueWrapper("School Feeding - SFP");
                
                _lblBudgetOriginSFPLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblBudgetOriginSFPLabel"){ Controller = this, Id="lblBudgetOriginSFPLabel", ParentElement = _trBudgetOriginSFPRowTdCell1, HelpText=field1LabelName, Title = field1LabelName, Text=field1LabelName};
        
            // This branch runs only when Text is a StringFormatValueWrapper. Each format value
            // becomes an object with an empty FormatedName and a Name holding the value, or an
            // empty string when unset. For example, values "A" and unset serialize to
            // [{FormatedName:"",Name:"A"},{FormatedName:"",Name:""}] in the data-sentencevalues
            // attribute.
            if (_lblBudgetOriginSFPLabel.Text is StringFormatValueWrapper)
            {
                var labelList = new List<dynamic>();
                var sentences = _lblBudgetOriginSFPLabel.Text as StringFormatValueWrapper;
                foreach(var value in sentences.Values)
                {
                    labelList.Add(new { FormatedName = string.Empty, Name = value.HasValue ? value.Value : string.Empty});
                }
                _lblBudgetOriginSFPLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelList);
            }
          // This adds an inline style that left-aligns the label text across the full cell width.
          _lblBudgetOriginSFPLabel.AddAttributes[new StringValueWrapper("style")]=new StringValueWrapper("text-align:left; width:100%");
        // The label is registered only after its attributes are set, so the registered instance is
        // complete.
        AddViewElementInstance("BudgetOriginSFPLabel", _lblBudgetOriginSFPLabel);
            }
        }


        /// <summary>
        /// Represents the trBudgetOriginSFPRowTdCell2 tag-named generated element.
        /// </summary>
        /// <value>The _tr budget origin SFP row td cell2.</value>

        public virtual void InitializeBudgetOriginSFPRowCell2Element()
        {

            if (_trBudgetOriginSFPRowTdCell2 == null)
            {
                
                _trBudgetOriginSFPRowTdCell2 = new MVCViewTableCell(){ Controller = this, Id="trBudgetOriginSFPRow_tdCell2", CssClass="Field", ParentElement = _trBudgetOriginSFPRow};
          // A 90px minimum width keeps the field cell from collapsing next to the full-width label
          // cell.
          _trBudgetOriginSFPRowTdCell2.AddAttributes[new StringValueWrapper("style")]=new StringValueWrapper("min-width: 90px;");

        // The child collection is created before the check element is initialized, and that
        // element is added as this cell's only child.
        _trBudgetOriginSFPRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); 
        InitializeBudgetOriginSFPCheckValueP2GenElement();
        _trBudgetOriginSFPRowTdCell2.ChildElements.Add(_rdbgBudgetOriginSFPCheckValueP2Gen);
        // The cell is registered after its child is attached, matching the order used for the
        // first cell.
        AddViewElementInstance("BudgetOriginSFPRowCell2", _trBudgetOriginSFPRowTdCell2);
            }
        }

        #endregion
    }
}
