#region Using Directives
using Fenlalio.CommonLibrary.MvcLib;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.BLTemplate.Services.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.ServiceModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.ReferenceData.Services.Contracts.ServiceContracts;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#endregion

// ReSharper disable once CheckNamespace
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated base class for the MVC controller AwardEdit.
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		/// <summary>
		/// Defines the location for parent action execution methods.
		/// </summary>
			
		
		
		#region Elements Initialization
		
		/// <summary>
		/// Initializes Checkbox element.
		/// </summary>
		/// <param name="lotterySelectionColumnColumn">Panel element. Will be used as parent element for the currently initialized element.</param>
		/// <param name="item">Model Element. Model Element will be used to initialize some of the element properties</param>
		/// <param name="rowIdxLotteryParticipantsGrid">Int Type reference. The currently processed item index in a group of items</param>
		/// <returns>Return the instance of the currently initialized Checkbox element.</returns>
		public virtual MVCViewCheckBox InitializeExcludeFromLotteryCheckboxElement(MVCViewElement lotterySelectionColumnColumn, AwardQualificationItemModelValueNode item, int rowIdxLotteryParticipantsGrid)
		{
			StringValueWrapper emptyStringvalueWrapper = new StringValueWrapper("");
			//
			// Default initialization for ExcludeFromLotteryCheckbox
			//
			MVCViewCheckBox returnElement = new MVCViewCheckBox("BusinessLine.Tendering.AwardEdit.chkExcludeFromLotteryCheckbox@");
			returnElement.Controller = this;
			// The row index suffix keeps ids unique across grid rows, for example row 3 gives
			// chkExcludeFromLotteryCheckbox_3.
			returnElement.Id = string.Format("chkExcludeFromLotteryCheckbox_{0}", rowIdxLotteryParticipantsGrid);
			returnElement.Name = string.Format("chkExcludeFromLotteryCheckbox_{0}", rowIdxLotteryParticipantsGrid);
			// ValueNode is a deferred lambda, so it reads item.Value when evaluated rather than
			// when the element is built.
			returnElement.ValueNode = () => item.Value.ExcludedFromLottery;
			returnElement.Width = new System.Web.UI.WebControls.Unit("20.0%");
			// The checkbox stays disabled while the award is NotOpened, so bidders can only be
			// excluded once the award has been opened.
			returnElement.IsEnabled = !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.NotOpened);
			returnElement.ParentElement = lotterySelectionColumnColumn;
			returnElement.HelpText = emptyStringvalueWrapper;
			returnElement.Title = emptyStringvalueWrapper;
			//
			// OnClick initialization
			//
			returnElement.OnClick.Add(new MVCViewElementCallActionTrigger() { 
					AreaName = AREA_NAME,
					ControllerName = "AwardEdit",
					ActionName = "UpdateLotteryDesqualifiedParties",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument(){ Name = "partyID", Value = item.Value.Party.Value.ReferencedParty.Value.Id }
					)
				}
			);
		
		    
		    		        // The node id is only assigned when the model node exists and is
		    		        // enabled; disabled or missing nodes keep their previous id and are
		    		        // not linked to this checkbox.
		    		        if (item.HasValue && item.Value.ExcludedFromLottery != null && item.Value.ExcludedFromLottery.IsEnabled)
		    {
		        // The node id name must match the checkbox Name set above so posted values and
		        // validation messages map back to this row's control.
		        item.Value.ExcludedFromLottery.NodeId = new MVCViewElementNodeIdentifier(item.Value.ExcludedFromLottery){Name=string.Format("chkExcludeFromLotteryCheckbox_{0}", rowIdxLotteryParticipantsGrid)};
		    }
		    
		    // Applies the service action configuration for UpdateLotteryDesqualifiedParties to the
		    // checkbox; it runs after the trigger is added so the configuration sees the complete
		    // element.
		    GetServiceActionConfiguration(new List<string>{ "AwardEdit.UpdateLotteryDesqualifiedParties" }, returnElement);
			return returnElement;
		}
		/// <summary>
		/// Initializes Label element.
		/// </summary>
		/// <param name="positionColumnColumn">Panel element. Will be used as parent element for the currently initialized element.</param>
		/// <param name="item">Model Element. Model Element will be used to initialize some of the element properties</param>
		/// <param name="rowIdxLotteryParticipantsGrid">Int Type reference. The currently processed item index in a group of items</param>
		/// <returns>Return the instance of the currently initialized Label element.</returns>
		public virtual MVCViewLabel InitializePositionLabelElement(MVCViewElement positionColumnColumn, AwardQualificationItemModelValueNode item, int rowIdxLotteryParticipantsGrid)
		{
			//
			// Default initialization for PositionLabel
			//
			MVCViewLabel returnElement = new MVCViewLabel(null);
			returnElement.Controller = this;
			returnElement.Id = string.Format("lblPositionLabel_{0}", rowIdxLotteryParticipantsGrid);
			returnElement.ValueNode = () => item.Value.ArrivalOrder;
			returnElement.ParentElement = positionColumnColumn;

		    
		    // The label text is null when the row has no item or no arrival order, so an empty
		    // position renders instead of failing.
		    returnElement.Text = (item.HasValue && item.Value.ArrivalOrder.HasValue ? item.Value.ArrivalOrder : null);
		    
		    // When the text is a format wrapper, its values are also emitted as a JSON attribute
		    // so client code can rebuild the sentence.
		    if (returnElement.Text is StringFormatValueWrapper)
		    {
		        List<object> sentenceValues = new List<object>();
		        var svw = returnElement.Text as StringFormatValueWrapper;
		    
		        foreach (var value in svw.Values)
		        {
		            // Each placeholder gets an empty key, and a missing value is sent as an empty
		            // string rather than null.
		            sentenceValues.Add(new {  Key = string.Empty, Value = value.HasValue ? value.Value: string.Empty});
		        }
		        returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
		    }
		    
		    		        // The node id is only linked to the label when the arrival order node
		    		        // exists and is enabled.
		    		        if (item.HasValue && item.Value.ArrivalOrder != null && item.Value.ArrivalOrder.IsEnabled)
		    {
		        item.Value.ArrivalOrder.NodeId = new MVCViewElementNodeIdentifier(item.Value.ArrivalOrder){Name=string.Format("lblPositionLabel_{0}", rowIdxLotteryParticipantsGrid)};
		    }
		    
			return returnElement;
		}
		/// <summary>
		/// Initializes DateTimeBox element.
		/// </summary>
		/// <param name="dateTimeColumnColumn">Panel element. Will be used as parent element for the currently initialized element.</param>
		/// <param name="item">Model Element. Model Element will be used to initialize some of the element properties</param>
		/// <param name="rowIdxLotteryParticipantsGrid">Int Type reference. The currently processed item index in a group of items</param>
		/// <returns>Return the instance of the currently initialized DateTimeBox element.</returns>
		public virtual MVCViewDateTimeBox InitializeDateTimeLabelElement(MVCViewElement dateTimeColumnColumn, AwardQualificationItemModelValueNode item, int rowIdxLotteryParticipantsGrid)
		{
			StringValueWrapper emptyStringvalueWrapper = new StringValueWrapper("");
			//
			// Default initialization for DateTimeLabel
			//
			MVCViewDateTimeBox returnElement = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbDateTimeLabel@");
			returnElement.Controller = this;
			returnElement.Id = string.Format("dtmbDateTimeLabel_{0}", rowIdxLotteryParticipantsGrid);
			returnElement.Name = string.Format("dtmbDateTimeLabel_{0}", rowIdxLotteryParticipantsGrid);
			returnElement.ValueNode = () => item.Value.ReplyDeliveryDateTime;
			// The delivery time field is always read-only; it only displays when the reply
			// arrived.
			returnElement.IsEnabled = false;
			returnElement.ParentElement = dateTimeColumnColumn;
			returnElement.HelpText = emptyStringvalueWrapper;
			returnElement.Title = emptyStringvalueWrapper;
			// Unlike the label, this reads item.Value directly without checking item.HasValue
			// first.
			returnElement.Value = item.Value.ReplyDeliveryDateTime;
			// Uses the request's time zone code so the delivery time is shown in the same zone as
			// the rest of the procedure.
			returnElement.TimeZoneCode = Model.CurrentRequest.Value.TimeZoneCode;
			returnElement.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Full;

		    
		    // The working-hours flag is computed for this element against the model path
		    // item_ReplyDeliveryDateTime.
		    returnElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(returnElement, "item_ReplyDeliveryDateTime"));
		    
		    		        if (item.HasValue && item.Value.ReplyDeliveryDateTime != null && item.Value.ReplyDeliveryDateTime.IsEnabled)
		    {
		        // The node id name carries a _txt infix, unlike the element id, so it targets the
		        // text input that the date-time box renders for this row.
		        item.Value.ReplyDeliveryDateTime.NodeId = new MVCViewElementNodeIdentifier(item.Value.ReplyDeliveryDateTime){Name=string.Format("dtmbDateTimeLabel_txt_{0}", rowIdxLotteryParticipantsGrid)};
		    }
		    
			return returnElement;
		}
		#endregion        
	}
}
