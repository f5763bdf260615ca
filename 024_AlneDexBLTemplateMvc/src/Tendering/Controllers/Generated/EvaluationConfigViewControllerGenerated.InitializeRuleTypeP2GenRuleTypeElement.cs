using System.ComponentModel;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Structures;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Constants;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts.Base;
using Fenlalio.ReferenceData.Services.Contracts.DataContract;
using AlneDex.Services.BLTemplate.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.Documents;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents a business line controller implementation for the Evaluation Config entity to provide services for Evaluation Config View.
	/// </summary>
	public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<EvaluationConfigViewModel>
	{
		/// <summary>
		/// Gets the element that renders the rule type.
		/// </summary>
		/// <param name="ruleTypeColumn">  The rule type column control.</param>
		/// <param name="rulesItem">The current value node of the rules item.</param>
		/// <param name="rowIdxRules">The current row index of the rules block.</param>
		/// <param name="item">The current value node of the evaluation item.</param>
		/// <param name="rowIdxRepeaterEvaluationItems">The current row index of the repeater evaluation items block.</param>
		/// <returns>Returns the element that renders the rule type.</returns>
		public virtual MVCViewSpan InitializeRuleTypeP2GenRuleTypeElement(MVCViewElement ruleTypeColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode rulesItem, int rowIdxRules, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
		{
			// This runs once per rule row. AddIfNew keeps the screen code from being listed more
			// than once when there are several rows.
			this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.TieBreakRuleType");
			// The resource key is the screen code registered above plus the rule type value's
			// text, for example "Marketplace.TenderingSupport.TieBreakRuleType.Criteria", so the
			// span's default text comes from that code's entries.
			MVCViewSpan spnRuleType = new MVCViewSpan(@"Marketplace.TenderingSupport.TieBreakRuleType." + rulesItem.Value.RuleType.Value.ToString())
			{
				Controller = this,
				Id = string.Format("tdRuleTypeP2Gen_{0}_spnRuleType_{1}", rowIdxRepeaterEvaluationItems, rowIdxRules),
				ValueNode = () => (rulesItem.Value.RuleType),
				ParentElement = ruleTypeColumn
			};


			// The span gets no text when the rule item or its rule type has no value.
			spnRuleType.Text = (IValueWrapper<string>)(rulesItem.HasValue && rulesItem.Value.RuleType.HasValue ? rulesItem.Value.RuleType : null);

			// Formatted text carries its arguments to the client as JSON in data-sentencevalues.
			// Each argument becomes one entry, and an argument without a value becomes an empty
			// string. This keeps the entry count equal to the argument count, so positions line
			// up.
			if (spnRuleType.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValue = (StringFormatValueWrapper)spnRuleType.Text;
				foreach (IValueWrapper<string> value in stringFormatValue.Values)
				{
					// Placeholder is always empty here. Only Value carries data.
					sentenceValues.Add(new { Placeholder = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}

				spnRuleType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Only enabled nodes get a NodeId, and its name matches the span's Id. ReferenceEquals
			// tests for null without going through any overloaded equality operator.
			if (rulesItem.HasValue && !object.ReferenceEquals(rulesItem.Value.RuleType, null) && rulesItem.Value.RuleType.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(rulesItem.Value.RuleType);
				nodeId.Name = string.Format("tdRuleTypeP2Gen_{0}_spnRuleType_{1}", rowIdxRepeaterEvaluationItems, rowIdxRules);
				rulesItem.Value.RuleType.NodeId = nodeId;
			}

			return spnRuleType;
		}

		/// <summary>
		/// Gets the element that renders the description.
		/// </summary>
		/// <param name="descriptionColumn">  The description column control.</param>
		/// <param name="rulesItem">The current value node of the rules item.</param>
		/// <param name="rowIdxRules">The current row index of the rules block.</param>
		/// <param name="item">The current value node of the evaluation item.</param>
		/// <param name="rowIdxRepeaterEvaluationItems">The current row index of the repeater evaluation items block.</param>
		/// <returns>Returns the element that renders the description.</returns>
		public virtual MVCViewSpan InitializeDescriptionP2GenDescriptionElement(MVCViewElement descriptionColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode rulesItem, int rowIdxRules, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
		{
			MVCViewSpan spnDescription = new MVCViewSpan(null as string)
			{
				Controller = this,
				Id = string.Format("tdDescriptionP2Gen_{0}_spnDescription_{1}", rowIdxRepeaterEvaluationItems, rowIdxRules),
				ValueNode = () => (rulesItem.Value.Description),
				ParentElement = descriptionColumn
			};


			// The span gets no text when the rule item or its description has no value. The span
			// is built with no resource key, so nothing is shown in that case.
			spnDescription.Text = (IValueWrapper<string>)(rulesItem.HasValue && rulesItem.Value.Description.HasValue ? rulesItem.Value.Description : null);

			if (spnDescription.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValue = (StringFormatValueWrapper)spnDescription.Text;
				foreach (IValueWrapper<string> value in stringFormatValue.Values)
				{
					sentenceValues.Add(new { Placeholder = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}

				spnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			if (rulesItem.HasValue && !object.ReferenceEquals(rulesItem.Value.Description, null) && rulesItem.Value.Description.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(rulesItem.Value.Description);
				nodeId.Name = string.Format("tdDescriptionP2Gen_{0}_spnDescription_{1}", rowIdxRepeaterEvaluationItems, rowIdxRules);
				rulesItem.Value.Description.NodeId = nodeId;
			}

			return spnDescription;
		}

		/// <summary>
		/// Gets the element that renders the criteria.
		/// </summary>
		/// <param name="criteriaColumn">  The criteria column control.</param>
		/// <param name="rulesItem">The current value node of the rules item.</param>
		/// <param name="rowIdxRules">The current row index of the rules block.</param>
		/// <param name="item">The current value node of the evaluation item.</param>
		/// <param name="rowIdxRepeaterEvaluationItems">The current row index of the repeater evaluation items block.</param>
		/// <returns>Returns the element that renders the criteria.</returns>
		public virtual MVCViewSpan InitializeGridRulesCriteriaCriteriaDescriptorElement(MVCViewElement criteriaColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode rulesItem, int rowIdxRules, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
		{
			MVCViewSpan spnCriteriaDescriptor = new MVCViewSpan(null as string)
			{
				Controller = this,
				Id = string.Format("grdGridRules_{0}_tdCriteria_spnCriteriaDescriptor_{1}", rowIdxRepeaterEvaluationItems, rowIdxRules),
				ValueNode = () => (rulesItem.Value.CriteriaDescription),
				IsVisible = new DelegateValueWrapper<bool?>(() => rulesItem.Value.RuleType.HasValue && object.Equals(rulesItem.Value.RuleType.Value, AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Criteria)),
				ParentElement = criteriaColumn
			};


			// The span gets no text when the rule item or its criteria description has no value.
			spnCriteriaDescriptor.Text = (IValueWrapper<string>)(rulesItem.HasValue && rulesItem.Value.CriteriaDescription.HasValue ? rulesItem.Value.CriteriaDescription : null);

			if (spnCriteriaDescriptor.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var stringFormatValue = (StringFormatValueWrapper)spnCriteriaDescriptor.Text;
				foreach (IValueWrapper<string> value in stringFormatValue.Values)
				{
					sentenceValues.Add(new { Placeholder = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
				}

				spnCriteriaDescriptor.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The NodeId is set whether or not the span is visible, so long as the node exists and
			// is enabled. Its name repeats the span's Id.
			if (rulesItem.HasValue && !object.ReferenceEquals(rulesItem.Value.CriteriaDescription, null) && rulesItem.Value.CriteriaDescription.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(rulesItem.Value.CriteriaDescription);
				nodeId.Name = string.Format("grdGridRules_{0}_tdCriteria_spnCriteriaDescriptor_{1}", rowIdxRepeaterEvaluationItems, rowIdxRules);
				rulesItem.Value.CriteriaDescription.NodeId = nodeId;
			}

			return spnCriteriaDescriptor;
		}

		/// <summary>
		/// Gets the element that renders the evaluation criteria row separator element.
		/// </summary>
		/// <param name="parent">  The parent control.</param>
		/// <param name="item">The current value node of the evaluation item.</param>
		/// <param name="rowIdxRepeaterEvaluationItems">The current row index of the repeater evaluation items block.</param>
		/// <returns>The element that renders the evaluation criteria row separator.</returns>
		public virtual MVCViewTableRow InitializeEvalRulesEvalCriteriaRowSeparatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
		{
			MVCViewTableRow trRowSeparator = new MVCViewTableRow(null as string)
			{
				Controller = this,
				Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowSeparator", rowIdxRepeaterEvaluationItems),
				ParentElement = parent
			};
			// The collection must exist before the cell is added. The cell receives the row as its
			// parent, so the parent link and the collection entry agree.
			trRowSeparator.Cells = new MVCViewTableCellCollection();
			// The cell is built through its own virtual method, so a subclass can replace the cell
			// without rewriting the row.
			MVCViewTableCell trRowSeparatorCell1 = InitializeEvalRulesEvalCriteriaRowSeparatorCell1Element(trRowSeparator, item, rowIdxRepeaterEvaluationItems);
			trRowSeparator.Cells.Add(trRowSeparatorCell1);

			return trRowSeparator;
		}

		/// <summary>
		/// Gets the element that renders the evaluation criteria row separator cell 1 element.
		/// </summary>
		/// <param name="parent">  The parent control.</param>
		/// <param name="item">The current value node of the evaluation item.</param>
		/// <param name="rowIdxRepeaterEvaluationItems">The current row index of the repeater evaluation items block.</param>
		/// <returns>The element that renders the evaluation criteria row separator cell 1.</returns>
		public virtual MVCViewTableCell InitializeEvalRulesEvalCriteriaRowSeparatorCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
		{
			MVCViewTableCell trRowSeparatorCell1 = new MVCViewTableCell(null as string)
			{
				Controller = this,
				Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowSeparator_tdCell1", rowIdxRepeaterEvaluationItems),
				ParentElement = parent
			};

			return trRowSeparatorCell1;
		}

		/// <summary>
		/// Abstract method that must be implemented. It's responsible for initializing MVC elements.InitializeElements
		/// </summary>
		public override void InitializeElements()
		{
			// The base runs first, then the main form is built. The hook runs last, so an override
			// sees every element already in place.
			base.InitializeElements();
			// Initialization of MainForm
			InitializeMainFormElement();

			// Code that adjusts built elements belongs in this hook rather than before the main
			// form is built.
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Gives the chance to add code to execute after the element is initialized.
		/// </summary>
		/// <param name="element">The initialized criteria element.</param>
		/// <param name="index">The index in the list of criteria elements.</param>
		protected virtual void OnAfterCriteriaElementHasInitialized(MVCViewFlatTree element, int index)
		{
		}

		/// <summary>
		/// Initializes the properties of the specified placeholder.
		/// </summary>
		/// <param name="key">The key of the placeholder.</param>
		/// <param name="element">The MVC view element represents the presentation of the current placeholder.</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// Returns null for every key. Subclasses supply values per perspective by overriding
			// this method.
			IValueWrapper<string> value = null;

			EvaluationConfigViewPerspectiveEnum perspective = Model.CurrentPerspective;

			return value;
		}

		/// <summary>
		/// Initializes the properties of the specified placeholder.
		/// </summary>
		/// <param name="key">The key of the placeholder.</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Returns null for every key unless overridden.
			IValueWrapper<string> helpText = null;

			EvaluationConfigViewPerspectiveEnum perspective = Model.CurrentPerspective;

			return helpText;
		}

		/// <summary>
		/// Initializes the properties of the specified placeholder.
		/// </summary>
		/// <param name="key">The key of the placeholder.</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Returns null for every key unless overridden.
			IValueWrapper<string> toolTip = null;

			EvaluationConfigViewPerspectiveEnum perspective = Model.CurrentPerspective;

			return toolTip;
		}

		/// <summary>
		/// Cleans up view elements. Sets null to all view elements in the form instance.
		/// </summary>
		protected virtual void CleanElements()
		{
			// This drops the form's references to every cached element, from the main form down to
			// the rule rows. A field added to the form must also be cleared here, or it keeps the
			// previous element tree reachable.
			_frmMainForm = null;
			_tblRenderElement = null;
			_tblRenderElementTrRow1 = null;
			_tblRenderElementTrRow1TdCell1 = null;
			_fdsGeneralSettingsRegion = null;
			_fdsGeneralSettingsRegionTblGeneralSettings = null;
			_trRowDefinitionType = null;
			_trRowDefinitionTypeTdCell1 = null;
			_lblEvaluationGuidelineGen = null;
			_trRowDefinitionTypeTdCell2 = null;
			_spnDefinitionType = null;
			_trRowDefinitionTypeTdCell3 = null;
			_trRowEvaluationItems = null;
			_trRowEvaluationItemsTdCell1 = null;
			_fdsEvaluationItemsP2Gen = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItems = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2 = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1 = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow2TdCell1DivButtonLine = null;
			_lnkViewAllRulesLink = null;
			_lnkHideAllRulesLink = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1 = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1TdCell1 = null;
			_fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules = null;
		}

		/// <summary>
		/// Allows to set default values to all the properties of model
		/// </summary>
		protected override void SetModelDefaultValues() { }
	}
}
