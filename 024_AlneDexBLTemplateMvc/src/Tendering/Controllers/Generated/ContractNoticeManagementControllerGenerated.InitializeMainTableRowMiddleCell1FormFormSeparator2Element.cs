/*
 * Lazily builds one branch of the contract notice management page's view element tree: the second
 * separator row of the middle form table, then the main table's bottom row with its links
 * container and a row of boxes for options, views and tools. Each Initialize method creates its
 * element only while the backing field is null, sets Controller, Id and ParentElement, stores it
 * in the field, then runs each child's initializer and adds that child's field to its Cells,
 * ChildElements or Fields collection. The field is stored before the children are built, so each
 * child can read it as its ParentElement. A child's initializer must run before its field is
 * added, or a null entry goes into the collection. Parent fields such as _tblMainTable and
 * _tblMainTableTrRowMiddleTdCell1TblForm must already be set when these methods run, or
 * ParentElement ends up null.
 */
#pragma warning disable 1591
#region << 21-ContractNoticeManagement-Controller >>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.EntitiesBase.Common;
	using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
	using global::Fenlalio.CommonLibrary.MetaModels.Permissions;
	using global::Fenlalio.CommonLibrary.MetaModels.Statuses;
	using global::Fenlalio.CommonLibrary.MvcBase.Controls;
	using global::Fenlalio.CommonLibrary.MvcBase.GridModels;
	using Fenlalio.CommonLibrary.MvcBase.Models;
	using global::Fenlalio.CommonLibrary.MvcBase.ViewModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.GridModels;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Inputs;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewModels;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
	using Fenlalio.CommonLibrary.Services.Contracts.Security;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.Security.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.ObjectMessages;
	using global::Fenlalio.CommonLibrary.Ui.Contracts.Messages;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Persistency;
	using global::DataAccessLayer.Contracts.BusinessLine;
	using global::DataAccessLayer.Contracts.Common;
	using global::DataAccessLayer.Contracts.Common.ObjectPermisison;
	using global::DataAccessLayer.Contracts.Notification;
	using global::DataAccessLayer.Contracts.Procurement;
	using global::Entities.Common;
	using global::Entities.Common.ObjectPermissions;
	using global::DataAccessLayer.Contracts.Stakeholders;
	using global::Entities.Stakeholders;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
    using Fenlalio.CommonLibrary.MetaModels;    
    using global::Entities.BusinessLine;
	using global::AlneDex.BLTemplate.Mvc;
	using global::AlneDex.BLTemplate.Services.Contracts;
	using global::AlneDex.BLTemplate.Services.Contracts.APIClients;
	using global::AlneDex.BLTemplate.Services.Contracts.BusinessLineView;
	using global::AlneDex.BLTemplate.Mvc.Tendering;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	using global::AlneDex.BLTemplate.Mvc.Tendering.ViewElements.Containers.Generated;
	using global::AlneDex.BLTemplate.Services.Common;
	using global::AlneDex.BLTemplate.Services.Common.BusinessLineView;
	using global::AlneDex.ProcurementProcedureProfile.Constants;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
	using global::AlneDex.ProcurementProcedureProfile.Mvc;
	using global::AlneDex.ProcurementProcedureProfile.Mvc.Controllers;
	using global::AlneDex.ProcurementProcedureProfile.Mvc.Controllers.Generated;
	using global::AlneDex.ProcurementProcedureProfile.Mvc.MvcbLib;
	using global::AlneDex.ProcurementProcedureProfile.Mvc.ViewElements.Containers.Generated;
	using global::DataAccessLayer.Contracts.AlneDex.ProcurementProcedureProfile;
	using global::Entities.AlneDex.ProcurementProcedureProfile;
	using global::AlneDex.Services.Archive.Contracts;
	using global::Fenlalio.BI.MvcLib;
	using global::Fenlalio.CommonLibrary.DocumentsManager.Constants;
	using global::Fenlalio.CommonLibrary.DocumentsManager.Controllers.Generated;
	using global::Fenlalio.CommonLibrary.DocumentsManager.ImageChecking;
	using global::Fenlalio.CommonLibrary.DocumentsManager.Mvc.Controllers.Generated;
	using global::Fenlalio.CommonLibrary.DocumentsManager.Mvc.ViewElements.Containers.Generated;
	using global::Fenlalio.CommonLibrary.DocumentsManager.Mvc.ViewElements.Generated;
	using global::Fenlalio.CommonLibrary.DocumentsManager.Readers;
	using global::Fenlalio.CommonLibrary.DocumentsManager.Documents.Metamodel.Att;
	using global::Fenlalio.CommonLibrary.Common.Constants;
	using global::Fenlalio.CommonLibrary.DataAccess.AppMemory;
	using global::Fenlalio.CommonLibrary.Interfaces;
	using global::Fenlalio.ReferenceData.ContractPublicationTypes;
	using global::Fenlalio.Translator.Services.Contracts;
	using global::Fenlalio.Ui.Mvc;
	using global::System.Xml.Linq;
	using global::System.Linq;
	using global::System;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
	{
		#region <<  InitializeMainTableRowMiddleCell1FormFormSeparator2Element >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The null check makes the method idempotent: a second call keeps the existing row and
			// does not add its cell again, so an override that calls the base method still gets a
			// single cell.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The local simply holds this, so writing the field through instance or through
				// its bare name touches the same field.
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableRow viewElement = new MVCViewTableRow();
				viewElement.Controller = this;
				// The Id is the chain of ancestor Ids joined by underscores, so it stays unique in
				// the tree and can be matched to the element's position.
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
				// Reads the form table's field as it is now; if that table has not been built yet,
				// the row is left without a parent.
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// Stored before the child cell is built, because the cell's initializer reads this
				// field as its ParentElement.
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = viewElement;
				// A fresh collection is needed on each build, since Add is called on it right
				// after.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
// Adds whatever the cell field holds at this moment, which the call just above has set unless an
// override left it null.
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);			
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableCell viewElement = new MVCViewTableCell();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
				// The CSS class is the only setting on this cell beyond its identity; the
				// separator holds no child elements, so the spacing comes only from the
				// FormSeparator class.
				viewElement.CssClass = "FormSeparator";
				viewElement.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
				instance._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = viewElement;
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomElement >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottom
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Same lazy pattern as the rows above: once the bottom row exists, later calls leave
			// it and its cells untouched.
			if(_tblMainTableTrRowBottom == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableRow viewElement = new MVCViewTableRow();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom";
				// The bottom row hangs directly off the main table, one level higher than the
				// separator row built earlier.
				viewElement.ParentElement = _tblMainTable;
				instance._tblMainTableTrRowBottom = viewElement;
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
// The bottom row gets exactly one cell, which in turn holds the links container table.
_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);			
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1Element >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1 == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableCell viewElement = new MVCViewTableCell();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1";
				viewElement.ParentElement = _tblMainTableTrRowBottom;
				instance._tblMainTableTrRowBottomTdCell1 = viewElement;
				// Cells hold general child elements rather than Cells, so the nested table goes
				// into ChildElements.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Building the form table here also builds, depth first, its boxes row and every
				// box under it, before this cell adds the table.
				InitializeMainTableRowBottomCell1FormElement();
