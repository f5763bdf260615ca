/*
 * Lazily builds part of a stepped form's view element tree: the step manager, the general info
 * step and the info header's div, table, row and first cell. Each Initialize method creates its
 * field only when it is still null and sets its parent link. It then calls the initializers of its
 * children and adds them to its child collection, so later calls leave the built element
 * unchanged. The general info step also binds five model nodes to its real step and marks itself
 * as stepped over when resources disable or hide it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.ReferenceData.Mvc.Extensions;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.ReferenceData.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// Abstract class that represents a ASP.NET MVC controller.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
	{
		/// <summary>
		/// Initializes _frmStepsFormStpmStepManager element
		/// </summary>
		public virtual void InitializeStepsFormStepManagerElement() 
		{
			// The null guard makes the step manager a single instance per controller, however many
			// callers ask for it.
			if (_frmStepsFormStpmStepManager == null)
			{
				// The field is assigned before any step initializer runs, because
				// InitializeGeneralInfoStepElement calls AddStep on this field. RealManager links
				// the view manager to the model's step manager.
				_frmStepsFormStpmStepManager = new MVCViewStepManager
				{
					Controller = this,
					Id = "frmStepsForm_stpmStepManager",
					ParentElement = _frmStepsForm,
					RealManager = Model.StepManager
				};
				_frmStepsFormStpmStepManager.Model = Model;
				_frmStepsFormStpmStepManager.ShowProgress = true;
				_frmStepsFormStpmStepManager.ShowValidation = true;
				_frmStepsFormStpmStepManager.ShowStepNumber = true;
				// These run in this order once the manager exists. The general info step shown
				// here adds itself through AddStep during its call, so it is registered before the
				// later calls run.
				InitializeGeneralInfoStepElement();
				InitializeAcquisitionsElement();
				InitializeNeedsElement();
				InitializePreviousVersionsStepElement();
				// The validate link is created before its trigger is attached, since OnClick below
				// is read from this instance.
				_frmStepsFormStpmStepManager.ValidatorButton = new MVCViewLink
				{
					Id = "stpmStepManager_Validate",
					Controller = this
				};
				// Clicking validate sends an Ajax GET to StepManagerValidate on this controller
				// and blocks the form while the request runs. It uses the AREA_NAME constant,
				// whereas the step triggers use this.AreaName.
				_frmStepsFormStpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "AnnualPurchasingPlanEditSupplier",
					ActionName = "StepManagerValidate",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// PostElement is set after the steps are built, and it is the same placeholder the
				// steps use as their ParentElement.
				_frmStepsFormStpmStepManager.PostElement = _stphStepPlace;
				MVCViewLabel label8 = new MVCViewLabel
				{
					Id = "StepManagerLabel",
					Controller = this
				};
				// The label text comes from the perspective placeholder keyed "Title" for this
				// label, not from a fixed string.
				label8.Text = InitializePerspectivePlaceholderValue("Title", label8);
				_frmStepsFormStpmStepManager.AssociatedLabel = label8;
				// Registers the finished manager under the key "StepsFormStepManager" so it can be
				// looked up by name.
				AddViewElementInstance("StepsFormStepManager", _frmStepsFormStpmStepManager);
			}
		}
		/// <summary>
		/// Initializes _stpGeneralInfoStep element
		/// </summary>
		public virtual void InitializeGeneralInfoStepElement() 
		{
			if (_stpGeneralInfoStep == null)
			{
				// One empty wrapper serves as both HelpText and Title. The visible caption is set
				// through the associated label further down.
				StringValueWrapper stringEmpty = new StringValueWrapper(String.Empty);
				_stpGeneralInfoStep = new MVCViewStep("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpGeneralInfoStep")
				{
					Controller = this,
					Id = "stpGeneralInfoStep",
					ParentElement = _stphStepPlace,
					HelpText = stringEmpty,
					Title = stringEmpty,
					IsLocked = false,
					Printable = true
				};
				// Clicking the step posts the form back by Ajax to StepManagerGoToStep, passing
				// the step id "stpGeneralInfoStep" as the command argument. The form is submitted
				// because BypassFormSubmit is false, and it is not blocked.
				_stpGeneralInfoStep.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep",
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new StringValueWrapper("stpGeneralInfoStep")
				});
				// IsLocked is set to false just above, so on a fresh build the five sections are
				// added as children in display order: header, general, contact, budget, footer.
				if (!_stpGeneralInfoStep.IsLocked)
				{
					// Each child initializer runs before its field is added, so Add gets the built
					// element rather than null. The children take _stpGeneralInfoStep as their
					// ParentElement, which is why the step field is assigned first.
					InitializeInfoHeaderElement();
					_stpGeneralInfoStep.ChildElements.Add(this._divInfoHeader);
					InitializeGeneralInfoElement();
					_stpGeneralInfoStep.ChildElements.Add(this._fdsGeneralInfo);
					InitializeContactInfoElement();
					_stpGeneralInfoStep.ChildElements.Add(this._fdsContactInfo);
					InitializeBudgetInfoElement();
					_stpGeneralInfoStep.ChildElements.Add(this._fdsBudgetInfo);
					InitializeFooterInfoElement();
					_stpGeneralInfoStep.ChildElements.Add(this._divFooterInfo);
				}
				MVCViewStep stpGeneralInfoStep = this._stpGeneralInfoStep;
				{
					MVCViewLabel label7 = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpGeneralInfoStep")
					{
						Id = "GeneralInfoStepLabel",
						Controller = this,
					};
					label7.Text = new StringValueWrapper("General Info");
					stpGeneralInfoStep.AssociatedLabel = label7;
					// This needs _frmStepsFormStpmStepManager to exist, so the method is meant to
					// run from the manager initializer or after it.
					_frmStepsFormStpmStepManager.AddStep(_stpGeneralInfoStep);
					if(!_stpGeneralInfoStep.IsLocked)
					{
						// Clearing first leaves the real step holding only the five model nodes
						// added below.
						_stpGeneralInfoStep.RealStep.ClearNodes();
						// A node's step name is filled only when it is null or empty, using the
						// translated step name for this screen with "General Info" as the default.
						// For example, a MissionVision with no StepName gets that value, while one
						// that already has a name keeps it. The same rule repeats for the four
						// budget and strategy nodes.
						if(string.IsNullOrEmpty(Model.CurrentAnnualPurchasingPlan.Value.MissionVision.StepName))
						{
							Model.CurrentAnnualPurchasingPlan.Value.MissionVision.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpGeneralInfoStep", ScopeCode = SentenceTypeDataContract.MVCMvcStep, DefaultValue = new StringValueWrapper("General Info") }.Value;
						}
						_stpGeneralInfoStep.RealStep.AddNode(Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
						if(string.IsNullOrEmpty(Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.StepName))
						{
							Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpGeneralInfoStep", ScopeCode = SentenceTypeDataContract.MVCMvcStep, DefaultValue = new StringValueWrapper("General Info") }.Value;
						}
						_stpGeneralInfoStep.RealStep.AddNode(Model.CurrentAnnualPurchasingPlan.Value.StrategicPerspective);
						if(string.IsNullOrEmpty(Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.StepName))
						{
							Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpGeneralInfoStep", ScopeCode = SentenceTypeDataContract.MVCMvcStep, DefaultValue = new StringValueWrapper("General Info") }.Value;
						}
						_stpGeneralInfoStep.RealStep.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue);
						if(string.IsNullOrEmpty(Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.StepName))
						{
							Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpGeneralInfoStep", ScopeCode = SentenceTypeDataContract.MVCMvcStep, DefaultValue = new StringValueWrapper("General Info") }.Value;
						}
						_stpGeneralInfoStep.RealStep.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia);
						if(string.IsNullOrEmpty(Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.StepName))
						{
							Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia.StepName = new TranslatorValueWrapper { ScreenCode = "BusinessLine.App.AnnualPurchasingPlanEditSupplier.stpGeneralInfoStep", ScopeCode = SentenceTypeDataContract.MVCMvcStep, DefaultValue = new StringValueWrapper("General Info") }.Value;
						}
						_stpGeneralInfoStep.RealStep.AddNode(Model.CurrentAnnualPurchasingPlan.Value.BudgetMinimaQuantia);
					}
					// This runs before the check below, which reads the step's DisableByResource
					// and InvisibleByResource flags.
					GetServiceActionConfiguration(new List<string> { "AnnualPurchasingPlanEditSupplier.StepManagerGoToStep.GeneralInfoStep" }, _stpGeneralInfoStep);
					// GetValueOrDefault treats an unset flag as false. If either flag is true, the
					// matching step in the model's step manager, found by the same id, gets
					// StepOver set to true.
					if(_stpGeneralInfoStep.DisableByResource.GetValueOrDefault() || _stpGeneralInfoStep.InvisibleByResource.GetValueOrDefault())
					{
						this.Model.StepManager.GetStepById("stpGeneralInfoStep").StepOver = true;
					}
				}
			}
		}
		/// <summary>
		/// Initializes _divInfoHeader element
		/// </summary>
		public virtual void InitializeInfoHeaderElement() 
		{
			// The header div is parented to the general info step, so that step field must already
			// be set when this runs.
			if (_divInfoHeader == null)
			{
				_divInfoHeader = new MVCViewDiv 
				{
					Controller = this,
					Id = "divInfoHeader",
					CssClass = "ValidateCompanyMessage",
					ParentElement = _stpGeneralInfoStep
				};
				// A new collection replaces any existing one before the table is added, so the div
				// ends with exactly this one child.
				_divInfoHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInfoHeaderInfoHeaderTableElement();
				this._divInfoHeader.ChildElements.Add(this._divInfoHeaderTblInfoHeaderTable);
			}
		}
		/// <summary>
		/// Initializes _divInfoHeaderTblInfoHeaderTable element
		/// </summary>
		public virtual void InitializeInfoHeaderInfoHeaderTableElement() 
		{
			if (_divInfoHeaderTblInfoHeaderTable == null)
			{
				_divInfoHeaderTblInfoHeaderTable = new MVCViewTable 
				{
					Controller = this,
					Id = "divInfoHeader_tblInfoHeaderTable",
					ParentElement = _divInfoHeader
				};
				// The table's children are reset the same way, and row 1 is its only child.
				_divInfoHeaderTblInfoHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeInfoHeaderInfoHeaderTableRow1Element();
				this._divInfoHeaderTblInfoHeaderTable.ChildElements.Add(this._divInfoHeaderTblInfoHeaderTableTrRow1);
			}
		}
		/// <summary>
		/// Initializes _divInfoHeaderTblInfoHeaderTableTrRow1 element
		/// </summary>
		public virtual void InitializeInfoHeaderInfoHeaderTableRow1Element() 
		{
			if (_divInfoHeaderTblInfoHeaderTableTrRow1 == null)
			{
				_divInfoHeaderTblInfoHeaderTableTrRow1 = new MVCViewTableRow 
				{
					Controller = this,
					Id = "divInfoHeader_tblInfoHeaderTable_trRow1",
					ParentElement = _divInfoHeaderTblInfoHeaderTable
				};
				// Row 1 gets a fresh cell collection, and cell 1 is added before cell 2, which
				// fixes their left-to-right order.
				_divInfoHeaderTblInfoHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeInfoHeaderInfoHeaderTableRow1Cell1Element();
				this._divInfoHeaderTblInfoHeaderTableTrRow1.Cells.Add(this._divInfoHeaderTblInfoHeaderTableTrRow1TdCell1);
				InitializeInfoHeaderInfoHeaderTableRow1Cell2Element();
				this._divInfoHeaderTblInfoHeaderTableTrRow1.Cells.Add(this._divInfoHeaderTblInfoHeaderTableTrRow1TdCell2);
			}
		}
		/// <summary>
		/// Initializes _divInfoHeaderTblInfoHeaderTableTrRow1TdCell1 element
		/// </summary>
		public virtual void InitializeInfoHeaderInfoHeaderTableRow1Cell1Element() 
		{
			if (_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1 == null)
			{
				_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1 = new MVCViewTableCell 
				{
					Controller = this,
					Id = "divInfoHeader_tblInfoHeaderTable_trRow1_tdCell1",
					Width = new System.Web.UI.WebControls.Unit("10px"),
					ParentElement = _divInfoHeaderTblInfoHeaderTableTrRow1
				};
				_divInfoHeaderTblInfoHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The image initializer runs before the add so that its field is populated when it
				// is placed in the cell.
				InitializeInfoHeaderInfoHeaderTableRow1Cell1ImgInfoElement();
				this._divInfoHeaderTblInfoHeaderTableTrRow1TdCell1.ChildElements.Add(this._divInfoHeaderTblInfoHeaderTableTrRow1TdCell1ImgImgInfo);
			}
		}
	}
}
