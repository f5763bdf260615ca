/*
 * Builds and registers, once each, the view elements for the allow-auction-info radio group and
 * the deadline-to-submit-objections table row with its label and field cells. Every Initialize
 * method checks its backing field for null, creates the element only then, links it to its parent
 * and children, and registers it with AddViewElementInstance under a fixed key. The row
 * initializer assigns its own field first and then calls the cell initializers in column order,
 * and each cell initializer calls the initializer of the control it holds. Parent fields are read
 * when an element is constructed, so a parent's initializer must run before its child's if the
 * link is to be set.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Pages;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.ReferenceData.MvcLib.Models;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		public virtual void InitializeAllowAuctionInfoElement()
		{
			// The null check makes repeated calls return without rebuilding or registering the
			// element a second time.
			if (_rdbgAllowAuctionInfo == null)
			{
			   // One empty wrapper is shared as both help text and tooltip for the group.
			   StringValueWrapper dummyHelpText = new StringValueWrapper("");
			   _rdbgAllowAuctionInfo = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAllowAuctionInfoFalseText"){
				Controller = this,
				Id = "rdbgAllowAuctionInfo",
				Name = "rdbgAllowAuctionInfo",
				ValueNode = () => {
					// ValueNode is a delegate, so the amendment's node is looked up each time it
					// is read, not captured here.
					return Model.CurrentAmendment.Value.AllowAuctionInfo;
				},
				ParentElement = _trAllowAuctionInfoRowTdCell2,
				HelpText = dummyHelpText,
				Title = dummyHelpText
			   };
			   _rdbgAllowAuctionInfo.AssociatedLabel = _lblAllowAuctionInfoLabel;
			   // A click posts back through AJAX to the AllowAuctionChanged action of this
			   // controller's area and controller; the form is submitted with the request
			   // (BypassFormSubmit is false) and blocked while it runs.
			   _rdbgAllowAuctionInfo.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "AllowAuctionChanged", UseAjax = true, BlockForm = true });
			   // The creator builds the Yes and No items from the node value as it is at this
			   // moment, each with a default text and its own sentence code.
			   _rdbgAllowAuctionInfo.ItemCreator = new MVCViewRadioButtonBooleanCreator( _rdbgAllowAuctionInfo
										   , Model.CurrentAmendment.Value.AllowAuctionInfo
												, new StringValueWrapper("Yes")
												, new StringValueWrapper("No")
												, "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAllowAuctionInfoTrueText"
												, "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgAllowAuctionInfoFalseText" );
												// A node identifier is attached only when an
												// amendment is present, its node is not null and the
												// node is enabled; otherwise the node keeps whatever
												// NodeId it already had.
												if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.AllowAuctionInfo != null && Model.CurrentAmendment.Value.AllowAuctionInfo.IsEnabled)
												
			   {
			     MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.AllowAuctionInfo);
			     // The identifier name matches the radio group's Id and Name, which ties the node
			     // to this control.
			     nodeIdentifier.Name = "rdbgAllowAuctionInfo";
			     nodeIdentifier.Label = new StringValueWrapper("Process will allow auction info?");
			     nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAllowAuctionInfoLabel");
			     Model.CurrentAmendment.Value.AllowAuctionInfo.NodeId = nodeIdentifier;
			    }
			    // The service-action key names the same AllowAuctionChanged action that the click
			    // trigger posts to.
			    GetServiceActionConfiguration(new List<string> { "ChangeRequestSettingsForAmendmentSupport.AllowAuctionChanged" }, _rdbgAllowAuctionInfo);
			    AddViewElementInstance("AllowAuctionInfo", _rdbgAllowAuctionInfo);
			}
		}

		public virtual void InitializeAllowAuctionInfoRowCell3Element()
		{
			// The third cell carries the Validation class and gets no child elements here.
			if (_trAllowAuctionInfoRowTdCell3 == null)
			{
			   _trAllowAuctionInfoRowTdCell3 = new MVCViewTableCell(){
				Controller = this,
				Id = "trAllowAuctionInfoRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trAllowAuctionInfoRow
			   };
						AddViewElementInstance("AllowAuctionInfoRowCell3", _trAllowAuctionInfoRowTdCell3);
			}
		}


		//MVCViewElementAttributes.IsVisible = (((MVCViewElementAttributes.Model.CurrentAmendment).DeadlineToSubmitObjectionsToTheAccreditationReport.IsVisible) And (((((MVCViewElementAttributes.Model.CurrentAmendment).AllowAuction.HasValue) AndAlso (((MVCViewElementAttributes.Model.CurrentAmendment).AllowAuction.Value) = (@true))) OrElse ((((MVCViewElementAttributes.Model.CurrentAmendment).AllowAuctionInfo.HasValue) AndAlso (((MVCViewElementAttributes.Model.CurrentAmendment).AllowAuctionInfo.Value) = (@true))))))
		public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowElement()
		{
			if (_trDeadlineToSubmitObjectionsToTheAccreditationReportRow == null)
			{
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRow = new MVCViewTableRow(){
				Controller = this,
				Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow",
				IsVisible = new DelegateValueWrapper<bool?>(() => {
					// Example: with the deadline node visible, AllowAuction null and
					// AllowAuctionInfo true, the second branch of the OR makes the row visible;
					// with the node visible and both flags null or false, it is hidden; a hidden
					// deadline node always hides the row.
					return (((Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.IsVisible) && (((Model.CurrentAmendment.Value.AllowAuction.HasValue) && (Model.CurrentAmendment.Value.AllowAuction.Value == true)) || ((Model.CurrentAmendment.Value.AllowAuctionInfo.HasValue) && (Model.CurrentAmendment.Value.AllowAuctionInfo.Value == true)))));
				}),
				ParentElement = _tblTableNegotiationAndAuctions
			   };
			   // The collection must exist before the cells are added, and the row field is
			   // already assigned above, so each cell initializer can take the row as its parent.
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells = new MVCViewTableCellCollection();
			   InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell1Element();
			   // Adding cells 1, 2 and 3 in this order sets the label, field and validation column
			   // order.
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1);
			   InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell2Element();
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2);
			   InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell3Element();
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3);
			   AddViewElementInstance("DeadlineToSubmitObjectionsToTheAccreditationReportRow", _trDeadlineToSubmitObjectionsToTheAccreditationReportRow);
			}
		}

		public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell1Element()
		{
			if (_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1 == null)
			{
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1 = new MVCViewTableCell(){
				Controller = this,
				Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			   };
			   InitializeDeadlineToSubmitObjectionsToTheAccreditationReportLabelElement();
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1.ChildElements.Add(_lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel);
			   AddViewElementInstance("DeadlineToSubmitObjectionsToTheAccreditationReportRowCell1", _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1);
			}
		}

		public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportLabelElement()
		{
			if (_lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel == null)
			{
			   // The default English text serves as help text, tooltip and label text;
			   // AssociatedElementId points the label at the deadline box by its element id.
			   StringValueWrapper dummyHelpText = new StringValueWrapper("Deadline To Submit Objections To The Accreditation Report"); _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel"){
				Controller = this,
				Id = "lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel",
				ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1,
				HelpText = dummyHelpText,
				Title = dummyHelpText,
				Text = dummyHelpText,
				AssociatedElementId = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox"
			   };
				// This branch runs only when the label's Text is a StringFormatValueWrapper, that
				// is, when the text has format parameters.
				if (_lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel.Text is StringFormatValueWrapper)
				{
				List<object> sentenceValuesData = new List<object>();
					StringFormatValueWrapper codeSentenceFormatValueWrapper = _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceParamValue in codeSentenceFormatValueWrapper.Values)
					{
						// Each format parameter becomes an entry with an empty ModelDelegate and
						// its current value, or an empty string when the parameter has no value;
						// two parameters give a list of two such entries.
						sentenceValuesData.Add(new { ModelDelegate = string.Empty, ModelValue = sentenceParamValue.HasValue ? sentenceParamValue.Value : string.Empty });
					}
					// The list is serialized for HTML and stored in the data-sentencevalues
					// attribute for use when the sentence is rendered.
					_lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesData);
				}
				// Registration happens whether or not the format branch ran.
				AddViewElementInstance("DeadlineToSubmitObjectionsToTheAccreditationReportLabel", _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel);
			}
		}

		public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell2Element()
		{
			if (_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2 == null)
			{
			   // The second cell carries the Field class and holds the deadline input box.
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2 = new MVCViewTableCell(){
				Controller = this,
				Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRow,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			   };
			   // The box is built before it is added, so the cell never receives a null child from
			   // this method on a first call.
			   InitializeDeadlineToSubmitObjectionsToTheAccreditationReportBoxElement();
			   _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2.ChildElements.Add(_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox);
			   AddViewElementInstance("DeadlineToSubmitObjectionsToTheAccreditationReportRowCell2", _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2);
			}
		}
	}
}
