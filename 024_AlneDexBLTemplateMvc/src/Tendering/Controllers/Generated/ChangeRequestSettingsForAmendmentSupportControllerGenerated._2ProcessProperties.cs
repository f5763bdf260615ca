/*
 * Builds the per-row view elements of an amortization plan grid: a selection checkbox, a span that
 * shows the payment id, and a disabled numeric box that shows the plan value. Each initializer
 * takes the parent column element, the row's value node and the row index. It makes the row index
 * the suffix of the element Id and Name, so row 3 gives for example "nbxPaymentPlanValue_3". The
 * span and the numeric box also store a node identifier with that same row-suffixed name on the
 * matching model node. The checkbox instead posts the row's PaymentId to the
 * UpdateSelectedAmortizationPlans action by Ajax.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;




using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services.Contracts;

using AlneDex.CommonBusiness.Mvc.Tendering.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Logging.Contracts;
using Fenlalio.CommonLibrary.Entities.Common;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.ReferenceData.Mvc.Client.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;

using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

















namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Base Controller Class for Tendering/ChangeRequestSettingsForAmendmentSupport controller
	/// </summary>
	/// <remarks>For internal use only</remarks>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		#region 2. Process properties



		
	
		/// <summary>
		/// Initializes chkAmortizationSelectionCheckbox checkbox element
		///   
		/// </summary>
		public virtual MVCViewCheckBox InitializeAmortizationSelectionCheckboxElement(MVCViewElement amortizationSelectionColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
		{
			
			// One empty wrapper instance is assigned to both HelpText and Title below, so the two
			// share the same object.
			StringValueWrapper chkAmortizationSelectionCheckboxValue = new StringValueWrapper("");

			// CONTRUCTOR
			MVCViewCheckBox chkAmortizationSelectionCheckbox = new MVCViewCheckBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.chkAmortizationSelectionCheckbox@");
			
			// The original name from IAS is 'chkAmortizationSelectionCheckbox'
			chkAmortizationSelectionCheckbox.Controller = this;
			// Id and Name share the row-index suffix, so row 0 yields
			// "chkAmortizationSelectionCheckbox_0" for both and each row's checkbox posts under
			// its own field name.
			chkAmortizationSelectionCheckbox.Id = $"chkAmortizationSelectionCheckbox_{rowIdxAmortizantionPlanGrid}";
			chkAmortizationSelectionCheckbox.Name = $"chkAmortizationSelectionCheckbox_{rowIdxAmortizantionPlanGrid}";

			// ENABLED STATUS
			chkAmortizationSelectionCheckbox.IsEnabled = !Model.AdvancedContractManagementExpired.Value ?? false;

			// PARENT
			chkAmortizationSelectionCheckbox.ParentElement = amortizationSelectionColColumn;
			
			// HELPTEXT
			chkAmortizationSelectionCheckbox.HelpText = chkAmortizationSelectionCheckboxValue;
			
			// TITLE
			chkAmortizationSelectionCheckbox.Title = chkAmortizationSelectionCheckboxValue;




			// TRIGGERS
			
				
				// OnClick
				chkAmortizationSelectionCheckbox.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "UpdateSelectedAmortizationPlans", 
					UseAjax = true, 
					BlockForm = true, // default
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// The action receives this row's PaymentId node, which tells it which
							// amortization entry was toggled.
							Name = "amortizationID",
							Value = item.Value.PaymentId,
						},
					},
				}); 
			

			// SERVICES
			GetServiceActionConfiguration(new List<string> { "ChangeRequestSettingsForAmendmentSupport.UpdateSelectedAmortizationPlans" }, chkAmortizationSelectionCheckbox);

			// The service action configuration is applied before returning, so the caller gets a
			// fully set-up checkbox to place in the column.
			return chkAmortizationSelectionCheckbox;
		}


	
	
		/// <summary>
		/// Initializes spnPaymentIdSpan span element
		/// 
		/// </summary>
		public virtual MVCViewSpan InitializePaymentIdSpanElement(MVCViewElement paymentColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
		{
			
			
			// CONTRUCTOR
			MVCViewSpan spnPaymentIdSpan = new MVCViewSpan()
			{
				Controller = this,
				Id = $"spnPaymentIdSpan_{rowIdxAmortizantionPlanGrid}",
				ValueNode = () => { return item.Value.PaymentId; }
			};

			// PARENT
			spnPaymentIdSpan.ParentElement = paymentColColumn;

			// TEXT 
			spnPaymentIdSpan.Text = item.HasValue && item.Value.PaymentId.HasValue ? item.Value.PaymentId : null;

			// in case when Text is not static (StringValueWrapper), translation strings are saved as 'label' property
			if (spnPaymentIdSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
				// in case when language label should be collected from subnodes, they are saved as 'data-sentencevalues' attribute
				var sentenceValuesList = new List<object>();

				// This cast cannot yield null here, because the is check above has already matched
				// this type.
				var sentenceValues = spnPaymentIdSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				// Each format argument becomes an entry with an empty ExteneddLabel and the
				// argument's value, or an empty string when the argument has no value.
				foreach (var argument in sentenceValues.Values)
				{
					sentenceValuesList.Add(
						new
						{
							ExteneddLabel = string.Empty,
							value = argument.HasValue ? argument.Value : string.Empty
						}
					);
				}

				// The collected entries are serialized into the data-sentencevalues attribute, so
				// the formatted text's parts travel with the element.
				spnPaymentIdSpan.Attributes["data-sentencevalues"] = sentenceValuesList.SerializeToHtmlAttribute();
			}





			// An identifier is attached only when the row has a value and its PaymentId node
			// exists and is enabled; disabled or missing nodes get none.
			if (item.HasValue && item.Value.PaymentId != null && item.Value.PaymentId.IsEnabled)
			{
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PaymentId);
				// The identifier name equals the span's Id, which links the model node to this
				// row's element.
				nodeIdentifier.Name = $"spnPaymentIdSpan_{rowIdxAmortizantionPlanGrid}";
				// This writes onto the model node itself, so the row's PaymentId keeps a reference
				// to the element built for it.
				item.Value.PaymentId.NodeId = nodeIdentifier;
			}


			// The span's ValueNode lambda reads item.Value.PaymentId lazily, so it reflects the
			// node as it is whenever it is evaluated, not only as it was at construction.
			return spnPaymentIdSpan;
		}

		/// <summary>
		/// Initializes nbxPaymentPlanValue numeric box element
		///   
		/// </summary>
		public virtual MvcViewNumericBox InitializePaymentPlanValueElement(MVCViewElement paymentPlanValueColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
		{
			// VALUE WRAPPER
			StringValueWrapper nbxPaymentPlanValueValue = new StringValueWrapper("");

			// CONTRUCTOR
			MvcViewNumericBox nbxPaymentPlanValue = new MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.nbxPaymentPlanValue@");
			
			// The original name from IAS is 'nbxPaymentPlanValue'
			nbxPaymentPlanValue.Controller = this;
			// With row index 2, Id and Name both become "nbxPaymentPlanValue_2", matching the node
			// identifier name set further down.
			nbxPaymentPlanValue.Id = $"nbxPaymentPlanValue_{rowIdxAmortizantionPlanGrid}";
			nbxPaymentPlanValue.Name = $"nbxPaymentPlanValue_{rowIdxAmortizantionPlanGrid}";

			// VALUE NODE
			nbxPaymentPlanValue.ValueNode = () => { return item.Value.PaymentPlanValue; };

			// ENABLED CSS CLASS
			nbxPaymentPlanValue.CssClass = "FullWidth maxWidthMax";  

			// ENABLED STATUS
			nbxPaymentPlanValue.IsEnabled = false;

			//DATA MASK
			nbxPaymentPlanValue.MaskType = NumberDataMask.FormatAccordingToCurrentLocation;

			// VALUE & LIMITS
			nbxPaymentPlanValue.Value = item.Value.PaymentPlanValue;
			// The minimum is copied only when the node exists and its MinValue is present and has
			// a value; otherwise MinValue is not set here.
			if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MinValue != null && item.Value.PaymentPlanValue.MinValue.HasValue)
			{
				nbxPaymentPlanValue.MinValue = item.Value.PaymentPlanValue.MinValue;
			}
			// The maximum follows the same rule, independently of the minimum, so a box may end up
			// with only one bound.
			if (item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.MaxValue != null && item.Value.PaymentPlanValue.MaxValue.HasValue)
			{
				nbxPaymentPlanValue.MaxValue = item.Value.PaymentPlanValue.MaxValue;
			}


			// PARENT
			nbxPaymentPlanValue.ParentElement = paymentPlanValueColColumn;
			
			// HELPTEXT
			nbxPaymentPlanValue.HelpText = nbxPaymentPlanValueValue;
			
			// TITLE
			nbxPaymentPlanValue.Title = nbxPaymentPlanValueValue;


			// Node identifier
			if (item.HasValue && item.Value.PaymentPlanValue != null && item.Value.PaymentPlanValue.IsEnabled)
			{
				// As with the span, only an enabled PaymentPlanValue node on a row with a value
				// gets an identifier.
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PaymentPlanValue);
				// The identifier name must match the Id given above so the node and this row's box
				// refer to the same name.
				nodeIdentifier.Name = $"nbxPaymentPlanValue_{rowIdxAmortizantionPlanGrid}";
				item.Value.PaymentPlanValue.NodeId = nodeIdentifier;
			}


			// The box is returned disabled, so it shows the plan value without accepting edits.
			return nbxPaymentPlanValue;
		}
		#endregion
	}
}
