/*
 * Builds the per-row cell controls of the grdMatchingResults grid: spans for the start date, end
 * date, number of days and status, plus an edit link. Each method takes the column element, the
 * row's value node and the zero-based row index, and creates a control whose Id is a fixed prefix
 * followed by that index. It binds the control's text to one field of the row. When that text is a
 * format wrapper, its values are serialized into a data-sentencevalues attribute. The span methods
 * also give an enabled field a node identifier named like the control Id, and the edit link gets a
 * click trigger that redirects to the edit action.
 */
using System.Web.Mvc;
using System.ServiceModel;
using System.Collections.Generic;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;



using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;

using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Responses;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.CommonBusiness.Services.Contracts.Responses;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated 
{
	public  abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
	{
		#region Public Methods
		/// <summary>
		/// Builds the start-date cell; for row index 3 the Id becomes
		/// "grdMatchingResults_tdStartDate_spnStartDate_3". The ValueNode delegate reads the field
		/// lazily, each time it is invoked, rather than capturing its current value.
		/// </summary>
		public virtual MVCViewSpan InitializeStartDateElement(MVCViewElement startDateColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			MVCViewSpan startDateControl = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("grdMatchingResults_tdStartDate_spnStartDate_{0}", rowIdxMatchingResults),
				ValueNode = () => item.Value.StartDate,
				ParentElement = startDateColumn
			};
			// Text stays null when the row has no value or the start date has no value. The as
			// cast also yields null when the field is not an IValueWrapper<string>, so such a span
			// renders without text.
			startDateControl.Text = item.HasValue && item.Value.StartDate.HasValue ? item.Value.StartDate as IValueWrapper<string> : null;

			// Only format wrappers get the attribute; plain text produces no data-sentencevalues
			// at all.
			if (startDateControl.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatwrapper = startDateControl.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatwrapper.Values)
				{
					// Each format value becomes an object with an empty identifier and its text,
					// or an empty string when the wrapper has no value. For example, values "5"
					// and a missing one give [{identifier:"",value:"5"},{identifier:"",value:""}].
					sentenceValues.Add(new 
					{ 
						identifier = string.Empty, 
						@value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
					});
				}

				// The list, in the order of formatwrapper.Values, goes through
				// JsonHelper.SerializeToHtmlAttribute before being stored on the span.
				startDateControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Only an enabled, non-null field gets a NodeId. Its Name repeats the control Id
			// exactly, so both format strings must stay in step.
			if (item.HasValue && item.Value.StartDate != null && item.Value.StartDate.IsEnabled)
				item.Value.StartDate.NodeId = new MVCViewElementNodeIdentifier(item.Value.StartDate) { Name = string.Format("grdMatchingResults_tdStartDate_spnStartDate_{0}", rowIdxMatchingResults) };
			return startDateControl;
		}
		/// <summary>
		/// Same construction as the start-date cell, bound to EndDate and using the
		/// tdEndDate/spnEndDate Id prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeEndDateElement(MVCViewElement endDateColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			MVCViewSpan endDateControl = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("grdMatchingResults_tdEndDate_spnEndDate_{0}", rowIdxMatchingResults),
				ValueNode = () => item.Value.EndDate,
				ParentElement = endDateColumn
			};
			endDateControl.Text = item.HasValue && item.Value.EndDate.HasValue ? item.Value.EndDate as IValueWrapper<string> : null;

			if (endDateControl.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatwrapper = endDateControl.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatwrapper.Values)
				{
					sentenceValues.Add(new 
					{ 
						identifier = string.Empty, 
						@value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
					});
				}

				endDateControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			if (item.HasValue && item.Value.EndDate != null && item.Value.EndDate.IsEnabled)
				item.Value.EndDate.NodeId = new MVCViewElementNodeIdentifier(item.Value.EndDate) { Name = string.Format("grdMatchingResults_tdEndDate_spnEndDate_{0}", rowIdxMatchingResults) };
			return endDateControl;
		}
		/// <summary>
		/// Same construction as the start-date cell, bound to NrDays and using the
		/// tdNrDays/spnNrDays Id prefix.
		/// </summary>
		public virtual MVCViewSpan InitializeNrDaysElement(MVCViewElement nrDaysColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			MVCViewSpan nrDaysControl = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("grdMatchingResults_tdNrDays_spnNrDays_{0}", rowIdxMatchingResults),
				ValueNode = () => item.Value.NrDays,
				ParentElement = nrDaysColumn
			};
			nrDaysControl.Text = item.HasValue && item.Value.NrDays.HasValue ? item.Value.NrDays as IValueWrapper<string> : null;

			if (nrDaysControl.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatwrapper = nrDaysControl.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatwrapper.Values)
				{
					sentenceValues.Add(new 
					{ 
						identifier = string.Empty, 
						@value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
					});
				}

				nrDaysControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			if (item.HasValue && item.Value.NrDays != null && item.Value.NrDays.IsEnabled)
				item.Value.NrDays.NodeId = new MVCViewElementNodeIdentifier(item.Value.NrDays) { Name = string.Format("grdMatchingResults_tdNrDays_spnNrDays_{0}", rowIdxMatchingResults) };
			return nrDaysControl;
		}
		public virtual MVCViewSpan InitializeStatusElement(MVCViewElement statusColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			// AddIfNew keeps the screen code list free of duplicates even though this runs once
			// per grid row.
			this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			// The constructor key is "CommonLibrary.Common.BaseState." followed by the status
			// value's string form. It reads item.Value.Status.Value before any HasValue test, so
			// this method expects both the row and its status to be present.
			MVCViewSpan statusControl = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.Status.Value.ToString())
			{
				Controller = this,
				Id = string.Format("grdMatchingResults_tdStatus_spnStatus_{0}", rowIdxMatchingResults),
				ValueNode = () => item.Value.Status,
				ParentElement = statusColumn
			};
			statusControl.Text = item.HasValue && item.Value.Status.HasValue ? item.Value.Status as IValueWrapper<string> : null;

			if (statusControl.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatwrapper = statusControl.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatwrapper.Values)
				{
					sentenceValues.Add(new 
					{ 
						identifier = string.Empty, 
						@value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
					});
				}

				statusControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			if (item.HasValue && item.Value.Status != null && item.Value.Status.IsEnabled)
				item.Value.Status.NodeId = new MVCViewElementNodeIdentifier(item.Value.Status) { Name = string.Format("grdMatchingResults_tdStatus_spnStatus_{0}", rowIdxMatchingResults) };
			return statusControl;
		}
		public virtual MVCViewLink InitializeEditElement(MVCViewElement editColumn, CreditPackSearchQueryResultSetModelValueNode item, int rowIdxMatchingResults)
		{
			// One wrapper instance supplies the help text, title and text, so all three show the
			// same "Edit" string.
			var hintMessagesStringValue = new StringValueWrapper("Edit");
			// The link is built with its own key, unlike the spans, and it has no ValueNode
			// because it shows a fixed label rather than a row field.
			MVCViewLink editControl = new MVCViewLink("Community.Credits.CreditPackBulkAction.grdMatchingResults_tdEdit_lnkEdit@")
			{
				Controller = this,
				Id = string.Format("grdMatchingResults_tdEdit_lnkEdit_{0}", rowIdxMatchingResults),
				ParentElement = editColumn,
				HelpText = hintMessagesStringValue,
				Title = hintMessagesStringValue,
				Text = hintMessagesStringValue,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
			};

			// The same sentence-value serialization as in the spans is applied to the link text.
			if (editControl.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper formatwrapper = editControl.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> sentenceValue in formatwrapper.Values)
				{
					sentenceValues.Add(new 
					{ 
						identifier = string.Empty, 
						@value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty 
					});
				}

				editControl.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// Clicking redirects, within this controller's AREA_NAME, to the Update action of
			// CreditPackEdit. The row's PackId is passed as the only argument.
			editControl.OnClick.Add
			(
				new MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
                    AreaName = AREA_NAME,
					ControllerName = "CreditPackEdit",
					ActionName = "Update",
					Arguments = new MVCViewArgumentCollection
					(
						new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								// The argument is named objectId; the target action receives the
								// pack id under that name.
								Name = "objectId", 
								Value = item.Value.PackId
							}
						}
					)
				}
			);
			// This runs after the click trigger is attached. It passes the link together with the
			// single action key "CreditPackEdit.Update" to GetServiceActionConfiguration.
			this.GetServiceActionConfiguration(new string[] { "CreditPackEdit.Update" }, editControl);
			return editControl;
		}
		#endregion
	}
}
