/*
 * Builds the read-only spans that show four expression fields of one validation-rule row
 * (ExpressionRule, ExpressionRuleToGet, ExpressionRuleToGetGroup and ExpressionValidate), and
 * lazily builds one table row of the main form with its single cell. Each span method gives its
 * span an Id ending in the row index, binds the span to the field through a deferred lambda, and
 * shows the field's wrapper only when both the row item and the field hold a value. When that
 * wrapper is a format wrapper, its arguments are written into a data-sentencevalues attribute;
 * when the field is enabled, it receives a node identifier named like the span. The row and cell
 * initializers cache their elements in backing fields, so repeated calls reuse one instance, and
 * each builds its child before adding it.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.DataContract;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// Abstract class that holds the code needed for the following Controller, its Models and Commands: Community.Certificatekb.RecognizedCertificateDisplay
	/// </summary>
	public abstract partial class RecognizedCertificateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateDisplayModel>
	{
		/// <summary>
		/// 	 Element that corresponds to the control ExpressionRule's Value
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeExpressionRuleColP2GenExpressionRuleColValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expressionRuleColColumn,
			AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item,
			int rowIdxRules)
		{
			//Include the required resource(s).
			IncludedScreenCodes.AddIfNew("Community.Certificatekb.ExpressionRule");

			//Initialize the instance.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Certificatekb.ExpressionRule." + item.Value.ExpressionRule.Value.ToString())
			{
				Controller = this,
				Id = String.Format("tdExpressionRuleColP2Gen_spnExpressionRuleColValue_{0}", rowIdxRules),
				ValueNode = () => item.Value.ExpressionRule,
				ParentElement = expressionRuleColColumn,
			};

			//Configure the value wrapper.
			result.Text = (item.HasValue && item.Value.ExpressionRule.HasValue ? item.Value.ExpressionRule : null);



			//Apply sentence substitution if realizable.
			if (result.Text is StringFormatValueWrapper)
			{
				// Collects one entry per format argument, in the wrapper's order, so the client
				// side can match entries to placeholders by position.
				List<Object> sentenceValues = new List<Object>();
				// The type test just above guarantees this cast is not null.
				StringFormatValueWrapper wrapper = (result.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
				{
					// A missing argument becomes an empty string rather than being skipped, so the
					// count stays aligned; for example, arguments "A" and one without a value give
					// [{key:"",value:"A"},{key:"",value:""}].
					sentenceValues.Add(new { key = String.Empty, value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
				}
				// The list is serialized in a form that is fit for an HTML attribute value.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The node identifier is attached only to a field that is enabled, so a disabled field
			// keeps whatever NodeId it had before.
			if (item.HasValue && item.Value.ExpressionRule != null && item.Value.ExpressionRule.IsEnabled)
			{
				// The identifier is built from the field wrapper itself, which links the tree node
				// to this row's data.
				MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpressionRule);
				// The name matches the span's Id, so for rowIdxRules = 3 both are
				// "tdExpressionRuleColP2Gen_spnExpressionRuleColValue_3", and each row gets its
				// own name.
				nodeIdentifier.Name = String.Format("tdExpressionRuleColP2Gen_spnExpressionRuleColValue_{0}", rowIdxRules);
				// This writes onto the shared model item, so the identifier outlives the span that
				// is returned.
				item.Value.ExpressionRule.NodeId = nodeIdentifier;
			}

			// The caller must attach the span to its column; the span only records
			// expressionRuleColColumn as its parent and is not added to it here.
			return result;
		}

		/// <summary>
		/// 	 Element that corresponds to the control ExpressionRuleToGet's Value
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeExpressionRuleToGetColP2GenExpressionRuleToGetColValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expressionRuleToGetColColumn,
			AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item,
			int rowIdxRules)
		{
			//Initialize the instance.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("tdExpressionRuleToGetColP2Gen_spnExpressionRuleToGetColValue_{0}", rowIdxRules),
				ValueNode = () => item.Value.ExpressionRuleToGet,
				ParentElement = expressionRuleToGetColColumn,
			};

			//Configure the value wrapper.
			result.Text = (item.HasValue && item.Value.ExpressionRuleToGet.HasValue ? item.Value.ExpressionRuleToGet : null);



			//Apply sentence substitution if realizable.
			if (result.Text is StringFormatValueWrapper)
			{
				// Same positional argument list as for ExpressionRule, built here for
				// ExpressionRuleToGet.
				List<Object> sentenceValues = new List<Object>();
				// The type test just above makes this cast non-null.
				StringFormatValueWrapper wrapper = (result.Text as StringFormatValueWrapper);
				// Null Text, when the item or the field has no value, never reaches this loop,
				// because the type test fails.
				foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
				{
					// Arguments without a value keep their slot as an empty string.
					sentenceValues.Add(new { key = String.Empty, value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
				}
				// The attribute is set only for format wrappers; plain text spans get no
				// data-sentencevalues.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Enabled ExpressionRuleToGet fields only.
			if (item.HasValue && item.Value.ExpressionRuleToGet != null && item.Value.ExpressionRuleToGet.IsEnabled)
			{
				// The identifier wraps the ExpressionRuleToGet wrapper.
				MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpressionRuleToGet);
				// Named like this span's Id, with the row index as suffix.
				nodeIdentifier.Name = String.Format("tdExpressionRuleToGetColP2Gen_spnExpressionRuleToGetColValue_{0}", rowIdxRules);
				// Stored on the model field, not on the span.
				item.Value.ExpressionRuleToGet.NodeId = nodeIdentifier;
			}

			// The span is returned unattached; adding it to the column is up to the caller.
			return result;
		}

		/// <summary>
		/// 	 Element that corresponds to the control ExpressionRuleToGetGroup's Value
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeExpressionRuleToGetGroupExpressionRuleToGetGroupColValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expressionRuleToGetGroupColColumn,
			AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item,
			int rowIdxRules)
		{
			//Initialize the instance.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("tdExpressionRuleToGetGroup_spnExpressionRuleToGetGroupColValue_{0}", rowIdxRules),
				ValueNode = () => item.Value.ExpressionRuleToGetGroup,
				ParentElement = expressionRuleToGetGroupColColumn,
			};

			//Configure the value wrapper.
			result.Text = (item.HasValue && item.Value.ExpressionRuleToGetGroup.HasValue ? item.Value.ExpressionRuleToGetGroup : null);



			//Apply sentence substitution if realizable.
			if (result.Text is StringFormatValueWrapper)
			{
				// Positional argument list for ExpressionRuleToGetGroup, as in the methods above.
				List<Object> sentenceValues = new List<Object>();
				// Guarded by the type test, so not null.
				StringFormatValueWrapper wrapper = (result.Text as StringFormatValueWrapper);
				// Runs once per format argument, in order.
				foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
				{
					// Missing values become empty strings, so each argument still gets one entry.
					sentenceValues.Add(new { key = String.Empty, value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
				}
				// Only format wrappers get this attribute.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// A disabled ExpressionRuleToGetGroup field gets no identifier.
			if (item.HasValue && item.Value.ExpressionRuleToGetGroup != null && item.Value.ExpressionRuleToGetGroup.IsEnabled)
			{
				// Built from the ExpressionRuleToGetGroup wrapper.
				MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpressionRuleToGetGroup);
				// The prefix here has no "ColP2Gen" part, matching this span's Id format and not
				// the other three.
				nodeIdentifier.Name = String.Format("tdExpressionRuleToGetGroup_spnExpressionRuleToGetGroupColValue_{0}", rowIdxRules);
				// Assigned to the model field so that it is tied to this row.
				item.Value.ExpressionRuleToGetGroup.NodeId = nodeIdentifier;
			}

			// The caller places the span under expressionRuleToGetGroupColColumn.
			return result;
		}

		/// <summary>
		/// 	 Element that corresponds to the control ExpressionValidate's Value
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeExpressionRuleToValidateColP2GenExpressionRuleToValidateColValueElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement expressionRuleToValidateColColumn,
			AlneDex.Mvc.Community.Certificatekb.Models.CertificateValidationRulesModelValueNode item,
			int rowIdxRules)
		{
			//Initialize the instance.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
			{
				Controller = this,
				Id = String.Format("tdExpressionRuleToValidateColP2Gen_spnExpressionRuleToValidateColValue_{0}", rowIdxRules),
				ValueNode = () => item.Value.ExpressionValidate,
				ParentElement = expressionRuleToValidateColColumn,
			};

			//Configure the value wrapper.
			result.Text = (item.HasValue && item.Value.ExpressionValidate.HasValue ? item.Value.ExpressionValidate : null);



			//Apply sentence substitution if realizable.
			if (result.Text is StringFormatValueWrapper)
			{
				// Positional argument list for ExpressionValidate; the span Ids use
				// "ExpressionRuleToValidate" while the field is ExpressionValidate.
				List<Object> sentenceValues = new List<Object>();
				// Non-null because of the type test.
				StringFormatValueWrapper wrapper = (result.Text as StringFormatValueWrapper);
				// One pass per format argument.
				foreach (IValueWrapper<String> valueWrapper in wrapper.Values)
				{
					// Keeps one entry per argument, with empty text for a missing value.
					sentenceValues.Add(new { key = String.Empty, value = (valueWrapper.HasValue ? valueWrapper.Value : String.Empty) });
				}
				// Set only when the text is a format wrapper.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Only an enabled ExpressionValidate field is given an identifier.
			if (item.HasValue && item.Value.ExpressionValidate != null && item.Value.ExpressionValidate.IsEnabled)
			{
				// Wraps the ExpressionValidate field.
				MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpressionValidate);
				// Same string as the span's Id for this row.
				nodeIdentifier.Name = String.Format("tdExpressionRuleToValidateColP2Gen_spnExpressionRuleToValidateColValue_{0}", rowIdxRules);
				// The identifier is stored on the shared model field.
				item.Value.ExpressionValidate.NodeId = nodeIdentifier;
			}

			// The span is returned for the caller to attach.
			return result;
		}

		/// <summary>
		///  Initializes the table row: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Element()
		{
			// Lazy guard: once the row exists, later calls do nothing, so the row is rebuilt only
			// if the field is set back to null first.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3 == null)
			{
				// ParentElement takes the content table field's value at this moment, so that
				// table should be initialized before this call; a later assignment to the field is
				// not picked up.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRules,
				};

				// The collection must exist before the cell is added below.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				// The cell initializer reads the row field as the cell's parent, so it must run
				// after the row field is assigned above.
				InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1Element();
				// Because of the row's guard, this adds the cell only once, even if the cell field
				// was already set.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1);
			}
		}

		/// <summary>
		///  Initializes the table cell: frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1Element()
		{
			// Same lazy guard; an existing cell is reused without change.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1 == null)
			{
				// The parent is the row field, which the row initializer has already set when it
				// calls this method.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContentTableStepDataRules_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3,
				};

				// Created before the placeholder is added, so the Add below has a target.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				// Fills the toolbar placeholder field that the next line adds.
				InitializeMainFormMainTableRow2Cell1ContentTableStepDataRulesRow3Cell1ToolBarPlaceHolderElement();
				// This is the cell's only child; the cell's guard keeps it from being added twice.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTableStepDataRulesTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}

	}
}
