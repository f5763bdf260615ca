/*
 * Builds the Annual Purchasing Plan part of the procedure edit page as a tree of view elements,
 * lazily and at most once per controller instance: an outer table row, its single cell, a
 * fieldset, a details table, and the label and field cells of that table's first row. Each
 * Initialize method returns early if its backing field is already set. Otherwise it creates the
 * element with ParentElement taken from the field one level up, then calls each child's
 * initializer and adds the resulting field to its own collection. Calling the outermost method
 * therefore builds the whole branch top-down, and each element it builds is registered by name
 * through AddViewElementInstance. The visibility conditions are delegates, so they read
 * Model.CurrentDossier each time they are evaluated rather than when the element is built.
 */
#region Using Directives
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Drawing.Imaging;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Providers;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Archive.Contracts;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Repository;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
#endregion
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeRowAnnualPurchasingPlanElement()
		{
			// The null check makes a repeated call a no-op, so the row and the children it already
			// holds stay the same instances for the life of the controller.
			if(_trRowAnnualPurchasingPlan == null)
			{
				var generated = this;
				
							// ParentElement is copied from _tblProcedureInformationTable as it
							// stands at this moment, and nothing in this method builds that table,
							// so it is null here unless it was initialized earlier. The row shows
							// only when AcquisitionFromAnnualPurchasingPlan both has a value and
							// is visible; with no value the row stays hidden even if IsVisible is
							// true.
							_trRowAnnualPurchasingPlan = new MVCViewTableRow
							{
								Controller = this,
								Id = "trRowAnnualPurchasingPlan",
								IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible; } ),
								ParentElement = _tblProcedureInformationTable as MVCViewElement,
							};
							
				// The collection must exist before the child's initializer returns, because the
				// Add on the next lines writes into it.
				_trRowAnnualPurchasingPlan.Cells = new MVCViewTableCellCollection();
				// This must run after _trRowAnnualPurchasingPlan is assigned, since the cell
				// copies that field into its ParentElement; called earlier or on its own, the cell
				// would get a null parent.
				InitializeRowAnnualPurchasingPlanSingeCellElement();
				_trRowAnnualPurchasingPlan.Cells.Add(_trRowAnnualPurchasingPlanTdSingeCell);
				// The registration name is the element's logical name and differs from the HTML Id
				// set above.
				AddViewElementInstance(@"RowAnnualPurchasingPlan", _trRowAnnualPurchasingPlan);
			}
		}
		
		public virtual void InitializeRowAnnualPurchasingPlanSingeCellElement()
		{
			if(_trRowAnnualPurchasingPlanTdSingeCell == null)
			{
				var generated = this;
				
							_trRowAnnualPurchasingPlanTdSingeCell = new MVCViewTableCell
							{
								Controller = this,
								Id = "trRowAnnualPurchasingPlan_tdSingeCell",
								ParentElement = _trRowAnnualPurchasingPlan as MVCViewElement,
							};
							
				_trRowAnnualPurchasingPlanTdSingeCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset reads _trRowAnnualPurchasingPlanTdSingeCell for its parent, so the
				// cell must already be assigned, as it is at this point.
				InitializeAnnualPurchasingPlanElement();
				_trRowAnnualPurchasingPlanTdSingeCell.ChildElements.Add(_fdsAnnualPurchasingPlan);
				AddViewElementInstance(@"RowAnnualPurchasingPlanSingeCell", _trRowAnnualPurchasingPlanTdSingeCell);
			}
		}
		
		public virtual void InitializeAnnualPurchasingPlanElement()
		{
			if(_fdsAnnualPurchasingPlan == null)
			{
				new StringValueWrapper("Annual Purchasing Plan");
				var generated = this;
				
							// The same sentence code is passed to the constructor and also
							// assigned to SentenceCode just below.
							_fdsAnnualPurchasingPlan = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsAnnualPurchasingPlan")
							{
								Controller = this,
								Id = "fdsAnnualPurchasingPlan",
								ParentElement = _trRowAnnualPurchasingPlanTdSingeCell as MVCViewElement,
							};
							_fdsAnnualPurchasingPlan.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsAnnualPurchasingPlan";
							
				// The legend holds the literal English text.
				_fdsAnnualPurchasingPlan.Legend = new StringValueWrapper("Annual Purchasing Plan");
				_fdsAnnualPurchasingPlan.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsElement();
				_fdsAnnualPurchasingPlan.ChildElements.Add(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails);
				AddViewElementInstance(@"AnnualPurchasingPlan", _fdsAnnualPurchasingPlan);
			}
		}
		
		public virtual void InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsElement()
		{
			if(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails == null)
			{
				var generated = this;
				
							_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails = new MVCViewTable
							{
								Controller = this,
								Id = "fdsAnnualPurchasingPlan_tblAnnualPurchasingPlanDetails",
								CssClass = "Form",
								ParentElement = _fdsAnnualPurchasingPlan as MVCViewElement,
							};
							
				// Rows are added in the order their initializers are called here, and that order
				// is the order the details table holds them.
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Only the first row's initializer is in this file; the other rows come from the
				// Initialize methods named below, and each field is added right after its
				// initializer runs.
				InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Element();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1);
				InitializeRowAppElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowApp);
				InitializeRowMissionVisionElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowMissionVision);
				InitializeRowAcqEstTotalValueElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowAcqEstTotalValue);
				InitializeRowMenorCuantiaContractLimitElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowMenorCuantiaContractLimit);
				InitializeRowMinimaCuantiaContractLimitElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowMinimaCuantiaContractLimit);
				InitializeRowNoAcquisitionsAssociatedElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowNoAcquisitionsAssociated);
				InitializeRowReasonCreateProcedureWithoutAquisitionsElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowReasonCreateProcedureWithoutAquisitions);
				InitializeRowReasonCreateProcedureHigherBasePriceElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowReasonCreateProcedureHigherBasePrice);
				InitializeRowAnnualPurchasingPlanListElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails.ChildElements.Add(_trRowAnnualPurchasingPlanList);
				AddViewElementInstance(@"AnnualPurchasingPlanAnnualPurchasingPlanDetails", _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails);
			}
		}
		
		public virtual void InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Element()
		{
			if(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1 == null)
			{
				var generated = this;
				
							// Unlike the outer row, this row checks only IsVisible and not
							// HasValue, so the question still shows while
							// AcquisitionFromAnnualPurchasingPlan has no value yet.
							_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1 = new MVCViewTableRow
							{
								Controller = this,
								Id = "fdsAnnualPurchasingPlan_tblAnnualPurchasingPlanDetails_trRow1",
								IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible; } ),
								ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails as MVCViewElement,
							};
							
				// The three cells are added in this order: the label cell, the field cell, then
				// the cell built by the Cell4 initializer.
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell1Element();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1);
				InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell2Element();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2);
				InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell4Element();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1.Cells.Add(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell4);
				AddViewElementInstance(@"AnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1", _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1);
			}
		}
		
		public virtual void InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell1Element()
		{
			if(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1 == null)
			{
				var generated = this;
				
							// The "Label" CSS class marks this as the caption cell, while cell 2
							// uses "Field" for the input.
							_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1 = new MVCViewTableCell
							{
								Controller = this,
								Id = "fdsAnnualPurchasingPlan_tblAnnualPurchasingPlanDetails_trRow1_tdCell1",
								CssClass = "Label",
								ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1 as MVCViewElement,
							};
							
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAcquisitionFromAnnualPurchasingPlanLabelElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1.ChildElements.Add(_lblAcquisitionFromAnnualPurchasingPlanLabel);
				AddViewElementInstance(@"AnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell1", _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1);
			}
		}
		
		public virtual void InitializeAcquisitionFromAnnualPurchasingPlanLabelElement()
		{
			if(_lblAcquisitionFromAnnualPurchasingPlanLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same question text.
				var generatedStringValueWrapper = new StringValueWrapper("Is it an acquisition from the Annual Purchasing Plan?");
				var generated = this;
				
							_lblAcquisitionFromAnnualPurchasingPlanLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAcquisitionFromAnnualPurchasingPlanLabel")
							{
								Controller = this,
								Id = "lblAcquisitionFromAnnualPurchasingPlanLabel",
								ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell1 as MVCViewElement,
								HelpText = generatedStringValueWrapper,
								Title = generatedStringValueWrapper,
								Text = generatedStringValueWrapper,
							};
							
				// The branch runs only when Text is a StringFormatValueWrapper. It then turns each
				// format value into an entry with an empty ReferenceName and a Value equal to the
				// parameter's value, or an empty string when the parameter has none. For example,
				// two values "A" and one without a value give two entries, with Values "A" and "".
				if(_lblAcquisitionFromAnnualPurchasingPlanLabel.Text is StringFormatValueWrapper)
				{
					var contentsgeneratedStringValueWrapper = new List<object>();
					StringFormatValueWrapper generatedStringFormatValueWrapper = _lblAcquisitionFromAnnualPurchasingPlanLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> param in generatedStringFormatValueWrapper.Values)
					{contentsgeneratedStringValueWrapper.Add(new
					{
						ReferenceName = string.Empty,
						Value = param.HasValue ? param.Value : string.Empty
					});}
					// The serialized list is stored in the data-sentencevalues attribute, which
					// puts the format values into the rendered markup.
					_lblAcquisitionFromAnnualPurchasingPlanLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(contentsgeneratedStringValueWrapper);
				}
				AddViewElementInstance(@"AcquisitionFromAnnualPurchasingPlanLabel", _lblAcquisitionFromAnnualPurchasingPlanLabel);
			}
		}
		
		public virtual void InitializeAnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell2Element()
		{
			// The same lazy guard as the other cells; the radio group is built only the first time
			// this cell is built.
			if(_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2 == null)
			{
				var generated = this;
				
							_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2 = new MVCViewTableCell
							{
								Controller = this,
								Id = "fdsAnnualPurchasingPlan_tblAnnualPurchasingPlanDetails_trRow1_tdCell2",
								CssClass = "Field",
								ParentElement = _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1 as MVCViewElement,
							};
							
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group's initializer is not in this file; this cell relies on it to set
				// _rdbgAcquisitionFromAnnualPurchasingPlanRadio before the Add below.
				InitializeAcquisitionFromAnnualPurchasingPlanRadioElement();
				_fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2.ChildElements.Add(_rdbgAcquisitionFromAnnualPurchasingPlanRadio);
				AddViewElementInstance(@"AnnualPurchasingPlanAnnualPurchasingPlanDetailsRow1Cell2", _fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetailsTrRow1TdCell2);
			}
		}
	}
}
