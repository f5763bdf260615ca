/*
 * Builds part of the view-element tree for a tender contract company selection screen: a read-only
 * region search box with a spacer and a remove image, an add-region link inside the region grid's
 * button row, and a usual-supplier invitation row. Each Initialize method creates its element only
 * while the backing field is still null. Each sets ParentElement from another field at that
 * moment. Container initializers create their collection, call the child's initializer, then add
 * the child field, so the child sees its parent already assigned. Elements whose parent field is
 * set elsewhere, such as the region search cell, need that parent created first, or ParentElement
 * stays null.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Meta.Attributes;
using Fenlalio.CommonLibrary.Common.Meta.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ViewModels;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Description: Tender contract company selection screen
	/// </summary>
	public abstract partial class ContractCompanySelectionControllerGenerated : MarketplaceSupportControllerBase<ContractCompanySelectionModel>
	{
			
		/// <summary>
		/// Used as the area for the RemoveRegion trigger and the OnLocationSelected callback URL;
		/// it matches the string returned by AreaName, so change both together.
		/// </summary>
		private const String AREA_NAME = "Tendering";
		///<summary>
		/// ID of element 'trRow6_tdCell1_tblSearchWidget'
		///</summary>
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget = null;
		
		///<summary>
		/// ID of element 'trRow7_tdCell1_tblRegionInvitationTableGrid'
		///</summary>
		protected MVCViewTable _tblRegionInvitationTableGrid = null;
		
		///<summary>
		/// ID of element 'trRegionsSearchRow_tdCell1'
		///</summary>
		protected MVCViewTableCell _trRegionsSearchRowTdCell1 = null;
		
		///<summary>
		/// ID of element 'txtRegionSearch'
		///</summary>
		protected MVCViewTextBox _txtRegionSearch = null;
		
		///<summary>
		/// ID of element 'trRegionsSearchRow_tdCell1_litSpacer'
		///</summary>
		protected MVCViewLiteral _trRegionsSearchRowTdCell1LitSpacer = null;
		
		///<summary>
		/// ID of element 'imgRemoveRegionImg'
		///</summary>
		protected MVCViewImage _imgRemoveRegionImg = null;
		
		///<summary>
		/// ID of element 'tblRegionInvitationTableGrid_trRegionButtonsRow'
		///</summary>
		protected MVCViewTableRow _tblRegionInvitationTableGridTrRegionButtonsRow = null;
		
		///<summary>
		/// ID of element 'tblRegionInvitationTableGrid_trRegionButtonsRow_tdCell1'
		///</summary>
		protected MVCViewTableCell _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1 = null;
		
		///<summary>
		/// ID of element 'tblRegionInvitationTableGrid_trRegionButtonsRow_tdCell1_divDiv1'
		///</summary>
		protected MVCViewDiv _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1 = null;
		
		///<summary>
		/// ID of element 'lnkAddRegion'
		///</summary>
		protected MVCViewLink _lnkAddRegion = null;
		
		///<summary>
		/// ID of element 'trUsualSupplierInvitationRow'
		///</summary>
		protected MVCViewTableRow _trUsualSupplierInvitationRow = null;
		
		///<summary>
		/// ID of element 'trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell1'
		///</summary>
		protected MVCViewTableCell _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 = null;
		
		///<summary>
		/// ID of element 'trUsualSupplierInvitationRow_tdUsualSupplierInvitationCell2'
		///</summary>
		protected MVCViewTableCell _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 = null;
		/// <summary>
		/// Name of the area that represents this controller area
		/// </summary>
		public override string AreaName { get { return "Tendering"; } }
		
		/// <summary>
		/// Name of the controller that this class represents
		/// </summary>
		public override string ControllerName { get { return "ContractCompanySelection"; } }
		
		///<summary>
		/// Initialize _txtRegionSearch
		///</summary>
		public virtual void InitializeRegionSearchElement()
		{
			// A single wrapper serves as both HelpText and Title. It is built on every call, even
			// when the null check below skips creation.
			StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");
			// The null guard makes repeated calls harmless: the first text box instance is kept
			// and the model node is not re-registered.
			if (_txtRegionSearch == null)
			{
				// The box is bound to the location code node but disabled, so the code is only
				// changed through the location modal. It shows the description looked up in
				// LocationRefDataCache when the code has a value, and an empty string otherwise.
				_txtRegionSearch = new MVCViewTextBox("BusinessLine.Tendering.ContractCompanySelection.txtRegionSearch")
				{
					Controller = this,
					Id = "txtRegionSearch",
					Name = "txtRegionSearch",
					ValueNode = () => Model.LocationSearch.Value.Code,
					IsEnabled = false,
					ParentElement = _trRegionsSearchRowTdCell1,
					HelpText = emptyStringValueWrapper,
					Title = emptyStringValueWrapper,
					Value = new StringValueWrapper(Model.LocationSearch.Value.Code.HasValue ? LocationRefDataCache.Instance.Get(Model.LocationSearch.Value.Code.Value).Description.Value : String.Empty),
					MaxLength = 100,
				};
				// The node gets an identifier named after the box only when a location search
				// exists, its code node is present and that node is enabled; otherwise NodeId is
				// left untouched.
				if (Model.LocationSearch.HasValue && Model.LocationSearch.Value.Code != null && Model.LocationSearch.Value.Code.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.LocationSearch.Value.Code);
					nodeIdentifier.Name = "txtRegionSearch";
					Model.LocationSearch.Value.Code.NodeId = nodeIdentifier;
				}
			}
		}
		
		///<summary>
		/// Initialize _trRegionsSearchRowTdCell1LitSpacer
		///</summary>
		public virtual void InitializeRegionsSearchRowCell1SpacerElement()
		{
			if (_trRegionsSearchRowTdCell1LitSpacer == null)
			{
				// The spacer's text is a literal non-breaking space entity, which keeps the cell
				// from collapsing between the search box and the remove image.
				_trRegionsSearchRowTdCell1LitSpacer = new MVCViewLiteral()
				{
					Controller = this,
					Id = "trRegionsSearchRow_tdCell1_litSpacer",
					ParentElement = _trRegionsSearchRowTdCell1,
					Text = new StringValueWrapper("&nbsp;"),
				};
				// Only format wrappers carry sentence values. Each inner value becomes a {Type,
				// Value} entry, with an empty Value for wrappers that have none; for example,
				// values "a" and an empty wrapper serialize as
				// [{Type:"",Value:"a"},{Type:"",Value:""}] into data-sentencevalues.
				if (_trRegionsSearchRowTdCell1LitSpacer.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceElements = new List<Object>();
					{
						StringFormatValueWrapper tmpWrapper = _trRegionsSearchRowTdCell1LitSpacer.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<String> wrapper in tmpWrapper.Values)
							sentenceElements.Add(new { Type = String.Empty, Value = wrapper.HasValue ? wrapper.Value : String.Empty });
					}	_trRegionsSearchRowTdCell1LitSpacer.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceElements);
				}
			}
		}
		
		///<summary>
		/// Initialize _imgRemoveRegionImg
		///</summary>
		public virtual void InitializeRemoveRegionImgElement()
		{
			// Shared by HelpText and Title; Alt gets its own wrapper with the same text.
			StringValueWrapper removeWrapper = new StringValueWrapper("Remove");
			if (_imgRemoveRegionImg == null)
			{
				_imgRemoveRegionImg = new MVCViewImage("BusinessLine.Tendering.ContractCompanySelection.imgRemoveRegionImgAlt")
				{
					Controller = this,
					Id = "imgRemoveRegionImg",
					Alt = new StringValueWrapper("Remove"),
					ParentElement = _trRegionsSearchRowTdCell1,
					HelpText = removeWrapper,
					Title = removeWrapper,
					Source = new StringValueWrapper(GenerateContentUrl("Images\\clear.png")),
				};
				// Clicking the image calls RemoveRegion on this controller by an ajax GET and
				// blocks the form until the call returns.
				_imgRemoveRegionImg.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractCompanySelection",
					ActionName = "RemoveRegion",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
				});
				// The service action key is passed together with the image after the trigger is
				// attached.
				GetServiceActionConfiguration(new String[] { "ContractCompanySelection.RemoveRegion" }, _imgRemoveRegionImg);
			}
		}
		
		///<summary>
		/// Initialize _tblRegionInvitationTableGridTrRegionButtonsRow
		///</summary>
		public virtual void InitializeRegionInvitationTableGridRegionButtonsRowElement()
		{
			// The row, its cell and the div form a chain: each initializer builds its element,
			// then calls the next one, then adds that field to its own collection.
			if (_tblRegionInvitationTableGridTrRegionButtonsRow == null)
			{
				_tblRegionInvitationTableGridTrRegionButtonsRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblRegionInvitationTableGrid_trRegionButtonsRow",
					ParentElement = _tblRegionInvitationTableGrid,
				};
				// The collection must exist before the cell is added below, or the Add call would
				// fail on a null collection.
				_tblRegionInvitationTableGridTrRegionButtonsRow.Cells = new MVCViewTableCellCollection() { };
				InitializeRegionInvitationTableGridRegionButtonsRowCell1Element();
				// If the cell field was already set, its initializer does nothing and the existing
				// instance is added with whatever parent it already has.
				_tblRegionInvitationTableGridTrRegionButtonsRow.Cells.Add(_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1);
			}
		}
		
		///<summary>
		/// Initialize _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1
		///</summary>
		public virtual void InitializeRegionInvitationTableGridRegionButtonsRowCell1Element()
		{
			if (_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1 == null)
			{
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblRegionInvitationTableGrid_trRegionButtonsRow_tdCell1",
					ParentElement = _tblRegionInvitationTableGridTrRegionButtonsRow,
				};
				// Created before the div initializer runs so the div can be added right after.
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
				InitializeRegionInvitationTableGridRegionButtonsRowCell1Div1Element();
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1.ChildElements.Add(_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1);
			}
		}
		
		///<summary>
		/// Initialize _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1
		///</summary>
		public virtual void InitializeRegionInvitationTableGridRegionButtonsRowCell1Div1Element()
		{
			if (_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1 == null)
			{
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1 = new MVCViewDiv()
				{
					Controller = this,
					Id = "tblRegionInvitationTableGrid_trRegionButtonsRow_tdCell1_divDiv1",
					ParentElement = _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1,
				};
				// Same order as the row and cell: collection first, then the link initializer,
				// then the add.
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>() { };
				InitializeAddRegionElement();
				_tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1.ChildElements.Add(_lnkAddRegion);
			}
		}
		
		///<summary>
		/// Initialize _lnkAddRegion
		///</summary>
		public virtual void InitializeAddRegionElement()
		{
			// One wrapper supplies HelpText, Title and the visible link text.
			StringValueWrapper languageWrapper = new StringValueWrapper("Select Geographical Area");
			if (_lnkAddRegion == null)
			{
				_lnkAddRegion = new MVCViewLink("BusinessLine.Tendering.ContractCompanySelection.lnkAddRegion")
				{
					Controller = this,
					Id = "lnkAddRegion",
					ParentElement = _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1,
					HelpText = languageWrapper,
					Title = languageWrapper,
					Text = languageWrapper,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
				};
				// Same sentence-value serialization as the spacer, applied only if the link text
				// is a format wrapper.
				if (_lnkAddRegion.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceElements = new List<Object>();
					{
						StringFormatValueWrapper tmpWrapper = _lnkAddRegion.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<String> wrapper in tmpWrapper.Values)
							sentenceElements.Add(new { Type = String.Empty, Value = wrapper.HasValue ? wrapper.Value : String.Empty });
					}	_lnkAddRegion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceElements);
				}
				// Opens the Index action of LocationTreeView in the Referencedata area inside the
				// LocationTreeViewModal dialog. It asks for single selection, tags the callback
				// with "Location" and roots the tree at the model's country root code. The dialog
				// can be closed by clicking outside it but not with Esc. The callback URL carries
				// the model key so the chosen location returns to OnLocationSelected for this same
				// model instance.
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
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "hasMultiSelection",
						Value = new StringValueWrapper("False"),
					}
					,new MVCViewArgument()
					{
						Name = "extraCallBackArgument",
						Value = new StringValueWrapper("Location"),
					}
					,new MVCViewArgument()
					{
						Name = "rootCode",
						Value = Model.CountryRootCode,
					}
					),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractCompanySelection", "OnLocationSelected"),
				});
				// The key names the modal's target action, not an action of this controller.
				GetServiceActionConfiguration(new String[] { "LocationTreeView.Index" }, _lnkAddRegion);
			}
		}
		
		///<summary>
		/// Initialize _trUsualSupplierInvitationRow
		///</summary>
		public virtual void InitializeUsualSupplierInvitationRowElement()
		{
			// The row and both its cells are created once and reused on later calls.
			if (_trUsualSupplierInvitationRow == null)
			{
				// Visibility is a delegate, so it is evaluated from the model when read, not at
				// creation. The row shows only when FilterByUsualSupplierList exists, has a value,
				// and that value is true; a missing wrapper or an empty value yields false.
				_trUsualSupplierInvitationRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trUsualSupplierInvitationRow",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.FilterByUsualSupplierList != null && Model.FilterByUsualSupplierList.Value.HasValue ? Model.FilterByUsualSupplierList.Value.Value : false),
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget,
				};
				// Top alignment keeps the two cells aligned at their upper edge when their heights
				// differ.
				_trUsualSupplierInvitationRow.AddAttributes[new StringValueWrapper("Style")] = new StringValueWrapper("vertical-align:top;");
				_trUsualSupplierInvitationRow.Cells = new MVCViewTableCellCollection() { };
				// Cells are added in this order, so cell 1 renders left of cell 2. Each cell is
				// taken from its field after its initializer has run.
				InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell1Element();
				_trUsualSupplierInvitationRow.Cells.Add(_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1);
				InitializeUsualSupplierInvitationRowUsualSupplierInvitationCell2Element();
				_trUsualSupplierInvitationRow.Cells.Add(_trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2);
			}
		}
	}
}
