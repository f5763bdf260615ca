/*
 * Lazily builds part of the WallFlow view tree: a status span and a validation cell in row 7 of
 * the general information table, and the procedure events fieldset with its timezone container,
 * label and read-only timezone text box. Each Initialize method returns at once if its backing
 * field is already set, so repeated calls reuse the same element. Container methods assign their
 * own field first, then initialize each child and add it to their ChildElements. A child's
 * ParentElement is read from the parent field when the child is created, so a parent should be
 * initialized before its children.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Controller WallFlowControllerGenerated

	public abstract partial class WallFlowControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WallFlowModel>

	{
		#region Elements


		#endregion Elements

		#region Initialize

		#region fdsGeneralInformation_tblGeneralInformationDetails_trRow7_tdCell2_spnstatus Initialization
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow7Cell2statusElement()
		{
			// This guard makes the method idempotent: a second call keeps the existing span and
			// its settings.
			if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus != null)
			    return;
			
			// ValueNode is a lambda, so the model's Status is read each time it is evaluated, not
			// captured here.
			_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus = new MVCViewSpan()
			{
				Controller = this,
				Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow7_tdCell2_spnstatus",
				ValueNode = () => this.Model.CurrentDetails.Value.Status,
				ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2
			};
			// Text is the Status node only when both CurrentDetails and Status have values;
			// otherwise it is null and the type check below fails.
			_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus.Text = this.Model.CurrentDetails.HasValue && this.Model.CurrentDetails.Value.Status.HasValue ? this.Model.CurrentDetails.Value.Status : null;
			// For formatted text, each value goes into a data-sentencevalues attribute as a
			// {resourceCode, value} pair. A value with no HasValue is written as an empty string,
			// so the list keeps one entry per value in order.
			if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus.Text is StringFormatValueWrapper)
			{
				var tempValues = new List<object>();
				var tempWrapper = _fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus.Text as StringFormatValueWrapper;
				foreach (var text in tempWrapper.Values)
					tempValues.Add(new { resourceCode = "", value = text.HasValue ? text.Value : string.Empty });
				_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell2Spnstatus.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValues);
			}

			// A node identifier is attached only when Status exists and is enabled. It is named
			// with the span's Id, which links the model node back to this element.
			if (this.Model.CurrentDetails.HasValue && this.Model.CurrentDetails.Value.Status != null && this.Model.CurrentDetails.Value.Status.IsEnabled)
			{
				var nodeIdentifierAlneDexBlTemplateMvcTenderingWallFlowFdsGeneralInformationTblgeneralInformationDetailsTrRow7TdCell2SpnstatusValue = new MVCViewElementNodeIdentifier(this.Model.CurrentDetails.Value.Status);
				nodeIdentifierAlneDexBlTemplateMvcTenderingWallFlowFdsGeneralInformationTblgeneralInformationDetailsTrRow7TdCell2SpnstatusValue.Name = "fdsGeneralInformation_tblGeneralInformationDetails_trRow7_tdCell2_spnstatus";
				this.Model.CurrentDetails.Value.Status.NodeId = nodeIdentifierAlneDexBlTemplateMvcTenderingWallFlowFdsGeneralInformationTblgeneralInformationDetailsTrRow7TdCell2SpnstatusValue;
			}
		}
		#endregion
		#region fdsGeneralInformation_tblGeneralInformationDetails_trRow7_tdCell3 Initialization
		public virtual void InitializeGeneralInformationGeneralInformationDetailsRow7Cell3Element()
		{
			if (_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell3 != null)
			    return;
			
			// Parent is row 7 itself, read from its field at this moment.
			_fdsGeneralInformationTblGeneralInformationDetailsTrRow7TdCell3 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "fdsGeneralInformation_tblGeneralInformationDetails_trRow7_tdCell3",
				CssClass = "Validation",
				ParentElement = _fdsGeneralInformationTblGeneralInformationDetailsTrRow7
			};
		}
		#endregion
		#region fdsProcedureEvents Initialization
		public virtual void InitializeProcedureEventsElement()
		{
			if (_fdsProcedureEvents != null)
			    return;
			
			var tempElementTitle = new StringValueWrapper("Procedure Events");
			// One wrapper serves as help text, title and legend, so all three show the same
			// caption.
			_fdsProcedureEvents = new MVCViewFieldSet("BusinessLine.Tendering.WallFlow.fdsProcedureEvents")
			{
				Controller = this,
				Id = "fdsProcedureEvents",
				ParentElement = _fdsMainField,
				HelpText = tempElementTitle,
				Title = tempElementTitle,
				Legend = tempElementTitle,
				SentenceCode = "BusinessLine.Tendering.WallFlow.fdsProcedureEvents.ScreenElementHelpText"
				
			};
			// Children are added in call order, so the timezone container renders before the print
			// events grid.
			_fdsProcedureEvents.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The container reads _fdsProcedureEvents as its parent, and that field was assigned
			// above. Called on its own before the fieldset exists, it would take a null parent.
			InitializeProcedureEventsTimezoneDivContainerElement();
			_fdsProcedureEvents.ChildElements.Add(_fdsProcedureEventsDivTimezoneDivContainer);
			
			// The grid field is filled by this call before it is added to the collection.
			InitializePrintEventsGridElement();
			_fdsProcedureEvents.ChildElements.Add(_grdPrintEventsGrid);
		}
		public virtual void InitializeProcedureEventsTimezoneDivContainerElement()
		{
			if (_fdsProcedureEventsDivTimezoneDivContainer != null)
			    return;
			
			_fdsProcedureEventsDivTimezoneDivContainer = new MVCViewDiv()
			{
				Controller = this,
				Id = "fdsProcedureEvents_divTimezoneDivContainer",
				CssClass = "WallTimezoneDivContainer",
				ParentElement = _fdsProcedureEvents
			};
			// The label is added before the description, which puts the "displayed in" text ahead
			// of the timezone name.
			_fdsProcedureEventsDivTimezoneDivContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeTimezonePrintLabelElement();
			_fdsProcedureEventsDivTimezoneDivContainer.ChildElements.Add(_lblTimezonePrintLabel);
			
			InitializeTimezonePrintDescriptionElement();
			_fdsProcedureEventsDivTimezoneDivContainer.ChildElements.Add(_txtTimezonePrintDescription);
		}
		#endregion
		#region lblTimezonePrintLabel Initialization
		public virtual void InitializeTimezonePrintLabelElement()
		{
			if (_lblTimezonePrintLabel != null)
			    return;
			
			var elementLabel = new StringValueWrapper("All information is displayed in");
			_lblTimezonePrintLabel = new MVCViewLabel("BusinessLine.Tendering.WallFlow.lblTimezonePrintLabel")
			{
				Controller = this,
				Id = "lblTimezonePrintLabel",
				CssClass = "WallTimezoneLabel",
				ParentElement = _fdsProcedureEventsDivTimezoneDivContainer,
				HelpText = elementLabel,
				Title = elementLabel,
				Text = elementLabel
			};
			// Only when the label text is a StringFormatValueWrapper is it serialized into
			// data-sentencevalues, as for the status span.
			if (_lblTimezonePrintLabel.Text is StringFormatValueWrapper)
			{
				var tempValues = new List<object>();
				var tempWrapper = _lblTimezonePrintLabel.Text as StringFormatValueWrapper;
				foreach (var text in tempWrapper.Values)
					tempValues.Add(new { resourceCode = "", value = text.HasValue ? text.Value : string.Empty });
				_lblTimezonePrintLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tempValues);
			}
		}
		#endregion
		#region txtTimezonePrintDescription Initialization
		public virtual void InitializeTimezonePrintDescriptionElement()
		{
			if (_txtTimezonePrintDescription != null)
			    return;
			
			// One wrapper is shared by HelpText and Title.
			var htmlAttributeTitleTxtTimezonePrintDescription = new StringValueWrapper("");
			// Value is computed once, here. If TimeZoneCode has a value, its Description is looked
			// up in TimeZoneRefDataCache, and an empty string is used otherwise. ValueNode, by
			// contrast, reads the code lazily. IsEnabled is false, so the box only displays the
			// description.
			_txtTimezonePrintDescription = new MVCViewTextBox("BusinessLine.Tendering.WallFlow.txtTimezonePrintDescription")
			{
				Controller = this,
				Id = "txtTimezonePrintDescription",
				Name = "txtTimezonePrintDescription",
				ValueNode = () => this.Model.TimeZoneCode,
				IsEnabled = false,
				ParentElement = _fdsProcedureEventsDivTimezoneDivContainer,
				HelpText = htmlAttributeTitleTxtTimezonePrintDescription,
				Title = htmlAttributeTitleTxtTimezonePrintDescription,
				Value = new StringValueWrapper(this.Model.TimeZoneCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache.Instance.Get(this.Model.TimeZoneCode.Value).Description.Value : string.Empty),
				MaxLength = 100
				
			};
			// As for the status span, only an enabled, non-null TimeZoneCode node gets an
			// identifier, named after this text box.
			if (this.Model.TimeZoneCode != null && this.Model.TimeZoneCode.IsEnabled)
			{
				var nodeIdentifierAlneDexBlTemplateMvcTenderingWallFlowTxttimezonePrintDescriptionValue = new MVCViewElementNodeIdentifier(this.Model.TimeZoneCode);
				nodeIdentifierAlneDexBlTemplateMvcTenderingWallFlowTxttimezonePrintDescriptionValue.Name = "txtTimezonePrintDescription";
				this.Model.TimeZoneCode.NodeId = nodeIdentifierAlneDexBlTemplateMvcTenderingWallFlowTxttimezonePrintDescriptionValue;
			}
		}
		#endregion
		#endregion Initialize
	}

	#endregion Controller WallFlowControllerGenerated
}
