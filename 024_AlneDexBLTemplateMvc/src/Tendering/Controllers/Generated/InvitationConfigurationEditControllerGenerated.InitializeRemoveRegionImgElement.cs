/*
 * Builds part of the view-element tree for the invitation configuration edit page. It covers the
 * remove-region image, a buttons row holding the add-region link, a separator row, and a second
 * row that wraps the selected-suppliers table. Each Initialize method does its work only while its
 * backing field is null. It sets Controller, Id and ParentElement, stores itself in the field,
 * then calls its children's initializers and adds their fields. Children read their parent's field
 * when they are built, so the parent must be created first. The remove image and the buttons div
 * share one visibility rule, which reads Model's current request when evaluated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.ViewModels;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.TreeModel;
using AlneDex.CommonBusiness.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewComponents;
using AlneDex.BLTemplate.Mvc.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
	{
		
		/// <summary>
		/// Initializes elements from RegionsRowsTableSearch tree.
		/// </summary>
		public virtual void InitializeRemoveRegionImgElement()
		{
			// The null check makes repeated calls no-ops, so the element is built and registered
			// under its name at most once per controller instance.
			if (_imgRemoveRegionImg == null)
			{
				// One wrapper serves as both HelpText and Title, so both show the same text.
				var helpText = new StringValueWrapper("Remove");
				// Visibility is a delegate read at render time, not when the element is built. It
				// is true only if State is neither "InEditionAfterPublish" nor
				// "InEditionAfterClosedForReplies" (ordinal, case-sensitive) and
				// SelectRegionSuppliers is enabled. For example, State "InEditionAfterPublish"
				// hides the image even when selection is enabled.
				_imgRemoveRegionImg = new MVCViewImage("BusinessLine.Tendering.InvitationConfigurationEdit.imgRemoveRegionImgAlt")
				{
					Controller = this,
					Id = "imgRemoveRegionImg",
					IsVisible = new DelegateValueWrapper<bool?>(() => !(string.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterPublish")) && !(string.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterClosedForReplies")) && Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.IsEnabled),
					Alt = new StringValueWrapper("Remove"),
					ParentElement = _trRegionsSearchRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					Source = new StringValueWrapper(GenerateContentUrl(@"Images\clear.png"))
				};
				// Clicking sends an AJAX GET to RemoveRegion on this same controller and area,
				// with the form blocked while the request runs.
				_imgRemoveRegionImg.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "InvitationConfigurationEdit",
					ActionName = "RemoveRegion",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// The service action key passed here names the same controller action that the
				// click trigger calls.
				this.GetServiceActionConfiguration(new string[] {"InvitationConfigurationEdit.RemoveRegion"}, _imgRemoveRegionImg);
				// The registration name "RemoveRegionImg" differs from the element Id
				// "imgRemoveRegionImg"; lookups by name must use the former.
				AddViewElementInstance("RemoveRegionImg", _imgRemoveRegionImg);

			}

		}
		
		/// <summary>
		/// Initializes elements from RegionsRowsTableSearch tree.
		/// </summary>
		public virtual void InitializeRegionInvitationTableGridRegionButtonsRowElement()
		{
			if (_tblRegionInvitationTableGridTrRegionButtonsRow == null)
			{
				// The row is stored in its field before the cell initializer runs, so the cell's
				// ParentElement picks up this row rather than null.
				_tblRegionInvitationTableGridTrRegionButtonsRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblRegionInvitationTableGrid_trRegionButtonsRow",
					ParentElement = _tblRegionInvitationTableGrid
				};
				// The Cells collection must exist before the Add below, which inserts the cell
				// just built.
				_tblRegionInvitationTableGridTrRegionButtonsRow.Cells = new MVCViewTableCellCollection();
				InitializeRegionInvitationTableGridRegionButtonsRowCell1Element();
				_tblRegionInvitationTableGridTrRegionButtonsRow.Cells.Add(_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1);

				AddViewElementInstance("RegionInvitationTableGridRegionButtonsRow", _tblRegionInvitationTableGridTrRegionButtonsRow);
			}

		}
		
		/// <summary>
		/// Initializes elements from RegionsRowsTableSearch tree.
		/// </summary>
		public virtual void InitializeRegionInvitationTableGridRegionButtonsRowCell1Element()
		{
			if (_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1 == null)
			{
				// This cell gets its own ChildElements collection so the buttons div can be added
				// to it.
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblRegionInvitationTableGrid_trRegionButtonsRow_tdCell1",
					ParentElement = _tblRegionInvitationTableGridTrRegionButtonsRow,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeRegionInvitationTableGridRegionButtonsRowCell1Div1Element();
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1.ChildElements.Add(_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1);

				AddViewElementInstance("RegionInvitationTableGridRegionButtonsRowCell1", _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1);
			}

		}
		
		/// <summary>
		/// Initializes elements from RegionsRowsTableSearch tree.
		/// </summary>
		public virtual void InitializeRegionInvitationTableGridRegionButtonsRowCell1Div1Element()
		{
			if (_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1 == null)
			{
				// This div uses the same condition as the remove image. The add-region link inside
				// it therefore appears and disappears together with the remove images.
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1 = new MVCViewDiv()
				{
					Controller = this,
					Id = "tblRegionInvitationTableGrid_trRegionButtonsRow_tdCell1_divDiv1",
					IsVisible = new DelegateValueWrapper<bool?>(() => !(string.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterPublish")) && !(string.Equals(Model.CurrentRequest.Value.State.Value, "InEditionAfterClosedForReplies")) && Model.CurrentRequestInvitations.Value.SelectRegionSuppliers.IsEnabled),
					ParentElement = _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The link is built after the div field is set, so its ParentElement refers to
				// this div.
				InitializeAddRegionElement();
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1.ChildElements.Add(_lnkAddRegion);

				AddViewElementInstance("RegionInvitationTableGridRegionButtonsRowCell1Div1", _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1);
			}

		}
		
		/// <summary>
		/// Initializes _lnkAddRegion element
		/// </summary>
		public virtual void InitializeAddRegionElement()
		{
			if (_lnkAddRegion == null)
			{
				// One wrapper supplies the link's HelpText, Title and visible Text.
				var helpText = new StringValueWrapper("Select Geographical Area");
				_lnkAddRegion = new MVCViewLink("BusinessLine.Tendering.InvitationConfigurationEdit.lnkAddRegion")
				{
					Controller = this,
					Id = "lnkAddRegion",
					ParentElement = _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// This step runs only when Text is a StringFormatValueWrapper. For each format
				// value it emits an object with an empty cellName and the value, or an empty
				// string when that value has none. For example, values "A" and an empty wrapper
				// give [{cellName:"",cellValue:"A"},{cellName:"",cellValue:""}].
				if (_lnkAddRegion.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sentence = (_lnkAddRegion.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> sentenceValue in sentence.Values)
					{
						sentenceValues.Add(new {
						cellName = string.Empty,
						cellValue = sentenceValue.HasValue ? sentenceValue.Value : String.Empty
						 });
					}
					
					// The list is serialized for use inside an HTML attribute and stored as
					// data-sentencevalues on the link.
					_lnkAddRegion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Clicking opens the Referencedata LocationTreeView Index page in the
				// "LocationTreeViewModal" dialog. It allows single selection and passes "Location"
				// as an extra callback argument. Esc does not close the dialog, but its close
				// control does.
				_lnkAddRegion.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "LocationTreeViewModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Referencedata",
					ControllerName = "LocationTreeView",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection(new []{ new MVCViewArgument { Name = "hasMultiSelection", Value = new StringValueWrapper("False") }, new MVCViewArgument { Name = "extraCallBackArgument", Value = new StringValueWrapper("Location") } }),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME ,"InvitationConfigurationEdit","OnLocationSelected", false)
				});
				this.GetServiceActionConfiguration(new string[] {"LocationTreeView.Index"}, _lnkAddRegion);
				AddViewElementInstance("AddRegion", _lnkAddRegion);
			}

		}
		
		
		/// <summary>
		/// Initializes elements from RowSeparator tree.
		/// </summary>
		public virtual void InitializeRowSeparatorElement()
		{
			if (_trRowSeparator == null)
			{
				// The separator row belongs to the invitation table in the form, not to the region
				// grid.
				_trRowSeparator = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRowSeparator",
					ParentElement = _frmInvitationConfigurationTblInvitationTable
				};
				_trRowSeparator.Cells = new MVCViewTableCellCollection();
				InitializeRowSeparatorCell1Element();
				_trRowSeparator.Cells.Add(_trRowSeparatorTdCell1);

				AddViewElementInstance("RowSeparator", _trRowSeparator);
			}

		}
		
		/// <summary>
		/// Initializes elements from RowSeparator tree.
		/// </summary>
		public virtual void InitializeRowSeparatorCell1Element()
		{
			if (_trRowSeparatorTdCell1 == null)
			{
				// This cell has no ChildElements collection and no children, so it renders as an
				// empty cell.
				_trRowSeparatorTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRowSeparator_tdCell1",
					ParentElement = _trRowSeparator
				};

				AddViewElementInstance("RowSeparatorCell1", _trRowSeparatorTdCell1);
			}

		}
		/// <summary>
		/// Initializes elements from Row2 tree.
		/// </summary>
		public virtual void InitializeRow2Element()
		{
			if (_trRow2 == null)
			{
				_trRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trRow2",
					ParentElement = _frmInvitationConfigurationTblInvitationTable
				};
				_trRow2.Cells = new MVCViewTableCellCollection();
				InitializeRow2Cell1Element();
				_trRow2.Cells.Add(_trRow2TdCell1);

				AddViewElementInstance("Row2", _trRow2);
			}

		}
		
		/// <summary>
		/// Initializes elements from Row2 tree.
		/// </summary>
		public virtual void InitializeRow2Cell1Element()
		{
			if (_trRow2TdCell1 == null)
			{
				// The cell is assigned before the suppliers table is initialized, so that table
				// can take this cell as its parent.
				_trRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trRow2_tdCell1",
					ParentElement = _trRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				InitializeSelectedSuppliersTableElement();
				// The selected-suppliers table is the only child of this cell, placing the whole
				// table inside the second row.
				_trRow2TdCell1.ChildElements.Add(_tblSelectedSuppliersTable);

				AddViewElementInstance("Row2Cell1", _trRow2TdCell1);
			}

		}
	
	}
	


}
