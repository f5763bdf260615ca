/*
 * Lazily builds part of an edit form's view tree: row 1 of a general-info table, which holds a
 * label cell, a text-area cell and a validation cell, plus two line-break elements. Each
 * Initialize method creates its element only while the backing field is null. It then sets
 * Controller, Id and ParentElement, calls the child initializers, adds the child fields to its
 * collection, and registers the element by key through AddViewElementInstance. The protected
 * fields are state shared across these calls, and ParentElement takes whatever the parent field
 * holds when the child is built. Visibility and the text area's enabled state are read from the
 * model's CurrentAnnualPurchasingPlan.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Errors;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Workflow;
using Fenlalio.CommonLibrary.Services.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Extensions;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.STS;

using Fenlalio.ReferenceData.Mvc.App.Models;

using AlneDex.Mvc.Community.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Archive.Client.MVC;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Client.Helpers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		#region Elements
		
		
		
		/// <summary>
		/// Parent table for row 1; no method here assigns it, so row 1 is parented to whatever it
		/// holds when the row is built.
		/// </summary>
		protected MVCViewTable _fdsGeneralInfoTblGeneralInfoTable;
		
		/// <summary>
		/// Parent cell for the row-0 break line; it is only read here.
		/// </summary>
		protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1;
		
		protected MVCViewBreakline _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear;
		
		protected MVCViewTableRow _fdsGeneralInfoTblGeneralInfoTableTrRow1;
		
		protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1;
		
		protected MVCViewLabel _lblMissionVisionLabel;
		
		protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2;
		
		protected MVCViewTextArea _txaMissionVision;
		
		protected MVCViewBreakline _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2BrkbrkmissionV;
		
		protected MVCViewTableCell _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3;
		
		/// <summary>
		/// Builds the row-0 break line, which has no children and no visibility rule.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow0BrYearCell1brYearElement()
		{
			
			// The null guard makes repeated calls no-ops, so each element is constructed and
			// registered at most once.
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear == null)
			{

                _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow0BrYear_tdCell1_brkbrYear",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1
				};
				
				this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow0BrYearCell1brYear", _fdsGeneralInfoTblGeneralInfoTableTrRow0BrYearTdCell1BrkbrYear);
			}
		}
		
		/// <summary>
		/// Builds row 1 and, through the cell initializers, its whole subtree.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1Element()
		{
			
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1 == null)
			{

                // IsVisible is a delegate, so the row's visibility is read from
                // MissionVision.IsVisible each time it is evaluated, not fixed at construction.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsVisible),
					ParentElement = _fdsGeneralInfoTblGeneralInfoTable
				};
				// The collection must exist before the Adds below, and their order sets the column
				// order: label, field, validation.
				_fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
				// Each cell initializer runs after the row field is assigned, so every cell
				// receives this row as its ParentElement.
				this.InitializeGeneralInfoGeneralInfoTableRow1Cell1Element();
				_fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1);
				this.InitializeGeneralInfoGeneralInfoTableRow1Cell2Element();
				_fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2);
				this.InitializeGeneralInfoGeneralInfoTableRow1Cell3Element();
				_fdsGeneralInfoTblGeneralInfoTableTrRow1.Cells.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3);
				// Registration happens after all three cells are attached.
				this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow1", _fdsGeneralInfoTblGeneralInfoTableTrRow1);
			}
		}
		
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell1Element()
		{
			
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 == null)
			{

                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1
				};
				// The label is created inside this cell's initializer, so it is parented to the
				// cell that was just assigned.
				_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMissionVisionLabelElement();
				_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1.ChildElements.Add(_lblMissionVisionLabel);
				this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow1Cell1", _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Builds the caption label for the mission and vision field.
		/// </summary>
		public virtual void InitializeMissionVisionLabelElement()
		{
			
			if (_lblMissionVisionLabel == null)
			{
                // One wrapper instance serves as HelpText, Title and Text, so all three show the
                // same string.
                StringValueWrapper _missionvisionlabelHelpTextHOfH6C16 = new StringValueWrapper(@"Mission and Vision: ");

                _lblMissionVisionLabel = new MVCViewLabel(@"BusinessLine.App.AnnualPurchasingPlanEdit.lblMissionVisionLabel")
				{
					Controller = this,
					Id = "lblMissionVisionLabel",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell1,
					HelpText = _missionvisionlabelHelpTextHOfH6C16,
					Title = _missionvisionlabelHelpTextHOfH6C16,
					Text = _missionvisionlabelHelpTextHOfH6C16
				};
				// This branch runs only when Text holds a StringFormatValueWrapper, and it passes
				// that wrapper's values to the page.
				if (_lblMissionVisionLabel.Text is StringFormatValueWrapper)
				{
					var _lblMissionVisionLabelTextWrapperReplacements = new List<Object>();
					var _lblMissionVisionLabelTextWrapperForValues = _lblMissionVisionLabel.Text as StringFormatValueWrapper;
					foreach (var _lblMissionVisionLabelTextWrapperForValue in _lblMissionVisionLabelTextWrapperForValues.Values)
					{
						// Each format value becomes a tuple of an empty string and the value, with
						// an empty string for a value that has none. For example, values "A" and
						// one without a value give ("", "A") and ("", "").
						_lblMissionVisionLabelTextWrapperReplacements.Add(new System.Tuple<string, string>(string.Empty, _lblMissionVisionLabelTextWrapperForValue.HasValue ? _lblMissionVisionLabelTextWrapperForValue.Value : string.Empty));
					}
					
					// The list is serialized into the data-sentencevalues HTML attribute.
					_lblMissionVisionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblMissionVisionLabelTextWrapperReplacements);
				}
				this.AddViewElementInstance("MissionVisionLabel", _lblMissionVisionLabel);
			}
		}
		
		/// <summary>
		/// Builds the field cell, which holds the text area followed by its break line.
		/// </summary>
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell2Element()
		{
			
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 == null)
			{

                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1
				};
				_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The text area is added before the break line, so the break renders below it.
				this.InitializeMissionVisionElement();
				_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2.ChildElements.Add(_txaMissionVision);
				this.InitializeGeneralInfoGeneralInfoTableRow1Cell2brkmissionVElement();
				_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2.ChildElements.Add(_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2BrkbrkmissionV);
				this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow1Cell2", _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2);
			}
		}
		
		/// <summary>
		/// Builds the editable text area bound to MissionVision.
		/// </summary>
		public virtual void InitializeMissionVisionElement()
		{
			
			if (_txaMissionVision == null)
			{
                // An empty wrapper is shared by HelpText and Title.
                StringValueWrapper _missionvisionHelpTextHOfH6C19 = new StringValueWrapper(@"");

                // ValueNode is a lambda that is resolved later, while Value and IsEnabled are read
                // once at this point. The area is enabled only when MissionVision.IsEnabled is
                // true and InAnAdministratorMode is not true, so null or false still allow
                // editing. Input is limited to 4000 characters, shown in 4 rows.
                _txaMissionVision = new MVCViewTextArea(@"BusinessLine.App.AnnualPurchasingPlanEdit.txaMissionVision")
				{
					Controller = this,
					Id = "txaMissionVision",
					ValueNode = () => this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision,
					IsEnabled = this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsEnabled && !object.Equals(UserContext.CurrentUserContext.InAnAdministratorMode, true),
					Name = "txaMissionVision",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2,
					HelpText = _missionvisionHelpTextHOfH6C19,
					Title = _missionvisionHelpTextHOfH6C19,
					Value = this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision,
					MaxLength = 4000,
					Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(4)
				};
				// A node identifier is attached only when a plan is present, MissionVision is
				// non-null and it is enabled. Otherwise the model node keeps its existing NodeId.
				if (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision != null && this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.IsEnabled)
				{
					MVCViewElementNodeIdentifier _missionVisionNodeId;
					_missionVisionNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision);
					// The identifier's name matches the text area's Name and Id, which ties the
					// model node to this element.
					_missionVisionNodeId.Name = @"txaMissionVision";
					this.Model.CurrentAnnualPurchasingPlan.Value.MissionVision.NodeId = _missionVisionNodeId;
				}
				this.AddViewElementInstance("MissionVision", _txaMissionVision);
			}
		}
		
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell2brkmissionVElement()
		{
			
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2BrkbrkmissionV == null)
			{

                // The break line shows only when the plan exists, has a value and its BaseState is
                // not PA_ANNUAL_CONTRACTS. The delegate re-checks this condition each time
                // visibility is evaluated.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2BrkbrkmissionV = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell2_brkbrkmissionV",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (this.Model.CurrentAnnualPurchasingPlan != null && this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value != null && !object.Equals(this.Model.CurrentAnnualPurchasingPlan.Value.BaseState.Value, AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract.PA_ANNUAL_CONTRACTS))),
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2
				};
				
				this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow1Cell2brkmissionV", _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell2BrkbrkmissionV);
			}
		}
		
		public virtual void InitializeGeneralInfoGeneralInfoTableRow1Cell3Element()
		{
			
			if (_fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 == null)
			{

                // The validation cell gets only a CSS class and no child elements.
                _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsGeneralInfo_tblGeneralInfoTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsGeneralInfoTblGeneralInfoTableTrRow1
				};
				
				// It is registered under its key even though it has no children.
				this.AddViewElementInstance("GeneralInfoGeneralInfoTableRow1Cell3", _fdsGeneralInfoTblGeneralInfoTableTrRow1TdCell3);
			}
		}
		#endregion
	}
}
