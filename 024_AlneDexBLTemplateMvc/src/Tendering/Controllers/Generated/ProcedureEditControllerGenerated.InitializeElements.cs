/*
 * Builds, on first use, the view elements for a budget-origin table: the table itself, whose
 * visibility follows six funding-source flags on the current request, its twenty-one rows, and,
 * for the first row, its three cells and a bold label. Each Initialize method creates its element
 * only while the backing field is still null. It points the element at its parent field, calls the
 * initializers of its children and adds them in a fixed order, and then registers the element
 * under a name with AddViewElementInstance. ParentElement is read from the parent's field when the
 * child is created, so a child built before its parent gets whatever that field holds at that
 * moment.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validations;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.ReferenceData.Services.Contracts;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.BusinessItemLibrary.MVC;

using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Responses;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Requests;
using AlneDex.Services.Marketplace.Contracts.Responses;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
   {

    #region InitializeElements
    #region InitializeFunctionsChildren

       public virtual void InitializeBudgetOriginTableElement()
       {
        // The null guard makes repeated calls do nothing, so the rows are never added to the table
        // twice.
        if (this._tblBudgetOriginTable == null)
         {
          // The lambda reads the model each time it runs, not while the table is built, so
          // visibility follows later changes to the request. The six flags are joined with &&, so
          // the table shows only when all six are visible, and the first false flag stops the
          // checks. When the combined result is null, the null test returns a null bool?;
          // otherwise it returns the combined value.
          this._tblBudgetOriginTable = new MVCViewTable(null) { Controller = this, Id = "tblBudgetOriginTable", IsVisible = new DelegateValueWrapper<bool?>(
() =>
{
 			        return (
((( (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible ) )) == null )?
		((bool?)null):
	 	((( (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralNationalBudget.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralSystemOfParticipations.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.GeneralRoyaltySystem.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResourcesAGRI.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.CreditResources.IsVisible )&& (this.Model.CurrentRequest.Value.SIIFIntegration.Value.OwnResources.IsVisible ) ))
		))
;
}), ParentElement = this._trBudgetOriginFieldsRowTdCell2 }.InitializeIfMissing();


        // A fresh collection is created inside the guard, so the table's children are filled in
        // exactly once.
        this._tblBudgetOriginTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           
           // Each row initializer runs before its field is added, so the field passed to Add holds
           // the row just built. The order of these calls sets the order of the rows, from the
           // value row down to the total row.
           InitializeBudgetOriginValueRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginValueRow);
           InitializeBudgetOriginGNBRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginGNBRow);
           InitializeBudgetOriginGSPRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginGSPRow);
           InitializeBudgetOriginPFERowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginPFERow);
           InitializeBudgetOriginPFHRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginPFHRow);
           InitializeBudgetOriginGPPRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginGPPRow);
           InitializeBudgetOriginSARRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginSARRow);
           InitializeBudgetOriginCultureRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginCultureRow);
           InitializeBudgetOriginGPFIRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginGPFIRow);
           InitializeBudgetOriginGPUCRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginGPUCRow);
           InitializeBudgetOriginSARowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginSARow);
           InitializeBudgetOriginIRRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginIRRow);
           InitializeBudgetOriginSFPRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginSFPRow);
           InitializeBudgetOriginMBMRRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginMBMRRow);
           InitializeBudgetOriginDWBSRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginDWBSRow);
           InitializeBudgetOriginCECCRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginCECCRow);
           InitializeBudgetOriginGRSRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginGRSRow);
           InitializeBudgetOriginOwnResourcesAGRIRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginOwnResourcesAGRIRow);
           InitializeBudgetOriginCreditResourcesRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginCreditResourcesRow);
           InitializeBudgetOriginOwnResourcesRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginOwnResourcesRow);
           InitializeBudgetOriginTotalRowElement(); this._tblBudgetOriginTable.ChildElements.Add(this._trBudgetOriginTotalRow);

         
           // The table is registered without its "tbl" prefix, and the rows and cells below follow
           // the same pattern.
           AddViewElementInstance("BudgetOriginTable", this._tblBudgetOriginTable);
         }
      }            
       public virtual void InitializeBudgetOriginValueRowElement()
       {
        // The guard means a direct call made after the table was built returns at once, without
        // adding the cells a second time.
        if (this._trBudgetOriginValueRow == null)
         {
          // ParentElement is taken from the table field, so it is null if this method runs before
          // InitializeBudgetOriginTableElement has set that field.
          this._trBudgetOriginValueRow = new MVCViewTableRow(null) { Controller = this, Id = "trBudgetOriginValueRow", ParentElement = this._tblBudgetOriginTable }.InitializeIfMissing();


        this._trBudgetOriginValueRow.Cells = new MVCViewTableCellCollection();
           
           // The cells are added in the order 1, 2, 3, which is the order they take in the row.
           InitializeBudgetOriginValueRowCell1Element(); this._trBudgetOriginValueRow.Cells.Add(this._trBudgetOriginValueRowTdCell1);
           InitializeBudgetOriginValueRowCell2Element(); this._trBudgetOriginValueRow.Cells.Add(this._trBudgetOriginValueRowTdCell2);
           InitializeBudgetOriginValueRowCell3Element(); this._trBudgetOriginValueRow.Cells.Add(this._trBudgetOriginValueRowTdCell3);
         
           AddViewElementInstance("BudgetOriginValueRow", this._trBudgetOriginValueRow);
         }
      }            
       public virtual void InitializeBudgetOriginValueRowCell1Element()
       {
        if (this._trBudgetOriginValueRowTdCell1 == null)
         {
          // The first cell has the "Label" CSS class and a 0% width, and it gets no children.
          this._trBudgetOriginValueRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginValueRow_tdCell1", CssClass = "Label", Width = new System.Web.UI.WebControls.Unit("0%"), ParentElement = this._trBudgetOriginValueRow }.InitializeIfMissing();




         
           AddViewElementInstance("BudgetOriginValueRowCell1", this._trBudgetOriginValueRowTdCell1);
         }
      }            
       public virtual void InitializeBudgetOriginValueRowCell2Element()
       {
        if (this._trBudgetOriginValueRowTdCell2 == null)
         {
          // The second cell has the "Field" class and a 0% width, and like the first it stays
          // empty.
          this._trBudgetOriginValueRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginValueRow_tdCell2", CssClass = "Field", Width = new System.Web.UI.WebControls.Unit("0%"), ParentElement = this._trBudgetOriginValueRow }.InitializeIfMissing();




         
           AddViewElementInstance("BudgetOriginValueRowCell2", this._trBudgetOriginValueRowTdCell2);
         }
      }            
       public virtual void InitializeBudgetOriginValueRowCell3Element()
       {
        if (this._trBudgetOriginValueRowTdCell3 == null)
         {
          // The third cell is given 100% width, while the two cells before it have 0%. It is the
          // only cell in this row that holds content.
          this._trBudgetOriginValueRowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trBudgetOriginValueRow_tdCell3", CssClass = "Field", Width = new System.Web.UI.WebControls.Unit("100%"), ParentElement = this._trBudgetOriginValueRow }.InitializeIfMissing();


        // The cell's children are set up here and hold only the value label.
        this._trBudgetOriginValueRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
           
           InitializeBudgetOriginValueLabelElement(); this._trBudgetOriginValueRowTdCell3.ChildElements.Add(this._lblBudgetOriginValueLabel);

         
           AddViewElementInstance("BudgetOriginValueRowCell3", this._trBudgetOriginValueRowTdCell3);
         }
      }            
       public virtual void InitializeBudgetOriginValueLabelElement()
       {
        if (this._lblBudgetOriginValueLabel == null)
         {
          // One wrapper holding the default text "Value" is shared by the help text, the title and
          // the text. The resource key is passed to the MVCViewLabel constructor.
          StringValueWrapper stringValueWrapper = new StringValueWrapper(@"Value");
          this._lblBudgetOriginValueLabel = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblBudgetOriginValueLabel") { Controller = this, Id = "lblBudgetOriginValueLabel", ParentElement = this._trBudgetOriginValueRowTdCell3, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper }.InitializeIfMissing();
// When the label's text is a StringFormatValueWrapper, each of its format values becomes an object
// with an empty Identifier. A value that is missing is replaced by an empty string. For example,
// one present value "a" and one missing value give
// [{Identifier:"",Value:"a"},{Identifier:"",Value:""}]. The list is then serialized into the
// data-sentencevalues attribute. The float and bold style is added just after this block whether
// or not the text is a format wrapper.
if(this._lblBudgetOriginValueLabel.Text is StringFormatValueWrapper)
   {
      List<Object> sentenceValues = new List<Object>();
      StringFormatValueWrapper stringFormat = this._lblBudgetOriginValueLabel.Text as StringFormatValueWrapper;
      foreach(var stringFormatValue in stringFormat.Values)
        sentenceValues.Add(new { Identifier = "", Value = (stringFormatValue.HasValue ? stringFormatValue.Value : "") });
      this._lblBudgetOriginValueLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
   }this._lblBudgetOriginValueLabel.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("float:left; font-weight:bold;");




         
           // The label is registered only after its attributes and style are set, so the instance
           // stored under "BudgetOriginValueLabel" already carries them.
           AddViewElementInstance("BudgetOriginValueLabel", this._lblBudgetOriginValueLabel);
         }
      }

    #endregion
    #endregion
   }
}
