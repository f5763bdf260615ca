/*
 * Builds the view elements of the comparative evaluation edit page. One method creates a per-row
 * winner dropdown for the tie-breaking rule grid: its visibility follows the rule's state, its
 * options come from the rule's winner list, and any change posts back by AJAX to
 * SingleWinnerSelectionChanged. The other methods build table rows and cells lazily into fields
 * and register each under a key. Row builders call their cell builders after assigning the row
 * field, so the cell's parent is already set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Session;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.CommonLibrary.MvcLib.Translator;
	using Fenlalio.CommonLibrary.MvcLib.Logging;
	using Fenlalio.CommonLibrary.MvcLib.PageActions;
	using Fenlalio.CommonLibrary.MvcLib.Cookies;
	using Fenlalio.CommonLibrary.MvcLib.Messaging;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	using AlneDex.Mvc.Marketplace;
	using Fenlalio.CommonLibrary.MvcLib.Autocomplete;
	using AlneDex.ReferenceData.Mvc.Client;
	using Fenlalio.CommonLibrary.MvcLib.Response;
	using Fenlalio.CommonLibrary.MvcLib.Authentication;
	using Fenlalio.CommonLibrary.MvcLib.BreadCrumb;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.Html;
	using Fenlalio.CommonLibrary.MvcLib.ModelState;
	using Fenlalio.CommonLibrary.MvcLib.Notification;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Http;
	using Fenlalio.CommonLibrary.MvcLib.Cache;
	using Fenlalio.CommonLibrary.MvcLib.Json;
	using Fenlalio.CommonLibrary.MvcLib.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.DataSources;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.ReferenceData.Mvc.Client.Models;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts.Models;
	using Fenlalio.CommonLibrary.Paging;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using Fenlalio.CommonLibrary.MetaModels;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filtering;
	
	
	public abstract partial class ComparativeEvaluationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
	{
		#region Element Intializers
		
		/// <summary>Initializes element instance and returns it.</summary>
		public virtual MVCViewSelect InitializeSingleWinnerP2GenElement(MVCViewElement winnersColumn, TieBreakingRuleModelValueNode item, int rowIdxRuleGrid)
		{
			// One empty wrapper is shared as both the help text and the title, so both show the
			// same value.
			StringValueWrapper helpText = new StringValueWrapper(string.Empty);
			MVCViewSelect element = new MVCViewSelect("BusinessLine.Tendering.ComparativeEvaluationEdit.selSingleWinnerP2Gen@");
			element.Controller = this;
			// The row index makes Id and Name unique per grid row; for example, row 3 gives
			// "selSingleWinnerP2Gen_3".
			element.Id = string.Format("selSingleWinnerP2Gen_{0}", rowIdxRuleGrid);
			element.Name = string.Format("selSingleWinnerP2Gen_{0}", rowIdxRuleGrid);
			element.ValueNode = () => item.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier;
			// Visible only when the rule is active, has a rule type and a winner list, and the
			// type is Maximum or Minimum. For example, an active Minimum rule with a winner list
			// shows the dropdown, while an inactive rule or any other rule type hides it.
			element.IsVisible = new DelegateValueWrapper<bool?>(() =>
			{
				if (item.Value.IsActive.HasValue)
				{
					if (object.Equals(item.Value.IsActive.Value, true) && item.Value.RuleType.HasValue && item.Value.WinnerSelection.HasValue)
					{
						// A non-Maximum type falls through to the Minimum test; Maximum goes
						// straight to the true below.
						if (object.Equals(item.Value.RuleType.Value, TieBreakRuleTypeDataContract.Maximum) == false)
						{
							return object.Equals(item.Value.RuleType.Value, TieBreakRuleTypeDataContract.Minimum);
						}
					
					
						return true;
					
					}
				
				
					// Reached when IsActive is false or the rule type or winner list is missing.
					return false;
				
				}
			
			
				// A rule whose IsActive has no value is hidden.
				return false;
			});
			// Unlike IsVisible, which is wrapped in a delegate, this is a plain bool fixed when
			// the method runs. It is true only when the current evaluation's UseTieBreak is set
			// and true.
			element.IsEnabled = (base.Model.CurrentEvaluation.Value.UseTieBreak.HasValue && object.Equals(base.Model.CurrentEvaluation.Value.UseTieBreak.Value, true));
			element.ParentElement = winnersColumn;
			element.HelpText = helpText;
			element.Title = helpText;
			element.LoadMSDropdownScript = false;
			element.DropDownOrientation = MVCViewEnumDropDownOrientation.TopDown;
			// Each entry of the rule's WinnerSelection becomes one option labelled by WinnerLabel.
			// An option is preselected only when the rule's selected winner has an identifier
			// value equal to that option's identifier value.
			element.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TieBreakingRuleWinnerModelValueNode, TieBreakingRuleWinnerModel>(item.Value.WinnerSelection, new MVCViewOptionValueNodeCreator<TieBreakingRuleWinnerModelValueNode, TieBreakingRuleWinnerModel>((TieBreakingRuleWinnerModelValueNode singleWinnerItem) => new MVCViewOption(null)
			{
				Text = singleWinnerItem.Value.WinnerLabel,
				Value = singleWinnerItem.Value.ReplyAnalysisUniqueIdentifier,
				Selected = item.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier.HasValue && item.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier.Value.Equals(singleWinnerItem.Value.ReplyAnalysisUniqueIdentifier.Value)
			}));
			// This local is referenced by the lambda in the postback argument below, so the
			// argument reads the element when it is evaluated.
			MVCViewSelect selSingleWinnerP2Gen = element;
			// On change, the form is blocked and an AJAX postback goes to
			// SingleWinnerSelectionChanged with the rule's Id and this dropdown's current value.
			element.OnChange.Add(new MVCViewElementPostBackTrigger
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false,
				ActionName = "SingleWinnerSelectionChanged",
				UseAjax = true,
				BlockForm = true,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument
					{
						Name = "ruleId",
						Value = item.Value.Id
					},
					new MVCViewArgument
					{
						Name = "replySelected",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => selSingleWinnerP2Gen
						}
					}
				})
			});
			MVCViewSelect result = selSingleWinnerP2Gen;
			// The node identifier is attached only when the row item, its selected winner and a
			// non-null, enabled identifier node all exist; otherwise the node is left untouched.
			if (item.HasValue)
			{
				if (item.Value.SelectedWinner.HasValue)
				{
					if (!object.ReferenceEquals(item.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier, null))
					{
						if (item.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier.IsEnabled)
						{
							MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier);
							// Uses the same string as the element's Name, so the node and the
							// dropdown share one row-specific name.
							nodeIdentifier.Name = string.Format("selSingleWinnerP2Gen_{0}", rowIdxRuleGrid);
							item.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier.NodeId = nodeIdentifier;
						}
					}
				}
			}
			
			// Passed the service action key of the same action the change trigger posts to,
			// together with the dropdown.
			base.GetServiceActionConfiguration(new string[]
			{
				"ComparativeEvaluationEdit.SingleWinnerSelectionChanged"
			}, selSingleWinnerP2Gen);
			return result;
		}
		
		/// <summary>Initializes the instance of <see cref="MVCViewTableRow" />.</summary>
		public virtual void InitializeAnalysisAnalysisSeparator11Element()
		{
			// Lazy guard: later calls neither rebuild the row nor register it again.
			if (_stpAnalysisTblAnalysisTrSeparator11 == null)
			{
				_stpAnalysisTblAnalysisTrSeparator11 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"stpAnalysis_tblAnalysis_trSeparator11",
					ParentElement = _stpAnalysisTblAnalysis
				};
				_stpAnalysisTblAnalysisTrSeparator11.Cells = new MVCViewTableCellCollection();
				// Must run after the row field is assigned above, so the cell gets this row as its
				// parent. It also fills the cell field that the next line adds.
				InitializeAnalysisAnalysisSeparator11Cell1Element();
				_stpAnalysisTblAnalysisTrSeparator11.Cells.Add(_stpAnalysisTblAnalysisTrSeparator11TdCell1);
				// Registers the row under this key for lookup by name.
				AddViewElementInstance("AnalysisAnalysisSeparator11", _stpAnalysisTblAnalysisTrSeparator11);
				
			}
		}
		
		/// <summary>Initializes the instance of <see cref="MVCViewTableCell" />.</summary>
		public virtual void InitializeAnalysisAnalysisSeparator11Cell1Element()
		{
			if (_stpAnalysisTblAnalysisTrSeparator11TdCell1 == null)
			{
				_stpAnalysisTblAnalysisTrSeparator11TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"stpAnalysis_tblAnalysis_trSeparator11_tdCell1",
					ParentElement = _stpAnalysisTblAnalysisTrSeparator11
				};
				// The cell is registered under its own key, separate from its row.
				AddViewElementInstance("AnalysisAnalysisSeparator11Cell1", _stpAnalysisTblAnalysisTrSeparator11TdCell1);
				
			}
		}
		
		/// <summary>Initializes the instance of <see cref="MVCViewTableRow" />.</summary>
		public virtual void InitializeAnalysisAnalysisRowRankingElement()
		{
			if (_stpAnalysisTblAnalysisTrRowRanking == null)
			{
				_stpAnalysisTblAnalysisTrRowRanking = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"stpAnalysis_tblAnalysis_trRowRanking",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						// The ranking row is shown in every perspective except
						// CreateComparativeEvaluation, and it is re-checked each time the delegate
						// is evaluated.
						return !object.Equals(base.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation);
					}),
					ParentElement = _stpAnalysisTblAnalysis
				};
				_stpAnalysisTblAnalysisTrRowRanking.Cells = new MVCViewTableCellCollection();
				// The cell builder runs after the row field is set, so the cell's parent refers to
				// this row.
				InitializeAnalysisAnalysisRowRankingCell1Element();
				_stpAnalysisTblAnalysisTrRowRanking.Cells.Add(_stpAnalysisTblAnalysisTrRowRankingTdCell1);
				AddViewElementInstance("AnalysisAnalysisRowRanking", _stpAnalysisTblAnalysisTrRowRanking);
				
			}
		}
		#endregion Element Intializers
	}
}
