/*
 * Builds the view elements for the start and end date-time rows of an auction settings table. Each
 * Initialize method creates its element only while its backing field is null, fills it from the
 * current e-auction request in the model, and registers it with AddViewElementInstance. A row
 * method assigns its own field first and then calls its cell initializers in order, so each child
 * copies an existing parent reference into ParentElement. Date-time boxes also attach an
 * identifier to their model node when that node is enabled.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSheets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using AlneDex.Archive.Client.ViewElements.Elements;
using Fenlalio.BI.MvcLib.ViewElements;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.ProcurementProcedureDocuments.MVC.ViewElements.Buttons;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Eauctions.ViewElements.Buttons;
using AlneDex.BLTemplate.Mvc.Eauctions.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Models.Group;
using AlneDex.ProcurementProcedureProfile.Models;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile.Models.Offers;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedures;
using Fenlalio.CommonLibrary.DocumentsManager.DatasheetsHelper;
using AlneDex.ReferenceData.Mvc.Client.Offers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.BankAccounts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Eauctions.EauctionsServices;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{
		/// <summary>
		/// ParentElement and AssociatedLabel copy whatever the cell and label fields hold at this
		/// moment, so they are null unless those elements were initialized first.
		/// </summary>
		public virtual void InitializeStartDatetime_FieldElement()
		{
			// The null guard makes repeat calls no-ops, so there is one registered instance per
			// element.
			if (this._dtmbStartDatetime_Field == null)
			{
				// One empty wrapper is shared by HelpText and Title.
				StringValueWrapper emptyString = new StringValueWrapper("");
				// ValueNode is a lambda that re-reads the model on each call, while Value and
				// TimeZoneCode are read once here; both point at the same EAuctionStartDate node.
				this._dtmbStartDatetime_Field = new MVCViewDateTimeBox("BusinessLine.Eauctions.EAuctionRequestEdit.dtmbStartDatetime_Field")
				{
					Controller = this,
					Id = "dtmbStartDatetime_Field",
					Name = "dtmbStartDatetime_Field",
					ValueNode = () => this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate,
					ParentElement = _trStartDatetime_ContainerTdCell2,
					HelpText = emptyString,
					Title = emptyString,
					Value = this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate,
					TimeZoneCode = this.Model.CurrentEAuctionRequest.Value.TimeZoneRefDataCode,
				};
				this._dtmbStartDatetime_Field.AssociatedLabel = _lblStartDatetime_Label;
				// The working-hours check is evaluated once at creation and frozen into a
				// BooleanValueWrapper; later changes to the model do not recompute it.
				_dtmbStartDatetime_Field.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbStartDatetime_Field, "Model_CurrentEAuctionRequest_EAuctionStartDate"));
				// The identifier is stamped only when the request exists, its start-date node is
				// non-null and the node is enabled; otherwise NodeId is left untouched.
				if(this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate != null && this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate.IsEnabled)
				{
					var inputIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate);
					inputIdentifier.Name = "dtmbStartDatetime_Field_txt";
					// The format string with ":" as its single argument renders as "Start
					// Datetime:".
					inputIdentifier.Label = new StringFormatValueWrapper{ FormatString = new StringValueWrapper("Start Datetime{0}"), Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":"), }, };
					inputIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblStartDatetime_Label");
					this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate.NodeId = inputIdentifier;
				}
				// The registration key drops the control-type prefix, so "StartDatetime_Field"
				// maps to the dtmbStartDatetime_Field element.
				AddViewElementInstance("StartDatetime_Field", this._dtmbStartDatetime_Field);
			}
		}
		
		public virtual void InitializeStartDatetime_ContainerCell3Element()
		{
			if (this._trStartDatetime_ContainerTdCell3 == null)
			{
				// The third cell gets the "Validation" style and no children in this method.
				this._trStartDatetime_ContainerTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trStartDatetime_Container_tdCell3",
					CssClass = "Validation",
					ParentElement = _trStartDatetime_Container,
				};
				AddViewElementInstance("StartDatetime_ContainerCell3", this._trStartDatetime_ContainerTdCell3);
			}
		}
		
		public virtual void InitializeEndDatetime_ContainerElement()
		{
			if (this._trEndDatetime_Container == null)
			{
				// IsVisible wraps a delegate, so the row's visibility is read from the end-date
				// node each time the wrapper is evaluated, not fixed at creation.
				this._trEndDatetime_Container = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trEndDatetime_Container",
					IsVisible = new DelegateValueWrapper<bool?>(() => (bool)this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.IsVisible),
					ParentElement = _tblAuctionSettingsTable,
				};
				// Cells are added in the order 1, 2, 3, which sets their column order. The row
				// field is already assigned, so each cell captures it as its parent.
				this._trEndDatetime_Container.Cells = new MVCViewTableCellCollection();
				InitializeEndDatetime_ContainerCell1Element();
				this._trEndDatetime_Container.Cells.Add(this._trEndDatetime_ContainerTdCell1);
				InitializeEndDatetime_ContainerCell2Element();
				this._trEndDatetime_Container.Cells.Add(this._trEndDatetime_ContainerTdCell2);
				InitializeEndDatetime_ContainerCell3Element();
				this._trEndDatetime_Container.Cells.Add(this._trEndDatetime_ContainerTdCell3);
				AddViewElementInstance("EndDatetime_Container", this._trEndDatetime_Container);
			}
		}
		
		public virtual void InitializeEndDatetime_ContainerCell1Element()
		{
			if (this._trEndDatetime_ContainerTdCell1 == null)
			{
				// The first cell gets the label styles "Label NoWrapText" and holds only the
				// end-date label.
				this._trEndDatetime_ContainerTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trEndDatetime_Container_tdCell1",
					CssClass = "Label NoWrapText",
					ParentElement = _trEndDatetime_Container,
				};
				// The child collection is created before the label initializer runs, so the label
				// can be added right after it.
				this._trEndDatetime_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEndDatetime_LabelElement();
				this._trEndDatetime_ContainerTdCell1.ChildElements.Add(this._lblEndDatetime_Label);
				AddViewElementInstance("EndDatetime_ContainerCell1", this._trEndDatetime_ContainerTdCell1);
			}
		}
		
		public virtual void InitializeEndDatetime_LabelElement()
		{
			if (this._lblEndDatetime_Label == null)
			{
				// HelpText and Title receive this formatted "End Datetime:" wrapper, unlike the
				// field's empty one; Text gets its own separate instance with the same content.
				StringFormatValueWrapper emptyString = new StringFormatValueWrapper{ FormatString = new StringValueWrapper("End Datetime{0}"), Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":"), }, };
				this._lblEndDatetime_Label = new MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.lblEndDatetime_Label")
				{
					Controller = this,
					Id = "lblEndDatetime_Label",
					ParentElement = _trEndDatetime_ContainerTdCell1,
					HelpText = emptyString,
					Title = emptyString,
					Text = new StringFormatValueWrapper{ FormatString = new StringValueWrapper("End Datetime{0}"), Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":"), }, },
					AssociatedElementId = "dtmbEndDatetime_Field",
				};
				// Text was just set to a StringFormatValueWrapper, so this branch runs. It
				// serializes one object, with an empty formatArgument and the value ":", into the
				// data-sentencevalues attribute.
				if(this._lblEndDatetime_Label.Text is StringFormatValueWrapper)
				{
					var resultObjects = new List<object> { new { formatArgument = string.Empty, value = new StringValueWrapper(":").HasValue ? new StringValueWrapper(":").Value.ToString() : string.Empty }, };
					this._lblEndDatetime_Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resultObjects);
				}
				AddViewElementInstance("EndDatetime_Label", this._lblEndDatetime_Label);
			}
		}
		
		public virtual void InitializeEndDatetime_ContainerCell2Element()
		{
			if (this._trEndDatetime_ContainerTdCell2 == null)
			{
				// The middle cell gets the "Field" style and holds the end-date input. The label
				// is created in cell 1 before this cell, so the field's AssociatedLabel is set.
				this._trEndDatetime_ContainerTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trEndDatetime_Container_tdCell2",
					CssClass = "Field",
					ParentElement = _trEndDatetime_Container,
				};
				// The collection must exist before InitializeEndDatetime_FieldElement runs,
				// because the field is added to it directly afterwards.
				this._trEndDatetime_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEndDatetime_FieldElement();
				this._trEndDatetime_ContainerTdCell2.ChildElements.Add(this._dtmbEndDatetime_Field);
				AddViewElementInstance("EndDatetime_ContainerCell2", this._trEndDatetime_ContainerTdCell2);
			}
		}
		
		public virtual void InitializeEndDatetime_FieldElement()
		{
			if (this._dtmbEndDatetime_Field == null)
			{
				StringValueWrapper emptyString = new StringValueWrapper("");
				// This mirrors the start-date box: ValueNode resolves lazily, while Value and
				// TimeZoneCode are snapshots taken from EAuctionEndDate and the request's time
				// zone code.
				this._dtmbEndDatetime_Field = new MVCViewDateTimeBox("BusinessLine.Eauctions.EAuctionRequestEdit.dtmbEndDatetime_Field")
				{
					Controller = this,
					Id = "dtmbEndDatetime_Field",
					Name = "dtmbEndDatetime_Field",
					ValueNode = () => this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate,
					ParentElement = _trEndDatetime_ContainerTdCell2,
					HelpText = emptyString,
					Title = emptyString,
					Value = this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate,
					TimeZoneCode = this.Model.CurrentEAuctionRequest.Value.TimeZoneRefDataCode,
				};
				this._dtmbEndDatetime_Field.AssociatedLabel = _lblEndDatetime_Label;
				// The key "Model_CurrentEAuctionRequest_EAuctionEndDate" names the model path
				// passed to ValidateWorkingHours, and its result is fixed at creation.
				_dtmbEndDatetime_Field.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEndDatetime_Field, "Model_CurrentEAuctionRequest_EAuctionEndDate"));
				// Same guard as the start date: a missing request, a null end-date node or a
				// disabled node leaves NodeId as it was.
				if(this.Model.CurrentEAuctionRequest.HasValue && this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate != null && this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.IsEnabled)
				{
					var inputIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate);
					// The "_txt" suffix separates the identifier's input name from the element's
					// own Name.
					inputIdentifier.Name = "dtmbEndDatetime_Field_txt";
					inputIdentifier.Label = new StringFormatValueWrapper{ FormatString = new StringValueWrapper("End Datetime{0}"), Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(":"), }, };
					// The sentence code points at the end-date label, so the node's label resolves
					// to that label's text.
					inputIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Eauctions.EAuctionRequestEdit.lblEndDatetime_Label");
					this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.NodeId = inputIdentifier;
				}
				// The key "EndDatetime_Field" drops the control-type prefix, matching the other
				// keys in this group.
				AddViewElementInstance("EndDatetime_Field", this._dtmbEndDatetime_Field);
			}
		}
	}
}