_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);			
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1FormElement >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1TblForm
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTable viewElement = new MVCViewTable();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
				// Marks the nested table with the LinksContainer class; the link boxes below
				// inherit whatever layout that class defines.
				viewElement.CssClass = "LinksContainer";
				viewElement.ParentElement = _tblMainTableTrRowBottomTdCell1;
				instance._tblMainTableTrRowBottomTdCell1TblForm = viewElement;
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The links container holds a single row, the boxes row, added as a child element
				// rather than through a Cells collection.
				InitializeMainTableRowBottomCell1FormBoxesElement();
_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);			
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1FormBoxesElement >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableRow viewElement = new MVCViewTableRow();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
				viewElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblForm;
				instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = viewElement;
				// The Cells are added in the order shown, which is also the left-to-right order in
				// which the row lists them.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
// Five cells are built and added in turn: options, separator, views, separator, tools. Options and
// views take 32 percent each and the two separators 2 percent each, 68 percent together. Each line
// first adds the cell just built, then starts building the next one.
_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
// The tools cell is added last; no width is set for it in these methods.
_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);			
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableCell viewElement = new MVCViewTableCell();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
				// Unit parses "32%" as a percentage of the row's width rather than a pixel size,
				// matching the views cell so both boxes are equally wide.
				viewElement.Width = new Unit("32%");
				viewElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
				instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = viewElement;
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The options cell holds one child, the options link box widget, built before it
				// is added.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);			
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
			{
				// One empty wrapper is shared as both HelpText and Title until Title is replaced
				// below, so HelpText stays empty while Title ends up as "Options".
				StringValueWrapper __helpText = new StringValueWrapper("");
				ContractNoticeManagementControllerGenerated instance = this;
				// The constructor argument is the widget's Id with the prefix
				// BusinessLine.Tendering.ContractNoticeManagement. in front; the Id property is
				// then set without the prefix.
				MVCViewLinkBoxWidget viewElement = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
				viewElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
				viewElement.HelpText = __helpText;
				viewElement.Title = __helpText;
				instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = viewElement;
				// Assigning a new wrapper replaces Title only; the shared empty wrapper still held
				// by HelpText is not changed.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// The separator cell only carries a width and has no children, so it is just spacing
			// between the options and views boxes.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableCell viewElement = new MVCViewTableCell();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
				// Two percent of the row's width, the same as the second separator between the
				// views and tools boxes.
				viewElement.Width = new Unit("2%");
				viewElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
				instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = viewElement;
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
			{
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewTableCell viewElement = new MVCViewTableCell();
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
				viewElement.Width = new Unit("32%");
				viewElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
				instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = viewElement;
				// Same structure as the options cell: one child collection holding a single link
				// box widget.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);			
			}	
		}
		#endregion
		#region <<  InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement >>
		/// <summary>
		/// Add the definitions for  _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
		{
			// Unlike the options box, this widget also gets a release name, a text function and
			// three links, all set before its field is used elsewhere.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
			{
				// As with the options box, the empty wrapper is shared by HelpText and Title, and
				// Title is replaced with "Views" further down.
				StringValueWrapper __helpText = new StringValueWrapper("");
				ContractNoticeManagementControllerGenerated instance = this;
				MVCViewLinkBoxWidget viewElement = new MVCViewLinkBoxWidget("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders");
				viewElement.Controller = this;
				viewElement.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders";
				viewElement.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
				viewElement.HelpText = __helpText;
				viewElement.Title = __helpText;
				// ReleaseName is a fixed string here, the same for every page built from this
				// controller.
				viewElement.ReleaseName = "BusinessLine";
				// The text function ignores the folder name and wraps the label unchanged, so a
				// call with ("x", "Recent") yields a wrapper holding "Recent" and no lookup takes
				// place.
				viewElement.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				// The widget is stored before its links are built, so each link initializer can
				// read this field as its parent.
				instance._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = viewElement;
				// The three link initializers run before any Fields.Add call below, so every link
				// field is already set when it is added.
				InitializeLastModifiedContractNoticesPerspectiveBoxLinkElement();
				InitializeAllContractNoticesPerspectiveBoxLinkElement();
				InitializeFavoritePerspectiveBoxLinkElement();
				// Replacing Title here leaves HelpText holding the shared empty wrapper.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
// Links are added in the order last modified, all, favorite, which fixes the order in which the
// widget holds them.
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedContractNoticesPerspectiveBoxLink);
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkAllContractNoticesPerspectiveBoxLink);
// Adds the favorites link, whose field was set by the third initializer call above; if that call
// left it null, a null entry goes into Fields.
_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkFavoritePerspectiveBoxLink);			
			}	
		}
		#endregion
	}
}
#endregion
