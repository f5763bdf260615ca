/*
 * Builds, on demand, the row of the budget origin table that shows the "School Feeding - SFP"
 * label next to a radio button group, with a visibility rule read from the current request.
 * InitializeBudgetOriginSFPRowElement creates the row and then calls the cell initializers in
 * order. Each cell initializer creates its cell and child element and links them through
 * ParentElement. An initializer builds only while its field is null, so repeated calls reuse the
 * same instances, and each registers its element through AddViewElementInstance under a name
 * without the type prefix.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Enumerators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Workflows;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Forms;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Helpers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Archive.Client.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.BI.MvcLib;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.BusinessItemLibrary.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

        /// <summary>
        /// These elements stay null until their initializer runs, and the null check in each
        /// initializer is what keeps them from being built twice.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBudgetOriginSFPRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginSFPRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginSFPLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginSFPRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgBudgetOriginSFPCheckValueP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBudgetOriginSFPRowTdCell3;

        /// <summary>
        /// Lazily creates the row and its three cells, and adds the cells to Cells in the order
        /// cell 1, cell 2, cell 3.
        /// </summary>
        public virtual void InitializeBudgetOriginSFPRowElement()
        {
            if (_trBudgetOriginSFPRow == null)
            {                
               // Visibility is a delegate, so it is evaluated each time it is read rather than
               // once here. Because ?: binds looser than &&, the whole && chain is the condition:
               // when every part holds the row shows only if SpecialAllocationsCheck.Value.Value
               // is true, otherwise it is hidden. For example, ExpenseType Investment,
               // HasBudgetSettingsDetails true, SchoolFeedingPrograms visible and a
               // SpecialAllocationsCheck of true gives visible, while any other expense type gives
               // hidden.
               _trBudgetOriginSFPRow = new MVCViewTableRow(null) { Controller = this, Id = "trBudgetOriginSFPRow", IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.HasValue && Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.Value == ExpenseTypeEnumDataContract.Investment && Model.HasBudgetSettingsDetails.HasValue && Model.HasBudgetSettingsDetails.Value == true && Model.CurrentRequest.Value.SIIFIntegration.Value.SchoolFeedingPrograms.IsVisible && Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.HasValue ? Model.CurrentRequest.Value.SIIFIntegration.Value.SpecialAllocationsCheck.Value.Value == true : false), ParentElement = this._tblBudgetOriginTable };
               // The row field is already assigned at this point, which matters because each cell
               // initializer reads _trBudgetOriginSFPRow as its ParentElement.
               _trBudgetOriginSFPRow.Cells = new MVCViewTableCellCollection();

               // Each initializer fills its field before the Add on the next line reads it, so the
               // calls cannot be moved after the Adds.
               InitializeBudgetOriginSFPRowCell1Element();
               _trBudgetOriginSFPRow.Cells.Add(_trBudgetOriginSFPRowTdCell1);

               InitializeBudgetOriginSFPRowCell2Element();
               _trBudgetOriginSFPRow.Cells.Add(_trBudgetOriginSFPRowTdCell2);

               InitializeBudgetOriginSFPRowCell3Element();
               _trBudgetOriginSFPRow.Cells.Add(_trBudgetOriginSFPRowTdCell3);

               this.AddViewElementInstance("BudgetOriginSFPRow", _trBudgetOriginSFPRow);
            }
        }

        public virtual void InitializeBudgetOriginSFPRowCell1Element()
        {
            if (_trBudgetOriginSFPRowTdCell1 == null)
            {
                // The label cell takes the full width with a 40 pixel left padding, which indents
                // the label inside the table.
                _trBudgetOriginSFPRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginSFPRow_tdCell1", CssClass = "Label",Width = Unit.Percentage(100), PaddingLeft = Unit.Pixel(40), ParentElement = this._trBudgetOriginSFPRow };
                _trBudgetOriginSFPRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBudgetOriginSFPLabelElement();
                _trBudgetOriginSFPRowTdCell1.ChildElements.Add(_lblBudgetOriginSFPLabel);

                this.AddViewElementInstance("BudgetOriginSFPRowCell1", _trBudgetOriginSFPRowTdCell1);
            }
        }

        public virtual void InitializeBudgetOriginSFPLabelElement()
        {
            if (_lblBudgetOriginSFPLabel == null)
            {
                // One wrapper object is shared by the label's help text, title and text, so all
                // three show the same string.
                StringValueWrapper selfValueWrapper = new StringValueWrapper("School Feeding - SFP");
                
				_lblBudgetOriginSFPLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginSFPLabel") { Controller = this, Id = "lblBudgetOriginSFPLabel", ParentElement = this._trBudgetOriginSFPRowTdCell1, HelpText = selfValueWrapper, Title = selfValueWrapper, Text = selfValueWrapper };
				
				#region Setting SentenceValues attribute!
				// This block runs only when Text is a StringFormatValueWrapper.
				if (_lblBudgetOriginSFPLabel.Text is StringFormatValueWrapper)
				{								
					List<object> sentenceValuesList = new List<object>();
				
					var textWrapperAsStringFormatWrapper = _lblBudgetOriginSFPLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> item in textWrapperAsStringFormatWrapper.Values)
					{
						// Each format value becomes an item with an empty code and the value's
						// text, or an empty string when the value has none.
						sentenceValuesList.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceCodeItem<String,String>(String.Empty, item.HasValue ? item.Value : String.Empty));
					}
					
					// The list is serialized for use as an HTML attribute value and written to
					// data-sentencevalues.
					_lblBudgetOriginSFPLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				#endregion												

                // The style attribute left-aligns the label and stretches it across its cell.
                _lblBudgetOriginSFPLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left; width:100%");

                this.AddViewElementInstance("BudgetOriginSFPLabel", _lblBudgetOriginSFPLabel);
            }
        }

        public virtual void InitializeBudgetOriginSFPRowCell2Element()
        {
            if (_trBudgetOriginSFPRowTdCell2 == null)
            {
                // The field cell has no width set, unlike the label cell, and relies on the 90
                // pixel minimum width added below.
                _trBudgetOriginSFPRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginSFPRow_tdCell2", CssClass = "Field", ParentElement = this._trBudgetOriginSFPRow };
                _trBudgetOriginSFPRowTdCell2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("min-width: 90px;");
                _trBudgetOriginSFPRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The radio group is created here and parented to this cell before it is added as
                // the cell's only child.
                InitializeBudgetOriginSFPCheckValueP2GenElement();
                _trBudgetOriginSFPRowTdCell2.ChildElements.Add(_rdbgBudgetOriginSFPCheckValueP2Gen);

                this.AddViewElementInstance("BudgetOriginSFPRowCell2", _trBudgetOriginSFPRowTdCell2);
            }
        }
    }
}
