/*
 * Lazily builds the view elements for part of a procedure edit form. It covers an announcement
 * selection button that opens a modal support view, the per-item span of the announcement lookup,
 * and a table row for the national official publishing date with label, field and validation
 * cells. Each shown field-backed initializer returns early once its field is set; otherwise it
 * constructs the element, sets Controller, Id and ParentElement, and registers it by name through
 * AddViewElementInstance. The row initializer calls its cell initializers in order, and the cell
 * initializers call their child initializers, so one call builds the row top-down. Text held in a
 * StringFormatValueWrapper is also exported as a JSON data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Security.Permissions;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.ReferenceData.Mvc.Utils;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Resources;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		
		#region Elements
		/// <summary>
		/// These fields are null until their initializer runs, and the initializers test them to
		/// decide whether to build anything, so setting one beforehand suppresses creation of that
		/// element.
		/// </summary>
		protected MVCViewTableCell _trNationalOfficialPublishingDateRowTdCell1;
		protected MVCViewLabel _lblNationalOfficialPublishingDateGen;
		protected MVCViewTableCell _trNationalOfficialPublishingDateRowTdCell2;
		protected MVCViewDateTimeBox _dtmbNationalOfficialPublishingDateBox;
		protected MVCViewTableCell _trNationalOfficialPublishingDateRowTdCell3;
#endregion
		
		#region Factories
		
		#region Elements Initializers
		
		public virtual void InitializeAnnoucementSelectButtonElement()
		{
			// The early return makes repeated calls harmless: the button is built and registered
			// once, and later calls leave it untouched.
			if (_btnAnnoucementSelectButton != null)
				return;
			this._btnAnnoucementSelectButton = new MVCViewButton()
			{
				Controller = this,
				Id = "btnAnnoucementSelectButton",
				ParentElement = _lkpAnnoucementSelect,
			};
			// For format-wrapped text, every format value becomes an entry with an empty
			// FormattedString; a value without HasValue is written as an empty string, so two
			// values where the second is empty serialize as two entries, the second with an empty
			// Value.
			if (_btnAnnoucementSelectButton.Text is StringFormatValueWrapper)
			{
				var sentenceValuesAnnouncementSelectItemTemplateSpnItemName = new List<object>();
				var sfAnnouncementSelectItemTemplateSpnItemName = _btnAnnoucementSelectButton.Text as StringFormatValueWrapper;
				foreach (var value in sfAnnouncementSelectItemTemplateSpnItemName.Values)
				{
					sentenceValuesAnnouncementSelectItemTemplateSpnItemName.Add(new
					{ 
						FormattedString = string.Empty, 
						Value = value.HasValue? value.Value : string.Empty
					});
				}
				_btnAnnoucementSelectButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesAnnouncementSelectItemTemplateSpnItemName);
			}
			// Clicking opens the support view's Index action in a modal that the Esc key does not
			// close (EscClose false), while ModalClose is set to true.
			this._btnAnnoucementSelectButton.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
			{
				ModalDialogId = "AnnoucementSelectModal",
				ScrollBar = false,
				EscClose = false,
				ModalClose = true,
				ShowTitle = true,
				IframeScrollBar = true,
				AreaName = AREA_NAME,
				ControllerName = "AnnoucementsSupportViewSupport",
				ActionName = "Index",
			});
			AddViewElementInstance("AnnoucementSelectButton", _btnAnnoucementSelectButton);
		}
		/// <summary>
		/// Unlike the field-backed initializers, this one has no cache and returns a new span on
		/// each call, once per lookup item, so the caller owns the result.
		/// </summary>
		public virtual MVCViewSpan InitializeAnnoucementSelectItemTemplateItemNameElement(MVCViewElement parent, AnnouncementModelValueNode item, int rowIdxItemTemplate)
		{
			// ValueNode is a lambda and reads Description when it is evaluated, while Text is
			// computed now: it is null when the item has no value or its Description has no value.
			var span = new MVCViewSpan()
			{
				Controller = this,
				Id = $"lkpAnnoucementSelect_acplItemTemplate_spnItemName",
				ValueNode = () => ((AnnouncementModelGenerated)item.Value).Description,
				ParentElement = parent,
				Text = item.HasValue && ((AnnouncementModelGenerated)item.Value).Description.HasValue ? ((AnnouncementModelGenerated)item.Value).Description : null,
			};
			if (span.Text is StringFormatValueWrapper)
			{
				var sentenceValuesAnnouncementSelectItemTemplateSpnItemName = new List<object>();
				var sfAnnouncementSelectItemTemplateSpnItemName = span.Text as StringFormatValueWrapper;
				foreach (var value in sfAnnouncementSelectItemTemplateSpnItemName.Values)
				{
					sentenceValuesAnnouncementSelectItemTemplateSpnItemName.Add(new
					{ 
						FormattedString = string.Empty, 
						Value = value.HasValue? value.Value : string.Empty
					});
				}
				span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesAnnouncementSelectItemTemplateSpnItemName);
			}
			// Only an enabled Description gets a NodeId, which names the model node after this
			// span; a disabled or null Description keeps whatever NodeId it had.
			if (item.HasValue && ((AnnouncementModelGenerated)item.Value).Description != null && ((AnnouncementModelGenerated)item.Value).Description.IsEnabled)
			{
				var node_lkpAnnoucementSelect_acplItemTemplate_spnItemName = new MVCViewElementNodeIdentifier(((AnnouncementModelGenerated)item.Value).Description);
				node_lkpAnnoucementSelect_acplItemTemplate_spnItemName.Name = $"lkpAnnoucementSelect_acplItemTemplate_spnItemName";
				((AnnouncementModelGenerated)item.Value).Description.NodeId = node_lkpAnnoucementSelect_acplItemTemplate_spnItemName;
			}
			return span;
		}
		/// <summary>
		/// Builds the third announcement row cell; its parent is whatever _trAnnouncementRow holds
		/// at this moment.
		/// </summary>
		public virtual void InitializeAnnouncementRowCell3Element()
		{
			if (_trAnnouncementRowTdCell3 != null)
				return;
			this._trAnnouncementRowTdCell3 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "trAnnouncementRow_tdCell3",
				CssClass = "Validation",
				ParentElement = _trAnnouncementRow,
			};
			AddViewElementInstance("AnnouncementRowCell3", _trAnnouncementRowTdCell3);
		}
		public virtual void InitializeNationalOfficialPublishingDateRowElement()
		{
			if (_trNationalOfficialPublishingDateRow != null)
				return;
			// The row is assigned to its field before the cell initializers run, because each cell
			// reads _trNationalOfficialPublishingDateRow as its ParentElement during construction.
			this._trNationalOfficialPublishingDateRow = new MVCViewTableRow()
			{
				Controller = this,
				Id = "trNationalOfficialPublishingDateRow",
				IsVisible = new DelegateValueWrapper<bool?>(delegate()
					{
						// The cast assumes CurrentRequest holds a ProcedureRequestModelGenerated;
						// any other type makes the cast throw when visibility is evaluated.
						return ((ProcedureRequestModelGenerated)Model.CurrentRequest.Value).NationalOfficialPublishingDate.IsVisible;
					}),
				ParentElement = _fdsAnnouncementTblAnnouncementTable,
			};
			// Each cell initializer runs before its Add so that the field being added is already
			// populated, and the order of the Adds fixes the cell order: label, field, validation.
			_trNationalOfficialPublishingDateRow.Cells = new MVCViewTableCellCollection();
			InitializeNationalOfficialPublishingDateRowCell1Element();
			_trNationalOfficialPublishingDateRow.Cells.Add(_trNationalOfficialPublishingDateRowTdCell1);
			InitializeNationalOfficialPublishingDateRowCell2Element();
			_trNationalOfficialPublishingDateRow.Cells.Add(_trNationalOfficialPublishingDateRowTdCell2);
			InitializeNationalOfficialPublishingDateRowCell3Element();
			_trNationalOfficialPublishingDateRow.Cells.Add(_trNationalOfficialPublishingDateRowTdCell3);
			AddViewElementInstance("NationalOfficialPublishingDateRow", _trNationalOfficialPublishingDateRow);
		}
		public virtual void InitializeNationalOfficialPublishingDateRowCell1Element()
		{
			if (_trNationalOfficialPublishingDateRowTdCell1 != null)
				return;
			// If this initializer is called before the row exists, ParentElement is captured as
			// null and is not updated later, because the early return skips any rebuild.
			this._trNationalOfficialPublishingDateRowTdCell1 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "trNationalOfficialPublishingDateRow_tdCell1",
				CssClass = "Label",
				ParentElement = _trNationalOfficialPublishingDateRow,
			};
			// The label is built after the cell so that its ParentElement can point at this cell.
			_trNationalOfficialPublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeNationalOfficialPublishingDateGenElement();
			_trNationalOfficialPublishingDateRowTdCell1.ChildElements.Add(_lblNationalOfficialPublishingDateGen);
			AddViewElementInstance("NationalOfficialPublishingDateRowCell1", _trNationalOfficialPublishingDateRowTdCell1);
		}
		public virtual void InitializeNationalOfficialPublishingDateGenElement()
		{
			if (_lblNationalOfficialPublishingDateGen != null)
				return;
			// A single wrapper instance supplies HelpText, Title and Text, so all three show the
			// same string.
			var ts_lblNationalOfficialPublishingDateGen = new StringValueWrapper("DR Publisinhg Date");
			this._lblNationalOfficialPublishingDateGen = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblNationalOfficialPublishingDateGen")
			{
				Controller = this,
				Id = "lblNationalOfficialPublishingDateGen",
				ParentElement = _trNationalOfficialPublishingDateRowTdCell1,
				HelpText = ts_lblNationalOfficialPublishingDateGen,
				Title = ts_lblNationalOfficialPublishingDateGen,
				Text = ts_lblNationalOfficialPublishingDateGen,
				AssociatedElementId = "dtmbNationalOfficialPublishingDateBox",
			};
			// The sentence-values export below runs only when Text is a StringFormatValueWrapper.
			if (_lblNationalOfficialPublishingDateGen.Text is StringFormatValueWrapper)
			{
				var sentenceValuesLblNationalOfficialPublishingDateGen = new List<object>();
				var sfLblNationalOfficialPublishingDateGen = _lblNationalOfficialPublishingDateGen.Text as StringFormatValueWrapper;
				foreach (var value in sfLblNationalOfficialPublishingDateGen.Values)
				{
					sentenceValuesLblNationalOfficialPublishingDateGen.Add(new
					{ 
						FormattedString = string.Empty, 
						Value = value.HasValue? value.Value : string.Empty
					});
				}
				_lblNationalOfficialPublishingDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesLblNationalOfficialPublishingDateGen);
			}
			AddViewElementInstance("NationalOfficialPublishingDateGen", _lblNationalOfficialPublishingDateGen);
		}
		/// <summary>
		/// Builds the Field cell; its ParentElement is read from
		/// _trNationalOfficialPublishingDateRow at construction time, so the row must exist first.
		/// </summary>
		public virtual void InitializeNationalOfficialPublishingDateRowCell2Element()
		{
			if (_trNationalOfficialPublishingDateRowTdCell2 != null)
				return;
			this._trNationalOfficialPublishingDateRowTdCell2 = new MVCViewTableCell()
			{
				Controller = this,
				Id = "trNationalOfficialPublishingDateRow_tdCell2",
				CssClass = "Field",
				ParentElement = _trNationalOfficialPublishingDateRow,
			};
			_trNationalOfficialPublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The date box initializer runs before the Add so that
			// _dtmbNationalOfficialPublishingDateBox has been assigned when it is added to this
			// cell.
			InitializeNationalOfficialPublishingDateBoxElement();
			_trNationalOfficialPublishingDateRowTdCell2.ChildElements.Add(_dtmbNationalOfficialPublishingDateBox);
			AddViewElementInstance("NationalOfficialPublishingDateRowCell2", _trNationalOfficialPublishingDateRowTdCell2);
		}
		#endregion
	}
	#endregion
}
