namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;		
	using System.Xml.XPath;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Authorization;
	using Fenlalio.CommonLibrary.Data;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Alerts;
	using Fenlalio.CommonLibrary.MvcLib.Authorization;
	using Fenlalio.CommonLibrary.MvcLib.Classes;
	using Fenlalio.CommonLibrary.MvcLib.Events;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
	using Fenlalio.Translator.Services.Contracts.DataContracts;
	using Fenlalio.Translator.Services.Contracts.ServiceContracts;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	
	
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
	using global::AlneDex.BusinessItemLibrary.MVC;
	using global::AlneDex.BusinessItemLibrary.MVC.Models;
	using global::AlneDex.CommonBusiness.Mvc;
	using global::AlneDex.CommonBusiness.Services.Contracts;
	using global::AlneDex.CommonBusiness.Services.Contracts.DataContracts;
	using global::AlneDex.CommonBusiness.Services.Contracts.ServiceContracts;
	using global::AlneDex.DataSheetManager;
	using global::AlneDex.Mvc.Marketplace.Tendering.Models;
	using global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.DataContracts;
	using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
	using AlneDex.Services.Community.Contracts.ServiceContracts;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community;
	using AlneDex.Services.Community.Contracts;
	using global::AlneDex.BLTemplate.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

	/// <summary>
	/// Implements the Initialize[x]Element methods that initialize the view elements of the ProcedureEdit page
	/// and their child elements.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		
		/// <summary>
		/// Declaration of the sub element trRowAcqEstTotalValue as a 
		///  instance of type MVCViewTableRow.
		/// </summary>
		protected MVCViewTableRow _trRowAcqEstTotalValue;
		
		/// <summary>
		/// Declaration of the sub element trRowAcqEstTotalValueTdCell1 as a instance of type MVCViewTableCell.
		/// </summary>
		protected MVCViewTableCell _trRowAcqEstTotalValueTdCell1;
		
		/// <summary>
		/// Declaration of the sub element lblAcqEstTotalValueLabel as a instance of type MVCViewLabel.
		/// </summary>
		protected MVCViewLabel _lblAcqEstTotalValueLabel;
		
		/// <summary>
		/// Declaration of the sub element trRowAcqEstTotalValueTdCell2 as a instance of type MVCViewTableCell.
		/// </summary>
		protected MVCViewTableCell _trRowAcqEstTotalValueTdCell2;
		
		/// <summary>
		/// Declaration of the sub element cbxAcqEstTotalValueCBox as a instance of type MvcViewCurrencyBox.
		/// </summary>
		protected MvcViewCurrencyBox _cbxAcqEstTotalValueCBox;
		
		
		/// <summary>
		/// Declaration of the sub element trRowAcqEstTotalValueTdCell3 as a instance of type MVCViewTableCell.
		/// </summary>
		protected MVCViewTableCell _trRowAcqEstTotalValueTdCell3;
		
		
		/// <summary>
		/// Declaration of the sub element trRowMenorCuantiaContractLimit as a 
		///  instance of type MVCViewTableRow.
		/// </summary>
		protected MVCViewTableRow _trRowMenorCuantiaContractLimit;
		
		/// <summary>
		/// Declaration of the sub element trRowMenorCuantiaContractLimitTdCell1 as a instance of type MVCViewTableCell.
		/// </summary>
		protected MVCViewTableCell _trRowMenorCuantiaContractLimitTdCell1;
		
		/// <summary>
		/// Declaration of the sub element lblMenorCuantiaContractLimitLabel as a instance of type MVCViewLabel.
		/// </summary>
		protected MVCViewLabel _lblMenorCuantiaContractLimitLabel;
		
		/// <summary>
		/// Declaration of the sub element trRowMenorCuantiaContractLimitTdCell2 as a instance of type MVCViewTableCell.
		/// </summary>
		protected MVCViewTableCell _trRowMenorCuantiaContractLimitTdCell2;
		
		
		/// <summary>
		/// Declaration of the sub element trRowMenorCuantiaContractLimitTdCell3 as a instance of type MVCViewTableCell.
		/// </summary>
		protected MVCViewTableCell _trRowMenorCuantiaContractLimitTdCell3;

		
		
		#region "Initializers"
			
		/// <summary>
		/// Initializer for the  elementType="MVCViewTableRow" with 
		///  id="trRowAcqEstTotalValue".
		/// </summary>
		public virtual void InitializeRowAcqEstTotalValueElement()
		{
			// Initialize the instance _trRowAcqEstTotalValue, if it has not been set.
			if(this._trRowAcqEstTotalValue == null)
			{
			    // Create the instance of the element.
			    MVCViewTableRow instance = new MVCViewTableRow(null) {

			        // Assign the controller.
			        Controller = this,
Id = @"trRowAcqEstTotalValue",
IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate ()
{
	// The row shows only when every condition holds: the dossier's plan flag is visible and true,
	// a current-year plan exists, the total is visible and at least one acquisition is planned.
	// The && chain is ordered so that each HasValue test runs before the Value it guards is read.
	// Moving a Value read ahead of its HasValue test would read a value before its presence is
	// confirmed.
	return this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && this.Model.CurrentYearAnnualPurchasingPlan.HasValue && this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value.Value && this.Model.AcquisitionsEstimatedTotalValue.IsVisible && this.Model.PlanedAcquisitionCount.HasValue && this.Model.PlanedAcquisitionCount.Value.Value > 0;
}),
ParentElement = this._fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails
,
                };

				// The field is assigned before the cell initializers run, because each cell reads
				// this field as its ParentElement. Assigning it afterwards would give the cells a
				// null parent.
				this._trRowAcqEstTotalValue = instance; 
				this._trRowAcqEstTotalValue.Cells = new MVCViewTableCellCollection();
				InitializeRowAcqEstTotalValueCell1Element();
				// Cells are added in column order: label, field, validation. Reordering these Add
				// calls changes the rendered column order.
				this._trRowAcqEstTotalValue.Cells.Add(this._trRowAcqEstTotalValueTdCell1);
				InitializeRowAcqEstTotalValueCell2Element();
				this._trRowAcqEstTotalValue.Cells.Add(this._trRowAcqEstTotalValueTdCell2);
				InitializeRowAcqEstTotalValueCell3Element();
				this._trRowAcqEstTotalValue.Cells.Add(this._trRowAcqEstTotalValueTdCell3);
				
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"RowAcqEstTotalValue", _trRowAcqEstTotalValue);
			}
		}
			
		/// <summary>
		/// Initializer for the  elementType="MVCViewTableCell" with 
		///  id="trRowAcqEstTotalValue_tdCell1".
		/// </summary>
		public virtual void InitializeRowAcqEstTotalValueCell1Element()
		{
			// Initialize the instance _trRowAcqEstTotalValueTdCell1, if it has not been set.
			if(this._trRowAcqEstTotalValueTdCell1 == null)
			{
			    // Create the instance of the element.
			    MVCViewTableCell instance = new MVCViewTableCell(null) 		    {

		       	// Assign the controller.
			        Controller = this,
Id = @"trRowAcqEstTotalValue_tdCell1",
CssClass = "Label",
ParentElement = this._trRowAcqEstTotalValue
,
                };

				// The cell is stored first so that the label initializer can take it as its
				// ParentElement.
				this._trRowAcqEstTotalValueTdCell1 = instance; 
				this._trRowAcqEstTotalValueTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each initializer returns at once when its field is already set. Calling the
				// initializers again keeps the existing instances and does not register any
				// element a second time.
				InitializeAcqEstTotalValueLabelElement();
				this._trRowAcqEstTotalValueTdCell1.ChildElements.Add(this._lblAcqEstTotalValueLabel);
				
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"RowAcqEstTotalValueCell1", _trRowAcqEstTotalValueTdCell1);
			}
		}
				
		/// <summary>
		/// Initializer for the  elementType="MVCViewLabel" with 
		///  id="lblAcqEstTotalValueLabel".
		/// </summary>
		public virtual void InitializeAcqEstTotalValueLabelElement()
		{
			// The wrapper is created on every call, even when the label already exists and the
			// block below is skipped. The one instance is shared by HelpText, Title and Text, so
			// all three show the same string.
			StringValueWrapper HelpTextAndTitle0 = new StringValueWrapper(@"Acquisitions estimated total value:");
			// Initialize the instance _lblAcqEstTotalValueLabel, if it has not been set.
			if(this._lblAcqEstTotalValueLabel == null)
			{
			    // Create the instance of the element.
			    MVCViewLabel instance = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblAcqEstTotalValueLabel") 		    {

		       	// Assign the controller.
			        Controller = this,
Id = @"lblAcqEstTotalValueLabel",
ParentElement = this._trRowAcqEstTotalValueTdCell1,
HelpText = HelpTextAndTitle0,
Title = HelpTextAndTitle0,
Text = HelpTextAndTitle0,
                };

				this._lblAcqEstTotalValueLabel = instance; 
				
				// Only a StringFormatValueWrapper produces sentence values. The text here is a
				// plain StringValueWrapper, so this block adds no attribute unless Text is
				// replaced by a format wrapper.
				if(this._lblAcqEstTotalValueLabel.Text != null && this._lblAcqEstTotalValueLabel.Text is StringFormatValueWrapper)
				{						
					List<object> __sentenceValues__ = new List<object>();
					StringFormatValueWrapper __valueAswrapper__ = this._lblAcqEstTotalValueLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> __innerValue__ in __valueAswrapper__.Values)
					{
						// Each inner value becomes an entry with an empty name, and a value with
						// no content becomes an empty string. For example, the inner values "10"
						// and a missing one serialize to
						// [{name:"",value:"10"},{name:"",value:""}].
						__sentenceValues__.Add(new { name = string.Empty, value = __innerValue__.HasValue? __innerValue__.Value : string.Empty });
					}
					// The list is serialized for use inside an HTML attribute rather than as raw
					// JSON text.
					this._lblAcqEstTotalValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues__);
				}						
				
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"AcqEstTotalValueLabel", _lblAcqEstTotalValueLabel);
			}
		}
		/// <summary>
		/// Initializer for the  elementType="MVCViewTableCell" with 
		///  id="trRowAcqEstTotalValue_tdCell2".
		/// </summary>
		public virtual void InitializeRowAcqEstTotalValueCell2Element()
		{
			// Initialize the instance _trRowAcqEstTotalValueTdCell2, if it has not been set.
			if(this._trRowAcqEstTotalValueTdCell2 == null)
			{
			    // Create the instance of the element.
			    MVCViewTableCell instance = new MVCViewTableCell(null) 		    {

		       	// Assign the controller.
			        Controller = this,
Id = @"trRowAcqEstTotalValue_tdCell2",
CssClass = "Field",
ParentElement = this._trRowAcqEstTotalValue
,
                };

				// The cell is stored first so that the currency box can take it as its
				// ParentElement.
				this._trRowAcqEstTotalValueTdCell2 = instance; 
				this._trRowAcqEstTotalValueTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The currency box is built inside this cell's initializer, so the box exists
				// before it is added to ChildElements.
				InitializeAcqEstTotalValueCBoxElement();
				this._trRowAcqEstTotalValueTdCell2.ChildElements.Add(this._cbxAcqEstTotalValueCBox);
				
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"RowAcqEstTotalValueCell2", _trRowAcqEstTotalValueTdCell2);
			}
		}
				
		/// <summary>
		/// Initializer for the  elementType="MvcViewCurrencyBox" with 
		///  id="cbxAcqEstTotalValueCBox".
		/// </summary>
		public virtual void InitializeAcqEstTotalValueCBoxElement()
		{
			// The help text and title are empty strings. The label in the first cell carries the
			// visible caption.
			StringValueWrapper HelpTextAndTitle1 = new StringValueWrapper(@"");
			// Initialize the instance _cbxAcqEstTotalValueCBox, if it has not been set.
			if(this._cbxAcqEstTotalValueCBox == null)
			{
			    // Create the instance of the element.
			    MvcViewCurrencyBox instance = new MvcViewCurrencyBox(@"BusinessLine.Tendering.ProcedureEdit.cbxAcqEstTotalValueCBox") 		    {

		       	// Assign the controller.
			        Controller = this,
Id = @"cbxAcqEstTotalValueCBox",
Name = @"cbxAcqEstTotalValueCBox",
ValueNode = delegate () { return Model.AcquisitionsEstimatedTotalValue; },
IsEnabled = false,
ParentElement = this._trRowAcqEstTotalValueTdCell2,
HelpText = HelpTextAndTitle1,
Title = HelpTextAndTitle1,
                };

				// The box is stored before its value and bounds are copied, so everything below
				// works on the same instance that is registered at the end.
				this._cbxAcqEstTotalValueCBox = instance; 
				
				// The model node is bound both through ValueNode and through this direct Value
				// assignment.
				this._cbxAcqEstTotalValueCBox.Value = @Model.AcquisitionsEstimatedTotalValue;
				// A bound is copied only when the node exists and the bound holds a value.
				// Otherwise the box keeps its own default MinValue or MaxValue.
				if(@Model.AcquisitionsEstimatedTotalValue!= null && @Model.AcquisitionsEstimatedTotalValue.MinValue!= null && @Model.AcquisitionsEstimatedTotalValue.MinValue.HasValue)
	        	{
					this._cbxAcqEstTotalValueCBox.MinValue = @Model.AcquisitionsEstimatedTotalValue.MinValue;
				}
				if(@Model.AcquisitionsEstimatedTotalValue!= null && @Model.AcquisitionsEstimatedTotalValue.MaxValue!= null && @Model.AcquisitionsEstimatedTotalValue.MaxValue.HasValue)
	        	{
					this._cbxAcqEstTotalValueCBox.MaxValue = @Model.AcquisitionsEstimatedTotalValue.MaxValue;
				}				
				// Decimal places and currency come from the current-year plan, not from the value
				// node. With DecimalPlaces 2 and the plan's currency code, a total of 1234.5 is
				// shown as 1234.50 in that currency. These lines read the plan's Value without a
				// HasValue test.
				this._cbxAcqEstTotalValueCBox.DecimalDigits = @Model.CurrentYearAnnualPurchasingPlan.Value.DecimalPlaces;			
				this._cbxAcqEstTotalValueCBox.CurrencyCode = @Model.CurrentYearAnnualPurchasingPlan.Value.CurrencyCode;
				// The node identifier is attached only when the model node exists and is enabled,
				// even though the box itself is always created with IsEnabled false.
				if(!object.ReferenceEquals(@Model.AcquisitionsEstimatedTotalValue, null))
				{
					if(@Model.AcquisitionsEstimatedTotalValue.IsEnabled)
					{
						var __nodeIdentifier__ = new MVCViewElementNodeIdentifier(@Model.AcquisitionsEstimatedTotalValue);
						// The identifier name matches the box's Name, which links the model node
						// to the element named cbxAcqEstTotalValueCBox.
						__nodeIdentifier__.Name = @"cbxAcqEstTotalValueCBox";
						@Model.AcquisitionsEstimatedTotalValue.NodeId = __nodeIdentifier__;
					}
				}
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"AcqEstTotalValueCBox", _cbxAcqEstTotalValueCBox);
			}
		}
		/// <summary>
		/// Initializer for the  elementType="MVCViewTableCell" with 
		///  id="trRowAcqEstTotalValue_tdCell3".
		/// </summary>
		public virtual void InitializeRowAcqEstTotalValueCell3Element()
		{
			// Initialize the instance _trRowAcqEstTotalValueTdCell3, if it has not been set.
			if(this._trRowAcqEstTotalValueTdCell3 == null)
			{
			    // Create the instance of the element.
			    MVCViewTableCell instance = new MVCViewTableCell(null) 		    {

		       	// Assign the controller.
			        Controller = this,
Id = @"trRowAcqEstTotalValue_tdCell3",
CssClass = "Validation",
ParentElement = this._trRowAcqEstTotalValue
,
                };

				// The validation cell is given no child collection here. Code that walks this
				// cell's ChildElements sees whatever the cell type provides by default.
				this._trRowAcqEstTotalValueTdCell3 = instance; 
				
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"RowAcqEstTotalValueCell3", _trRowAcqEstTotalValueTdCell3);
			}
		}
			
		/// <summary>
		/// Initializer for the  elementType="MVCViewTableRow" with 
		///  id="trRowMenorCuantiaContractLimit".
		/// </summary>
		public virtual void InitializeRowMenorCuantiaContractLimitElement()
		{
			// Initialize the instance _trRowMenorCuantiaContractLimit, if it has not been set.
			if(this._trRowMenorCuantiaContractLimit == null)
			{
			    // Create the instance of the element.
			    MVCViewTableRow instance = new MVCViewTableRow(null) {

			        // Assign the controller.
			        Controller = this,
Id = @"trRowMenorCuantiaContractLimit",
IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(delegate ()
{
	// Unlike the estimated-total row, this row ignores the planned acquisition count and the
	// dossier flag's value. It can show while the estimated-total row is hidden, for example when
	// zero acquisitions are planned but the plan's limit is present and visible.
	return this.Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.IsVisible && this.Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsVisible && this.Model.CurrentYearAnnualPurchasingPlan.Value.BudgetMenorQuantia.HasValue;
}),
ParentElement = this._fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails
,
                };

				// The field is set before the cells are built, because each cell reads it as its
				// ParentElement.
				this._trRowMenorCuantiaContractLimit = instance; 
				this._trRowMenorCuantiaContractLimit.Cells = new MVCViewTableCellCollection();
				InitializeRowMenorCuantiaContractLimitCell1Element();
				// Cells are added in column order: label, field, validation.
				this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell1);
				InitializeRowMenorCuantiaContractLimitCell2Element();
				this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell2);
				InitializeRowMenorCuantiaContractLimitCell3Element();
				this._trRowMenorCuantiaContractLimit.Cells.Add(this._trRowMenorCuantiaContractLimitTdCell3);
				
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"RowMenorCuantiaContractLimit", _trRowMenorCuantiaContractLimit);
			}
		}
			
		/// <summary>
		/// Initializer for the  elementType="MVCViewTableCell" with 
		///  id="trRowMenorCuantiaContractLimit_tdCell1".
		/// </summary>
		public virtual void InitializeRowMenorCuantiaContractLimitCell1Element()
		{
			// Initialize the instance _trRowMenorCuantiaContractLimitTdCell1, if it has not been set.
			if(this._trRowMenorCuantiaContractLimitTdCell1 == null)
			{
			    // Create the instance of the element.
			    MVCViewTableCell instance = new MVCViewTableCell(null) 		    {

		       	// Assign the controller.
			        Controller = this,
Id = @"trRowMenorCuantiaContractLimit_tdCell1",
CssClass = "Label",
ParentElement = this._trRowMenorCuantiaContractLimit
,
                };

				// The cell is stored first so that the label initializer can take it as its
				// ParentElement.
				this._trRowMenorCuantiaContractLimitTdCell1 = instance; 
				this._trRowMenorCuantiaContractLimitTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMenorCuantiaContractLimitLabelElement();
				this._trRowMenorCuantiaContractLimitTdCell1.ChildElements.Add(this._lblMenorCuantiaContractLimitLabel);
				
				// Add the element instance to the page view elements.
				this.AddViewElementInstance(@"RowMenorCuantiaContractLimitCell1", _trRowMenorCuantiaContractLimitTdCell1);
			}
		}

		#endregion//"Initializers"
	}
	
}
