/*
 * Builds the view elements for one row of a grid of integration items: a selection checkbox and
 * two read-only spans that show the item's code values. Each method takes the parent column
 * element, the row's value node and the row index. The row index is appended to element ids, so
 * every row gets distinct ids. Clicking the checkbox sends an Ajax GET to the
 * UpdateSelectedSPGRIntegrationItems action with the item's unique identifier and the checkbox's
 * current value. Each span binds to its code node and, when that node is enabled, registers itself
 * on the node as its NodeId.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.CommonBusiness;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.Mvc.Community.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Common.Security;
using AlneDex.Services.Contracts;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Wrappers;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;
using AlneDex.Mvc.CommonBusiness.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.DataSheetManager.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{

		/// <summary>
		/// Method used to initialize and configure the <see cref="ProcedureEditControllerBase.SPGRIntegrationCheckboxElement"/>.
		/// </summary>
		public virtual MVCViewCheckBox InitializeSPGRIntegrationCheckboxElement(MVCViewElement sPGRSelectionColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
		{
			// One empty wrapper is shared by HelpText and Title, so both are set to an empty
			// string.
			var emptyText = new StringValueWrapper("");
			// The variable is declared as null before it is assigned because the Value argument's
			// Element delegate refers to it, and C# rejects a lambda that reads a local inside
			// that local's own initializer. For row 3 the id and name become
			// "chkSPGRIntegrationCheckbox_3". IsEnabled is computed once, here, and because ==
			// binds tighter than &&, the box is enabled only when the perspective is not
			// AmendmentRequest and neither IsSelected nor BudgetSettingsEditable is true. For
			// example, an item with IsSelected true is rendered disabled.
			MVCViewCheckBox chkSPGRIntegrationCheckbox = null; chkSPGRIntegrationCheckbox = new MVCViewCheckBox("BusinessLine.Tendering.ProcedureEdit.chkSPGRIntegrationCheckbox@")
			{
				Controller = this
			, Id = string.Format("chkSPGRIntegrationCheckbox_{0}", rowIdxSPGRCDPGrid)
			, Name = string.Format("chkSPGRIntegrationCheckbox_{0}", rowIdxSPGRCDPGrid)
			, IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
					// Visibility is a delegate, so it is re-evaluated against the model whenever
					// it is read rather than fixed at construction, and it hides the box in print
					// mode.
					return (Model.IsOnPrintMode.Value == false);
				})
			, IsEnabled = (!Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest) && ((item.Value.IsSelected.HasValue && item.Value.IsSelected.Value == true) || (Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue && Model.BudgetSettingsEditable.Value.Value == true)) == false)
			, ParentElement = sPGRSelectionColColumn
			, HelpText = emptyText
			, Title = emptyText
			, Value = item.Value.IsSelected
			, OnClick =
			{
				new MVCViewElementCallActionTrigger
				{
					// The trigger blocks the form while the request runs, so further input waits
					// until the update returns.
					AreaName = AREA_NAME
					, ControllerName = "ProcedureEdit"
					, ActionName = "UpdateSelectedSPGRIntegrationItems"
					, UseAjax = true
					, BlockForm = true
					, Method = HttpVerbs.Get
					, Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument
						{
							// The server matches the row by UniqueIdentifier. The "value" argument
							// reads the checkbox's form value when the click happens, through the
							// delegate, and URI-encodes it.
							Name = "itemUI"
															, Value = item.Value.UniqueIdentifier
						},
						new MVCViewArgument
						{
							Name = "value"
							, Value = new MVCViewFormElementArgumentValue
							{
								Element = () => chkSPGRIntegrationCheckbox
							  , AddEncodeUri = true
							}
						}						
					}
				}
			}
			};


			// Call to initialize the server actions the element has
			GetServiceActionConfiguration(new List<string> { "ProcedureEdit.UpdateSelectedSPGRIntegrationItems" }, chkSPGRIntegrationCheckbox);

			return chkSPGRIntegrationCheckbox;
		}

		/// <summary>
		/// Method used to initialize and configure the <see cref="ProcedureEditControllerBase.SPGRIntegrationItemCDPCodeElement"/>.
		/// </summary>
		public virtual MVCViewSpan InitializeSPGRIntegrationItemCDPCodeElement(MVCViewElement sPGRCDPCodeColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
		{
			// ValueNode is a delegate, so item.Value.CDPCode is read when the span needs it, not
			// at construction.
			var spnSPGRIntegrationItemCDPCode = new MVCViewSpan
			{
				Controller = this
			, Id = string.Format("spnSPGRIntegrationItemCDPCode_{0}", rowIdxSPGRCDPGrid)
			, ValueNode = () => item.Value.CDPCode
			, ParentElement = sPGRCDPCodeColColumn
			};
			// item.HasValue is tested before item.Value is touched. When the item is empty or the
			// code has no value, Text is null.
			spnSPGRIntegrationItemCDPCode.Text = item.HasValue && item.Value.CDPCode.HasValue ? item.Value.CDPCode : null;

			// When the text is a format wrapper, each of its values becomes one JSON entry, in
			// order, in the data-sentencevalues attribute. Each entry has an empty Prefix, and a
			// value without content becomes an empty Word.
			if (spnSPGRIntegrationItemCDPCode.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentence = spnSPGRIntegrationItemCDPCode.Text as StringFormatValueWrapper;
				foreach (var word in sentence.Values)
				{
					sentenceValues.Add(new { Prefix = string.Empty, Word = word.HasValue ? word.Value : string.Empty });
				}
				spnSPGRIntegrationItemCDPCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// ReferenceEquals tests for a real null without any overloaded equality on the node.
			// Only an enabled node gets a NodeId, which is named after this row's span id so the
			// node can be tied back to the span.
			if (item.HasValue && !ReferenceEquals(item.Value.CDPCode, null) && item.Value.CDPCode.IsEnabled)
			{
				var spnSPGRIntegrationItemCDPCodeNodeId = new MVCViewElementNodeIdentifier(item.Value.CDPCode);
				spnSPGRIntegrationItemCDPCodeNodeId.Name = string.Format("spnSPGRIntegrationItemCDPCode_{0}", rowIdxSPGRCDPGrid);
				item.Value.CDPCode.NodeId = spnSPGRIntegrationItemCDPCodeNodeId;

			}

			return spnSPGRIntegrationItemCDPCode;
		}

		/// <summary>
		/// Method used to initialize and configure the <see cref="ProcedureEditControllerBase.SPGRIntegrationItemBPINCodeElement"/>.
		/// </summary>
		public virtual MVCViewSpan InitializeSPGRIntegrationItemBPINCodeElement(MVCViewElement sPGRBPINCodeColColumn, SPGRIntegrationItemModelValueNode item, int rowIdxSPGRCDPGrid)
		{
			// Mirrors the CDPCode span, bound to BPINCode and given the row-suffixed id
			// "spnSPGRIntegrationItemBPINCode_n".
			var spnSPGRIntegrationItemBPINCode = new MVCViewSpan
			{
				Controller = this
			, Id = string.Format("spnSPGRIntegrationItemBPINCode_{0}", rowIdxSPGRCDPGrid)
			, ValueNode = () => item.Value.BPINCode
			, ParentElement = sPGRBPINCodeColColumn
			};
			// As with CDPCode, Text is null when the item is empty or BPINCode has no value.
			spnSPGRIntegrationItemBPINCode.Text = item.HasValue && item.Value.BPINCode.HasValue ? item.Value.BPINCode : null;

			// Same sentence-values serialization as the CDPCode span, one entry per format value.
			if (spnSPGRIntegrationItemBPINCode.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var sentence = spnSPGRIntegrationItemBPINCode.Text as StringFormatValueWrapper;
				foreach (var word in sentence.Values)
				{
					sentenceValues.Add(new { Prefix = string.Empty, Word = word.HasValue ? word.Value : string.Empty });
				}
				spnSPGRIntegrationItemBPINCode.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Only an enabled BPINCode node receives a NodeId tied to this row's span.
			if (item.HasValue && !ReferenceEquals(item.Value.BPINCode, null) && item.Value.BPINCode.IsEnabled)
			{
				var spnSPGRIntegrationItemBPINCodeNodeId = new MVCViewElementNodeIdentifier(item.Value.BPINCode);
				spnSPGRIntegrationItemBPINCodeNodeId.Name = string.Format("spnSPGRIntegrationItemBPINCode_{0}", rowIdxSPGRCDPGrid);
				item.Value.BPINCode.NodeId = spnSPGRIntegrationItemBPINCodeNodeId;

			}

			return spnSPGRIntegrationItemBPINCode;
		}

	}
}
