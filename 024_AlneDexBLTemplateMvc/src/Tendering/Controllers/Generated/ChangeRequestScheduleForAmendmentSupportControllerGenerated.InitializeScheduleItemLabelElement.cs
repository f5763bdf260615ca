/// <summary>
/// <c>ChangeRequestScheduleForAmendmentSupportControllerGenerated</c> is the base class for generated controller 
/// <c>ChangeRequestScheduleForAmendmentSupportController</c> for the <c>ChangeRequestScheduleForAmendmentProcedureDocument</c> 
/// procedure document.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Services.Contracts;
    
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using DateTime = System.DateTime;
    using IEnumerable = System.Collections.IEnumerable;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Local = AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Community;
    using AlneDex.ReferenceData.Mvc.Client;

    using VAL = Fenlalio.CommonLibrary.Services.Contracts.Common;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using ddm = AlneDex.DataSheetManager;
    using mdm = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Base = AlneDex.ProcurementProcedureProfile.Engine.Mvc;

    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using CommunityMvcModels = AlneDex.Mvc.Community.Models;

    using System.Web;

    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Epp = AlneDex.ProcurementProcedureProfile.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Marketplace.Community;


	/// <summary>
	/// Controller for procedure document <c>ChangeRequestScheduleForAmendmentProcedureDocument</c>.
	/// </summary>
	public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Builds the label for one schedule row; rowIdxRequestSchedule only makes the element
		/// unique, so row 2 gets Id "lblScheduleItemLabel_2". ValueNode is a deferred lambda read
		/// later, while Text is resolved now and stays null when the row or its label has no value.
		/// </summary>
		public virtual MVCViewLabel InitializeScheduleItemLabelElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			MVCViewLabel returnElement = new MVCViewLabel()
			{
				Controller = this,
				Id = string.Format("lblScheduleItemLabel_{0}", rowIdxRequestSchedule),
				ValueNode = () => item.Value.Label,
				ParentElement = parent,
				AssociatedElementId = "dtmbScheduleItem@",
				Text = item.HasValue && item.Value.Label.HasValue ? item.Value.Label : null,
			};
			// A formatted label carries placeholder values; copying them into a data attribute
			// lets the page see each argument alongside the text.
			if (returnElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = returnElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
				{
				    // Every argument gets an empty valueName, and a missing value becomes an empty
				    // string, so arguments "A" and an unset one serialize as
				    // [{valueName:"",value:"A"},{valueName:"",value:""}], keeping positions
				    // intact.
				    sentenceValues.Add(new { valueName = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// A node identifier is attached only for an enabled, present label, so disabled or
			// absent labels get no NodeId.
			if (item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled)
			{
				MVCViewElementNodeIdentifier itemIdentifier = new MVCViewElementNodeIdentifier(item.Value.Label);
				// The identifier name repeats the element Id, which ties the model node back to
				// the rendered label for this row.
				itemIdentifier.Name = string.Format("lblScheduleItemLabel_{0}", rowIdxRequestSchedule);
				item.Value.Label.NodeId = itemIdentifier;
			}
			return returnElement;
		}
		public virtual MVCViewTableCell InitializeScheduleItemRowCell2Element(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			// The field cell for a row holds the date box and then the suggest button, added in
			// that order, and both receive this cell as parent and the same row index.
			MVCViewTableCell returnElement = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("trScheduleItemRow_{0}_tdCell2", rowIdxRequestSchedule),
				CssClass = "Field",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// Initialize child view elements belonging to this element.
			MVCViewDateTimeBox innerElements3 = InitializeScheduleItemElement(returnElement, item, rowIdxRequestSchedule);
			returnElement.ChildElements.Add(innerElements3);
			MVCViewButton innerElements4 = InitializeSuggestDatesElement(returnElement, item, rowIdxRequestSchedule);
			returnElement.ChildElements.Add(innerElements4);
			return returnElement;
		}
		public virtual MVCViewDateTimeBox InitializeScheduleItemElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			// One empty wrapper is shared as both HelpText and Title, so the date box starts with
			// blank help and tooltip text.
			StringValueWrapper titleValue1 = new StringValueWrapper("");
			// Id and Name both use the row index, so row 0 posts as "dtmbScheduleItem_0". The time
			// zone comes from the current amendment, so Model.CurrentAmendment must have a value
			// before this runs.
			MVCViewDateTimeBox returnElement = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.dtmbScheduleItem@")
			{
				Controller = this,
				Id = string.Format("dtmbScheduleItem_{0}", rowIdxRequestSchedule),
				Name = string.Format("dtmbScheduleItem_{0}", rowIdxRequestSchedule),
				ValueNode = () => item.Value.SelectedDateTime,
				ParentElement = parent,
				HelpText = titleValue1,
				Title = titleValue1,
				Value = item.Value.SelectedDateTime,
				TimeZoneCode = Model.CurrentAmendment.Value.TimeZoneCode,
				DefaultTime = new StringValueWrapper("12:00"),
			};
			// The working-hours flag is computed once while the element is built and stored as a
			// fixed wrapper, not re-evaluated later.
			returnElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(returnElement, "item_SelectedDateTime"));
			// Only an enabled, present date node gets an identifier; its name adds "_txt", giving
			// "dtmbScheduleItem_txt_3" for row 3, unlike the element Id.
			if (item.HasValue && item.Value.SelectedDateTime != null && item.Value.SelectedDateTime.IsEnabled)
			{
				MVCViewElementNodeIdentifier itemIdentifier = new MVCViewElementNodeIdentifier(item.Value.SelectedDateTime);
				itemIdentifier.Name = string.Format("dtmbScheduleItem_txt_{0}", rowIdxRequestSchedule);
				// Carrying the row's label node in the identifier links the date value to the
				// label built for the same row.
				itemIdentifier.Label = item.Value.Label;
				item.Value.SelectedDateTime.NodeId = itemIdentifier;
			}
			return returnElement;
		}
		public virtual MVCViewButton InitializeSuggestDatesElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			StringValueWrapper textValue = new StringValueWrapper("Suggest remainder");
			StringValueWrapper titleValue = new StringValueWrapper("Suggest remainder");
			// Visibility is a delegate evaluated on demand: the button shows only when the row
			// type is FORMULA, the date is enabled and SuggestDatesAvailable equals true, so a
			// null flag hides it.
			MVCViewButton returnElement = new MVCViewButton("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.btnSuggestDates@")
			{
				Controller = this,
				Id = string.Format("btnSuggestDates_{0}", rowIdxRequestSchedule),
				CssClass = "FenlalioBlueButton Underline",
				IsVisible = new DelegateValueWrapper<bool?>(() => (Equals(item.Value.Type.Value, DateTypeDataContract.FORMULA) && item.Value.SelectedDateTime.IsEnabled && Equals(Model.SuggestDatesAvailable.Value, true))),
				ParentElement = parent,
				HelpText = titleValue,
				Title = titleValue,
				Text = textValue,
			};
			
			// The same sentence-value handling as the label runs on the button text, serializing
			// each format argument with an empty name.
			if (returnElement.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringFormatValueWrapper = returnElement.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
				{
				    sentenceValues.Add(new { valueName = string.Empty, value = value.HasValue ? value.Value : string.Empty });
				}
				returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Initialize triggers.
			returnElement.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = AreaName,
				ControllerName = ControllerName,
				BypassFormSubmit = false,
				ActionName = "SuggestDates",
				UseAjax = true,
				BlockForm = true
			});
			// The button and the SuggestDates action key are handed to the base configuration so
			// that action's settings are applied to this element.
			GetServiceActionConfiguration(new string[] { "ChangeRequestScheduleForAmendmentSupport.SuggestDates" }, returnElement);
			return returnElement;
		}
		public virtual MVCViewTableCell InitializeScheduleItemRowCell3Element(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
		{
			// The third cell is created empty with the "Validation" class and gets no child
			// elements here.
			MVCViewTableCell returnElement = new MVCViewTableCell()
			{
				Controller = this,
				Id = string.Format("trScheduleItemRow_{0}_tdCell3", rowIdxRequestSchedule),
				CssClass = "Validation",
				ParentElement = parent,
			};
			return returnElement;
		}
		/// <summary>
		/// Builds the bids maintenance table once and caches it in a field; later calls find the
		/// field set and skip both construction and registration.
		/// </summary>
		public virtual void InitializeSchedulingBidsMaintenanceTableElement()
		{
			if (_fdsSchedulingTblBidsMaintenanceTable == null)
			{
				// The table must be assigned to its field before the row is built, because the row
				// reads this field as its own parent.
				_fdsSchedulingTblBidsMaintenanceTable = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsScheduling_tblBidsMaintenanceTable",
					CssClass = "Form",
					ParentElement = _fdsScheduling,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Initialize child view elements belonging to this element.
				InitializeBidMaintenanceTermRowElement();
				// The row field is filled by the call above, so this adds that cached row even
				// when it already existed from an earlier call.
				_fdsSchedulingTblBidsMaintenanceTable.ChildElements.Add(_trBidMaintenanceTermRow);
				// Registering under a fixed name happens only inside the null check, so the table
				// is registered a single time per controller.
				AddViewElementInstance("SchedulingBidsMaintenanceTable", _fdsSchedulingTblBidsMaintenanceTable);
			}
		}
		/// <summary>
		/// Builds the bid maintenance term row once; its visibility follows the current amendment's
		/// BidMaintenanceTerm node and is read each time it is evaluated.
		/// </summary>
		public virtual void InitializeBidMaintenanceTermRowElement()
		{
			if (_trBidMaintenanceTermRow == null)
			{
				_trBidMaintenanceTermRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trBidMaintenanceTermRow",
					CssClass = "AlignTop",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentAmendment.Value.BidMaintenanceTerm.IsVisible)),
					ParentElement = _fdsSchedulingTblBidsMaintenanceTable
				};
				// Initialize child view elements belonging to this element.
				_trBidMaintenanceTermRow.Cells = new MVCViewTableCellCollection();
				// Each cell initializer fills its own field, which is then added right after, so
				// the cells end up in order 1, 2, 3.
				InitializeBidMaintenanceTermRowCell1Element();
				_trBidMaintenanceTermRow.Cells.Add(_trBidMaintenanceTermRowTdCell1);
				InitializeBidMaintenanceTermRowCell2Element();
				_trBidMaintenanceTermRow.Cells.Add(_trBidMaintenanceTermRowTdCell2);
				InitializeBidMaintenanceTermRowCell3Element();
				_trBidMaintenanceTermRow.Cells.Add(_trBidMaintenanceTermRowTdCell3);
				// The row is registered under its own name only on first construction, matching
				// the cached field.
				AddViewElementInstance("BidMaintenanceTermRow", _trBidMaintenanceTermRow);
			}
		}
	}
}
