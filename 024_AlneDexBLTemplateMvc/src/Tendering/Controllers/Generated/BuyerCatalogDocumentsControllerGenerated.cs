/*
 * Serves a buyer catalog documents screen: a form that holds a fieldset with a multi-select
 * document grid and two buttons, one that opens a modal picker to add company documents and one
 * that posts the selected rows back through ajax. Every public action runs the same gate: it binds
 * its arguments when model storage is enabled, checks credits, runs the before-action meta hook,
 * calls its Internal method, runs the after hook and charges credits on success. When a check
 * fails, it adds a message and re-renders the view unless the request is ajax. Index builds a new
 * model, and IndexInternal then loads it from the tendering service through InitModelInternal and
 * FillModel before the element tree is built. The element initializers are lazy and share the
 * protected element fields, so an element is built once until CleanElements clears those fields.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Text;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
  /// <summary>
  /// Generated base class for BuyerCatalogDocumentsControllerGenerated
  /// </summary>
  public abstract class BuyerCatalogDocumentsControllerGenerated : 
                    AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDocumentsModel>
  {
    /// <summary>
    /// The area constant also feeds the callback URLs and the remove trigger below, so popups and
    /// ajax calls return to this same area.
    /// </summary>
    private const string AREA_NAME = "Tendering";
	 private const string CONTROLLER_NAME = "BuyerCatalogDocuments";
	 private const string VIEW_NAME = "BuyerCatalogDocuments";
	/// <summary>
	/// Read by CreateModel and Index and never set in this class. When it has no value, Index falls
	/// back to the Update perspective, while CreateModel passes the null through unchanged.
	/// </summary>
	private BuyerCatalogDocumentsPerspectiveEnum? _currentPerspective;
	
    #region Element initializers members
    /// <summary>
    /// Cached view elements, one per level of the tree. A non-null field means that element is
    /// already built, so each matching Initialize method returns early; CleanElements resets them
    /// all to null.
    /// </summary>
    protected MVCViewForm _frmContractDocuments;
		protected MVCViewDiv _frmContractDocumentsDivContractDocumentsField;
		protected MVCViewFieldSet _fdsDocumentListP2Gen;
		protected MVCViewGrid _grdGridDocumentList;
		protected MVCViewDiv _fdsDocumentListP2GenDivButtons;
		protected MVCViewButton _btnAddDocumentsGen;
		protected MVCViewButton _btnRemoveSelectedGen;
    #endregion

    #region Properties
		/// <summary>
		/// The same literal is passed as the last argument of every credit charge call in the
		/// action methods.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "BusinessLine";
			}
		}
		
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		#region ScreenCode property
		/// <summary>
		/// Prefix of every credit charge key. For example, Index charges ScreenCode +
		/// ".BuyerCatalogDocuments.Index", which gives
		/// "BusinessLine.Tendering.BuyerCatalogDocuments.BuyerCatalogDocuments.Index".
		/// InitModelInternal also uses it to look up the page label.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.BuyerCatalogDocuments";
			}
		}
		#endregion






		/// <summary>
		/// Set by Index from its argument before the model is built, so code that runs later in the
		/// same request, such as ProcessIndexBoundArguments overrides, can read it through the
		/// property.
		/// </summary>
		private string _indexBuyerCatalogUID;
    public string IndexBuyerCatalogUID
		{
		  get { return _indexBuyerCatalogUID; }
		  set { _indexBuyerCatalogUID = value; }
		}

		/// <summary>
		/// Set by DownloadFile from its argument before the binding step and the credit check run.
		/// </summary>
		private Int64? _downloadFileDocumentId;
    public Int64? DownloadFileDocumentId
		{
		  get { return _downloadFileDocumentId; }
		  set { _downloadFileDocumentId = value; }
		}

		/// <summary>
		/// Set by UndoCancel from its argument before ProcessUndoCancelBoundArguments and the
		/// credit check run.
		/// </summary>
		private Int64? _undoCancelContractDocumentId;
    public Int64? UndoCancelContractDocumentId
		{
		  get { return _undoCancelContractDocumentId; }
		  set { _undoCancelContractDocumentId = value; }
		}

		/// <summary>
		/// Holds the popup model key that the add-documents modal passes back when it calls
		/// OnCompanyDocsAdded.
		/// </summary>
		private string _onCompanyDocsAddedPopupModelKey;
		public string OnCompanyDocsAddedPopupModelKey
		{
		  get { return _onCompanyDocsAddedPopupModelKey; }
		  set { _onCompanyDocsAddedPopupModelKey = value; }
		}

		#endregion

		#region Bread Crumb management
    
    /// <summary>
    /// Created on first request; callers get the same list instance on every call after that.
    /// </summary>
    private List<string> availableScreenCodes;

		/// <summary>
		/// Returns an empty list unless a caller has added screen codes to the returned instance.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
    {
    	if (availableScreenCodes == null)
    	{
    		availableScreenCodes = new List<string>();
    	}
      return availableScreenCodes;
    }
		#endregion
    
    #region Elements Initializers
           /// <summary>
           /// Root of the element tree. It builds the form, then the wrapping div, which builds the
           /// fieldset, which in turn builds the grid and the button bar. The form is published
           /// both in ViewData under its id for the view and in the element registry under
           /// "ContractDocuments".
           /// </summary>
           public virtual void InitializeContractDocumentsElement()
    {
      if (_frmContractDocuments == null)
      {
        _frmContractDocuments = new MVCViewForm();
        // Controller is set on every element so the elements can reach the model and the URL
        // helpers when they render.
        _frmContractDocuments.Controller = this;
        _frmContractDocuments.Id = "frmContractDocuments";
      
        _frmContractDocuments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
     
        // The child initializer sets its ParentElement to _frmContractDocuments, so the form field
        // must be assigned before this call, as it is above.
        InitializeContractDocumentsContractDocumentsFieldElement();
        _frmContractDocuments.ChildElements.Add(_frmContractDocumentsDivContractDocumentsField);
        
     
        ViewData["frmContractDocuments"] = _frmContractDocuments;
        AddViewElementInstance("ContractDocuments", _frmContractDocuments);
      }
    }
    
    /// <summary>
    /// Middle div between the form and the fieldset. It only nests the fieldset and registers
    /// itself; it has no text or triggers.
    /// </summary>
    public virtual void InitializeContractDocumentsContractDocumentsFieldElement()
    {
      if (_frmContractDocumentsDivContractDocumentsField == null)
      {
        _frmContractDocumentsDivContractDocumentsField = new MVCViewDiv();
        _frmContractDocumentsDivContractDocumentsField.Controller = this;
        _frmContractDocumentsDivContractDocumentsField.Id = "frmContractDocuments_divContractDocumentsField";
        _frmContractDocumentsDivContractDocumentsField.ParentElement = 
        _frmContractDocuments;
      
        _frmContractDocumentsDivContractDocumentsField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
     
        // The fieldset initializer reads this div as its parent, so the div is assigned before the
        // call.
        InitializeDocumentListP2GenElement();
        _frmContractDocumentsDivContractDocumentsField.ChildElements.Add(_fdsDocumentListP2Gen);
        
     
        AddViewElementInstance("ContractDocumentsContractDocumentsField", _frmContractDocumentsDivContractDocumentsField);
      }
    }
    
    /// <summary>
    /// The fieldset that groups the grid and its buttons. The grid is added before the button div,
    /// which places the buttons after the list.
    /// </summary>
    public virtual void InitializeDocumentListP2GenElement()
    {
      if (_fdsDocumentListP2Gen == null)
      {
        // One wrapper instance is shared by HelpText, Title and Legend, so all three show the same
        // "Documents" text.
        StringValueWrapper _tempDocumentListP2Gen = new StringValueWrapper("Documents");
        _fdsDocumentListP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.BuyerCatalogDocuments.fdsDocumentListP2Gen");
        _fdsDocumentListP2Gen.Controller = this;
        _fdsDocumentListP2Gen.Id = "fdsDocumentListP2Gen";
        _fdsDocumentListP2Gen.ParentElement = 
        _frmContractDocumentsDivContractDocumentsField;
        _fdsDocumentListP2Gen.HelpText = _tempDocumentListP2Gen;
        _fdsDocumentListP2Gen.Title = _tempDocumentListP2Gen;
        _fdsDocumentListP2Gen.Legend = _tempDocumentListP2Gen;        
        // The sentence code looks up the help text by key, separate from the literal wrapper
        // above.
        _fdsDocumentListP2Gen.SentenceCode = "BusinessLine.Tendering.BuyerCatalogDocuments.fdsDocumentListP2Gen.ScreenElementHelpText";
        
      
        _fdsDocumentListP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
     
        InitializeGridDocumentListElement();
        _fdsDocumentListP2Gen.ChildElements.Add(_grdGridDocumentList);
        
      
        InitializeDocumentListP2GenButtonsElement();
        _fdsDocumentListP2Gen.ChildElements.Add(_fdsDocumentListP2GenDivButtons);
            
     
        AddViewElementInstance("DocumentListP2Gen", _fdsDocumentListP2Gen);
      }
    }
    
    /// <summary>
    /// The document grid. ValueNode is a delegate, so the grid reads Model.DocumentList when it
    /// renders and not when it is built. This matters because the same elements can outlive a model
    /// refresh.
    /// </summary>
    public virtual void InitializeGridDocumentListElement()
    {
      if (_grdGridDocumentList == null)
      {
        // The title and help text are set to an empty wrapper, so the grid shows no caption of its
        // own; the fieldset legend labels it.
        StringValueWrapper _tempGridDocumentList = new StringValueWrapper("");
        _grdGridDocumentList = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogDocuments.grdGridDocumentList");
        _grdGridDocumentList.Controller = this;
        _grdGridDocumentList.Id = "grdGridDocumentList";
        _grdGridDocumentList.ValueNode = delegate {
                return Model.DocumentList;
              };
        _grdGridDocumentList.ParentElement = 
        _fdsDocumentListP2Gen;
        _grdGridDocumentList.HelpText = _tempGridDocumentList;
        _grdGridDocumentList.Title = _tempGridDocumentList;
        _grdGridDocumentList.TableCssClass = "FenlalioGrid";
        // Selection is on and multiple, to match the checkbox column and the MultiSelection flag
        // in the remove trigger's argument.
        _grdGridDocumentList.IsSelectable = true;
        _grdGridDocumentList.IsMultiSelection = true;
        

        // The header columns must stay in the same order as the row cells added in RowCreator:
        // check, name, description, edit, detail. Each cell's HeaderId refers back to one of these
        // ids.
        MVCViewGridHeaderColumn thCheck = new MVCViewGridHeaderColumn("checkHeaderColumn");
        thCheck.Id = "grdGridDocumentList_thCheck";
        thCheck.Text = (StringValueWrapper)string.Empty;
        // Every header turns DisplayOrderBy off, so no column offers sorting;
        // GridDocumentListOrderBy only returns an empty result in any case.
        thCheck.DisplayOrderBy = false;
        // Only the check column gets a fixed width (5%); the other columns size themselves.
        thCheck.Width = new Unit("5%");
        _grdGridDocumentList.HeaderColumns.Add(thCheck);
        MVCViewGridHeaderColumn thColumnDocumentName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogDocuments.tdColumnDocumentNameP2Gen@");
        thColumnDocumentName.Id = "grdGridDocumentList_thColumnDocumentName";
        thColumnDocumentName.Text = (StringValueWrapper)"Name";
        thColumnDocumentName.DisplayOrderBy = false;
        _grdGridDocumentList.HeaderColumns.Add(thColumnDocumentName);
        MVCViewGridHeaderColumn thColumnDocumentDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogDocuments.tdColumnDocumentDescriptionP2Gen@");
        thColumnDocumentDescription.Id = "grdGridDocumentList_thColumnDocumentDescription";
        thColumnDocumentDescription.Text = (StringValueWrapper)"Description";
        thColumnDocumentDescription.DisplayOrderBy = false;
        _grdGridDocumentList.HeaderColumns.Add(thColumnDocumentDescription);
        MVCViewGridHeaderColumn thColumnEditDocument = new MVCViewGridHeaderColumn();
        thColumnEditDocument.Id = "grdGridDocumentList_thColumnEditDocument";
        thColumnEditDocument.Text = (StringValueWrapper)string.Empty;
        thColumnEditDocument.DisplayOrderBy = false;
        _grdGridDocumentList.HeaderColumns.Add(thColumnEditDocument);
        MVCViewGridHeaderColumn thColumnDetailDocument = new MVCViewGridHeaderColumn();
        thColumnDetailDocument.Id = "grdGridDocumentList_thColumnDetailDocument";
        thColumnDetailDocument.Text = (StringValueWrapper)string.Empty;
        thColumnDetailDocument.DisplayOrderBy = false;
        _grdGridDocumentList.HeaderColumns.Add(thColumnDetailDocument);
        
      
        // RowCreator calls this delegate once for each document in Model.DocumentList and passes
        // the row index and the item node. The index is appended to the per-row element ids, so
        // the ids stay distinct: row 2 gets grdGridDocumentList_chkCheck_2 and lnkEditLinkP3Gen_2.
        _grdGridDocumentList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(Model.DocumentList, delegate(int rowIdxGridDocumentList, DocumentModelValueNode item)
          {
            
            MVCViewGridRow row = new MVCViewGridRow(_grdGridDocumentList, rowIdxGridDocumentList);
            row.Controller = this;
            // A row is visible only when the grid is, so hiding the grid hides every row as well.
            row.IsVisible = _grdGridDocumentList.IsVisible;
            
            MVCViewGridColumn tdCheck = new MVCViewGridColumn(row);
            tdCheck.Id = "grdGridDocumentList_tdCheck";
            tdCheck.HeaderId = "grdGridDocumentList_thCheck";
            tdCheck.CssClass = "GridSelectionCell";
            row.Columns.Add(tdCheck);
            #region grdGridDocumentList_chkCheck check
            MVCViewCheckBox chkCheck = new MVCViewCheckBox();
            chkCheck.Id = string.Format("grdGridDocumentList_chkCheck_{0}", rowIdxGridDocumentList);
            chkCheck.IsVisible = BooleanValueWrapper.TRUE;
            // Every row's checkbox shares this Name while its Id carries the row index, so the
            // browser posts the checked boxes as one group of values.
            chkCheck.Name = "grdGridDocumentList_chkCheck";
            // A box is checked only when SelectedDocs has a value and holds an entry equal to this
            // document's id. For example, with SelectedDocs {7, 12}, the row for document 12 is
            // checked and the row for document 9 is not. After RemoveDocuments binds a posted
            // selection, the re-rendered rows show it here.
            chkCheck.IsChecked = Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
            chkCheck.Controller = this;
            tdCheck.Elements.Add(chkCheck);

            #endregion
            #region grdGridDocumentList_hdfRowValue Hidden
            // The hidden field carries the document id for this row, so the selection posted for
            // the grid can be matched to documents.
            MVCViewHidden hdfRowValue = new MVCViewHidden();
            hdfRowValue.Id = string.Format("grdGridDocumentList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxGridDocumentList);
            hdfRowValue.Name = "grdGridDocumentList_hdfRowValue";
            hdfRowValue.Value = item.Value.Id;
            hdfRowValue.Controller = this;
            tdCheck.Elements.Add(hdfRowValue);

            #endregion
            
            
            MVCViewGridColumn tdColumnDocumentName = new MVCViewGridColumn(row);
            tdColumnDocumentName.Id = "grdGridDocumentListtd_thColumnDocumentName";
            tdColumnDocumentName.HeaderId = "grdGridDocumentList_thColumnDocumentName";
            row.Columns.Add(tdColumnDocumentName);
            // Each cell's content comes from a virtual method that receives the cell, the item and
            // the row index, so an override can change one column without touching the rest of the
            // row.
            MVCViewSpan spdDocumentName = InitializeColumnDocumentNameP2GenDocumentNameElement(tdColumnDocumentName, item, rowIdxGridDocumentList);
            tdColumnDocumentName.Elements.Add(spdDocumentName);
            
            MVCViewGridColumn tdColumnDocumentDescription = new MVCViewGridColumn(row);
            tdColumnDocumentDescription.Id = "grdGridDocumentListtd_thColumnDocumentDescription";
            tdColumnDocumentDescription.HeaderId = "grdGridDocumentList_thColumnDocumentDescription";
            row.Columns.Add(tdColumnDocumentDescription);
            MVCViewSpan spnDocumentDescription = InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(tdColumnDocumentDescription, item, rowIdxGridDocumentList);
            tdColumnDocumentDescription.Elements.Add(spnDocumentDescription);
            
            MVCViewGridColumn tdColumnEditDocument = new MVCViewGridColumn(row);
            tdColumnEditDocument.Id = "grdGridDocumentListtd_thColumnEditDocument";
            tdColumnEditDocument.HeaderId = "grdGridDocumentList_thColumnEditDocument";
            row.Columns.Add(tdColumnEditDocument);
            MVCViewLink lnkEditLinkP3Gen = InitializeEditLinkP3GenElement(tdColumnEditDocument, item, rowIdxGridDocumentList);
            tdColumnEditDocument.Elements.Add(lnkEditLinkP3Gen);
            
            MVCViewGridColumn tdColumnDetailDocument = new MVCViewGridColumn(row);
            tdColumnDetailDocument.Id = "grdGridDocumentListtd_thColumnDetailDocument";
            tdColumnDetailDocument.HeaderId = "grdGridDocumentList_thColumnDetailDocument";
            row.Columns.Add(tdColumnDetailDocument);
            MVCViewLink lnkDetailLinkP3Gen = InitializeDetailLinkP3GenElement(tdColumnDetailDocument, item, rowIdxGridDocumentList);
            tdColumnDetailDocument.Elements.Add(lnkDetailLinkP3Gen);
            // The delegate returns the row with its five cells in header order.
            return row;
          });
       

        // A node id is only given to a list that is present and enabled; a disabled list is not
        // bound back to the grid.
        if (!ReferenceEquals(Model.DocumentList, null) && Model.DocumentList.IsEnabled)
        {
          // The node id is named after the grid id, which ties the model's DocumentList node to
          // this grid element.
          MVCViewElementNodeIdentifier _tempGridDocumentList_ValueNodeId = new MVCViewElementNodeIdentifier(Model.DocumentList);
          _tempGridDocumentList_ValueNodeId.Name = "grdGridDocumentList";
          Model.DocumentList.NodeId = _tempGridDocumentList_ValueNodeId;
          
        }
     
        AddViewElementInstance("GridDocumentList", _grdGridDocumentList);      
      }
    }
    
    /// <summary>
    /// Builds the name span for one row. It renders the item's Name wrapper and, when that wrapper
    /// is a format wrapper, adds its arguments as a data-sentencevalues attribute. When the name
    /// node is enabled, the node is also tied to the span by a node id that matches the span id.
    /// </summary>
    public virtual MVCViewSpan InitializeColumnDocumentNameP2GenDocumentNameElement(MVCViewElement columnDocumentNameColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      MVCViewSpan spnDocumentName = new MVCViewSpan();
      spnDocumentName.Controller = this;
      spnDocumentName.Id = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
      // The value node is read lazily through the delegate, like the grid's.
      spnDocumentName.ValueNode = delegate {
                return item.Value.Name;
              };
      spnDocumentName.ParentElement = 
      columnDocumentNameColumn;
      // Text falls back to null when the item or its name has no value, so an empty cell renders
      // instead of a placeholder wrapper.
      spnDocumentName.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);      if (spnDocumentName.Text is StringFormatValueWrapper)
      {
        List<object> _tempSentenceValues = new List<object>();
        StringFormatValueWrapper strSpnDocumentName_Text = spnDocumentName.Text as StringFormatValueWrapper;
        // Each format argument becomes an entry with an empty name; an argument with no value
        // becomes an empty string. For example, the arguments "A" and an empty wrapper serialize
        // as two entries with the values "A" and "".
        foreach (IValueWrapper<string> strWpSpnDocumentName_Text in strSpnDocumentName_Text.Values)
        {
          _tempSentenceValues.Add(new {
                name = string.Empty,
                value = strWpSpnDocumentName_Text.HasValue ? strWpSpnDocumentName_Text.Value : string.Empty
              });
        }
        spnDocumentName.Attributes["data-sentencevalues"] = _tempSentenceValues.SerializeToHtmlAttribute();
      }
      // The name node gets an id only when the item has a value and the node exists and is
      // enabled, using the same indexed id string as the span so the two match.
      if (item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
      {
        MVCViewElementNodeIdentifier _tempSpnDocumentName_ValueNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
        _tempSpnDocumentName_ValueNodeId.Name = string.Format("tdColumnDocumentNameP2Gen_spnDocumentName_{0}", rowIdxGridDocumentList);
        item.Value.Name.NodeId = _tempSpnDocumentName_ValueNodeId;
        
      }
      return spnDocumentName;
    }
    
    /// <summary>
    /// Same pattern as the name cell, applied to the item's Description: lazy value node, text that
    /// is null when missing, format arguments as a data attribute, and a node id only when the node
    /// is enabled.
    /// </summary>
    public virtual MVCViewSpan InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(MVCViewElement columnDocumentDescriptionColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      MVCViewSpan spnDocumentDescription = new MVCViewSpan();
      spnDocumentDescription.Controller = this;
      spnDocumentDescription.Id = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
      spnDocumentDescription.ValueNode = delegate {
                return item.Value.Description;
              };
      spnDocumentDescription.ParentElement = 
      columnDocumentDescriptionColumn;
      // Without a description value, Text becomes null and the cell renders empty.
      spnDocumentDescription.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);      if (spnDocumentDescription.Text is StringFormatValueWrapper)
      {
        List<object> _tempSentenceValues = new List<object>();
        StringFormatValueWrapper strSpnDocumentDescription_Text = spnDocumentDescription.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> strWpSpnDocumentDescription_Text in strSpnDocumentDescription_Text.Values)
        {
          _tempSentenceValues.Add(new {
                name = string.Empty,
                value = strWpSpnDocumentDescription_Text.HasValue ? strWpSpnDocumentDescription_Text.Value : string.Empty
              });
        }
        spnDocumentDescription.Attributes["data-sentencevalues"] = _tempSentenceValues.SerializeToHtmlAttribute();
      }
      // The node id string repeats the span id, for example
      // tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_0 for the first row.
      if (item.HasValue && !ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
      {
        MVCViewElementNodeIdentifier _tempSpnDocumentDescription_ValueNodeId = new MVCViewElementNodeIdentifier(item.Value.Description);
        _tempSpnDocumentDescription_ValueNodeId.Name = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
        item.Value.Description.NodeId = _tempSpnDocumentDescription_ValueNodeId;
        
      }
      return spnDocumentDescription;
    }
    
    /// <summary>
    /// Builds the Edit link for one row. The popup trigger is attached only when the document list
    /// is enabled, so on a read-only list the link shows but opens nothing.
    /// </summary>
    public virtual MVCViewLink InitializeEditLinkP3GenElement(MVCViewElement columnEditDocumentColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      StringValueWrapper _tempEditLinkP3Gen = new StringValueWrapper("Edit");
      MVCViewLink lnkEditLinkP3Gen = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogDocuments.lnkEditLinkP3Gen@");
      lnkEditLinkP3Gen.Controller = this;
      lnkEditLinkP3Gen.Id = string.Format("lnkEditLinkP3Gen_{0}", rowIdxGridDocumentList);
      lnkEditLinkP3Gen.ParentElement = 
      columnEditDocumentColumn;
      lnkEditLinkP3Gen.HelpText = _tempEditLinkP3Gen;
      lnkEditLinkP3Gen.Title = _tempEditLinkP3Gen;
      lnkEditLinkP3Gen.Text = _tempEditLinkP3Gen;
      // OpenInNewWindow is a delegate that always returns false; the popup comes from the click
      // trigger, not from a new window.
      lnkEditLinkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; });
      if (lnkEditLinkP3Gen.Text is StringFormatValueWrapper)
      {
        List<object> _tempSentenceValues = new List<object>();
        StringFormatValueWrapper strLnkEditLinkP3Gen_Text = lnkEditLinkP3Gen.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> strWpLnkEditLinkP3Gen_Text in strLnkEditLinkP3Gen_Text.Values)
        {
          _tempSentenceValues.Add(new {
                name = string.Empty,
                value = strWpLnkEditLinkP3Gen_Text.HasValue ? strWpLnkEditLinkP3Gen_Text.Value : string.Empty
              });
        }
        lnkEditLinkP3Gen.Attributes["data-sentencevalues"] = _tempSentenceValues.SerializeToHtmlAttribute();
      }
      // This check must stay in step with the enabled state of the Add and Remove buttons, which
      // read the same flag.
      if (Model.DocumentList.IsEnabled)
      {
        // Opens the document edit page in a 750 by 550 resizable popup with the row's document id
        // as "id". The callback URL is built with the current model key, so on return
        // RefreshContracts works on the same stored model.
        lnkEditLinkP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
        {
          AreaName = "Documents",
          ControllerName = "DocumentEdit",
          ActionName = "Index",
          PopupWindowName = "EditDocuemnt",
          PopupWidth = 750,
          PopupHeight = 550,
          ShowScrollBars = true,
          PopupResizable = true,
          Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "id", Value = item.Value.Id } }),
          CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerCatalogDocuments", "RefreshContracts", false)
        });
        
      }
      
      // The key names the same controller and action as the popup trigger above.
      GetServiceActionConfiguration(new [] {"DocumentEdit.Index"}, lnkEditLinkP3Gen);
      
      return lnkEditLinkP3Gen;
    }
    
    /// <summary>
    /// Builds the Detail link for one row. Unlike the Edit link, its popup trigger is attached even
    /// when the document list is disabled, so documents can still be viewed on a read-only list.
    /// </summary>
    public virtual MVCViewLink InitializeDetailLinkP3GenElement(MVCViewElement columnDetailDocumentColumn, DocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      StringValueWrapper _tempDetailLinkP3Gen = new StringValueWrapper("Detail");
      MVCViewLink lnkDetailLinkP3Gen = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogDocuments.lnkDetailLinkP3Gen@");
      lnkDetailLinkP3Gen.Controller = this;
      lnkDetailLinkP3Gen.Id = string.Format("lnkDetailLinkP3Gen_{0}", rowIdxGridDocumentList);
      lnkDetailLinkP3Gen.ParentElement = 
      columnDetailDocumentColumn;
      lnkDetailLinkP3Gen.HelpText = _tempDetailLinkP3Gen;
      lnkDetailLinkP3Gen.Title = _tempDetailLinkP3Gen;
      lnkDetailLinkP3Gen.Text = _tempDetailLinkP3Gen;
      lnkDetailLinkP3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate { return false; });
      if (lnkDetailLinkP3Gen.Text is StringFormatValueWrapper)
      {
        List<object> _tempSentenceValues = new List<object>();
        StringFormatValueWrapper strLnkDetailLinkP3Gen_Text = lnkDetailLinkP3Gen.Text as StringFormatValueWrapper;
        foreach (IValueWrapper<string> strWpLnkDetailLinkP3Gen_Text in strLnkDetailLinkP3Gen_Text.Values)
        {
          _tempSentenceValues.Add(new {
                name = string.Empty,
                value = strWpLnkDetailLinkP3Gen_Text.HasValue ? strWpLnkDetailLinkP3Gen_Text.Value : string.Empty
              });
        }
        lnkDetailLinkP3Gen.Attributes["data-sentencevalues"] = _tempSentenceValues.SerializeToHtmlAttribute();
      }
      
      // The display popup takes the same id argument and size as the edit popup and also calls
      // back into RefreshContracts with the current model key.
      lnkDetailLinkP3Gen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
      {
        AreaName = "Documents",
        ControllerName = "DocumentDisplay",
        ActionName = "Index",
        PopupWindowName = "DisplayDocuemnt",
        PopupWidth = 750,
        PopupHeight = 550,
        ShowScrollBars = true,
        PopupResizable = true,
        Arguments = new MVCViewArgumentCollection(new [] { new MVCViewArgument() { Name = "id", Value = item.Value.Id } }),
        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerCatalogDocuments", "RefreshContracts", false)
      });
      
      // The key matches the DocumentDisplay controller and Index action of the trigger above.
      GetServiceActionConfiguration(new [] {"DocumentDisplay.Index"}, lnkDetailLinkP3Gen);
      
      return lnkDetailLinkP3Gen;
    }
    
    /// <summary>
    /// Button bar under the grid. Add is added before Remove, which sets their order in the bar.
    /// </summary>
    public virtual void InitializeDocumentListP2GenButtonsElement()
    {
      if (_fdsDocumentListP2GenDivButtons == null)
      {
        _fdsDocumentListP2GenDivButtons = new MVCViewDiv();
        _fdsDocumentListP2GenDivButtons.Controller = this;
        _fdsDocumentListP2GenDivButtons.Id = "fdsDocumentListP2Gen_divButtons";
        _fdsDocumentListP2GenDivButtons.CssClass = "FenlalioButtonLine";
        // The parent is set to the fieldset, which was assigned before its initializer called this
        // method.
        _fdsDocumentListP2GenDivButtons.ParentElement = _fdsDocumentListP2Gen;
      
        _fdsDocumentListP2GenDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
     
        InitializeAddDocumentsGenElement();
        _fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnAddDocumentsGen);
         
        InitializeRemoveSelectedGenElement();
        _fdsDocumentListP2GenDivButtons.ChildElements.Add(_btnRemoveSelectedGen);
         
     
        AddViewElementInstance("DocumentListP2GenButtons", _fdsDocumentListP2GenDivButtons);
      }
    }
    
    /// <summary>
    /// The Add Documents button. Its enabled state mirrors Model.DocumentList.IsEnabled, and a
    /// click opens the company document picker in a modal dialog that calls OnCompanyDocsAdded on
    /// this controller when it finishes.
    /// </summary>
    public virtual void InitializeAddDocumentsGenElement()
    {
      if (_btnAddDocumentsGen == null)
      {
        StringValueWrapper _tempAddDocumentsGen = new StringValueWrapper("Add Documents");
        
        _btnAddDocumentsGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogDocuments.btnAddDocumentsGen");
        _btnAddDocumentsGen.Controller = this;
        _btnAddDocumentsGen.Id = "btnAddDocumentsGen";
        // Model.DocumentList is read here without a null check, so this runs only after the model
        // has been filled.
        _btnAddDocumentsGen.IsEnabled = Model.DocumentList.IsEnabled;
        _btnAddDocumentsGen.ParentElement = _fdsDocumentListP2GenDivButtons;
        _btnAddDocumentsGen.HelpText = _tempAddDocumentsGen;
        _btnAddDocumentsGen.Title = _tempAddDocumentsGen;
        _btnAddDocumentsGen.Text = _tempAddDocumentsGen;
        if (_btnAddDocumentsGen.Text is StringFormatValueWrapper)
        {
          List<object> _tempSentenceValues = new List<object>();
          StringFormatValueWrapper strBtnAddDocumentsGen_Text = _btnAddDocumentsGen.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> strWpBtnAddDocumentsGen_Text in strBtnAddDocumentsGen_Text.Values)
          {
            _tempSentenceValues.Add(new {
                  name = string.Empty,
                  value = strWpBtnAddDocumentsGen_Text.HasValue ? strWpBtnAddDocumentsGen_Text.Value : string.Empty
                });
          }
          _btnAddDocumentsGen.Attributes["data-sentencevalues"] = _tempSentenceValues.SerializeToHtmlAttribute();
        }
        
        MVCViewElementOpenPageInModalDialogBoxTrigger _tempAddDocumentsGenTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
        _tempAddDocumentsGenTrigger.ModalDialogId = "ButtonAddDocumentModal";
        // The dialog is 800 by 600, with scroll bars off on the dialog but on inside its iframe.
        _tempAddDocumentsGenTrigger.DialogHeight = 600;
        _tempAddDocumentsGenTrigger.DialogWidth = 800;
        _tempAddDocumentsGenTrigger.ScrollBar = false;
        // Escape does not close the dialog, but ModalClose is on, so it can still be dismissed
        // through the modal itself.
        _tempAddDocumentsGenTrigger.EscClose = false;
        _tempAddDocumentsGenTrigger.ModalClose = true;
        _tempAddDocumentsGenTrigger.ShowTitle = true;
        _tempAddDocumentsGenTrigger.IframeScrollBar = true;
        _tempAddDocumentsGenTrigger.AreaName = "Documents";
        _tempAddDocumentsGenTrigger.ControllerName = "SelectCompanyDocs";
        _tempAddDocumentsGenTrigger.ActionName = "Index";
        // The callback targets OnCompanyDocsAdded under this area with the current model key, so
        // the returned documents reach the same stored model.
        _tempAddDocumentsGenTrigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerCatalogDocuments", "OnCompanyDocsAdded", false);
        _btnAddDocumentsGen.OnClick.Add(_tempAddDocumentsGenTrigger);        
        GetServiceActionConfiguration(new [] {"SelectCompanyDocs.Index"}, _btnAddDocumentsGen);
         
        AddViewElementInstance("AddDocumentsGen", _btnAddDocumentsGen);
      }
    }
    
    /// <summary>
    /// The Remove Selected button. A click posts the grid's current selection through ajax to
    /// RemoveDocuments on this controller, and BlockForm is set while the call runs.
    /// </summary>
    public virtual void InitializeRemoveSelectedGenElement()
    {
      if (_btnRemoveSelectedGen == null)
      {
        StringValueWrapper _tempRemoveSelectedGen = new StringValueWrapper("Remove selected");
        
        _btnRemoveSelectedGen = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogDocuments.btnRemoveSelectedGen");
        _btnRemoveSelectedGen.Controller = this;
        _btnRemoveSelectedGen.Id = "btnRemoveSelectedGen";
        // Like Add, this button is disabled whenever the document list is disabled.
        _btnRemoveSelectedGen.IsEnabled = Model.DocumentList.IsEnabled;
        _btnRemoveSelectedGen.ParentElement = _fdsDocumentListP2GenDivButtons;
        _btnRemoveSelectedGen.HelpText = _tempRemoveSelectedGen;
        _btnRemoveSelectedGen.Title = _tempRemoveSelectedGen;
        _btnRemoveSelectedGen.Text = _tempRemoveSelectedGen;
        if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
        {
          List<object> _tempSentenceValues = new List<object>();
          StringFormatValueWrapper strBtnRemoveSelectedGen_Text = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> strWpBtnRemoveSelectedGen_Text in strBtnRemoveSelectedGen_Text.Values)
          {
            _tempSentenceValues.Add(new {
                  name = string.Empty,
                  value = strWpBtnRemoveSelectedGen_Text.HasValue ? strWpBtnRemoveSelectedGen_Text.Value : string.Empty
                });
          }
          _btnRemoveSelectedGen.Attributes["data-sentencevalues"] = _tempSentenceValues.SerializeToHtmlAttribute();
        }
        
        MVCViewElementCallActionTrigger _tempRemoveSelectedGenTrigger = new MVCViewElementCallActionTrigger();
        _tempRemoveSelectedGenTrigger.AreaName = AREA_NAME;
        _tempRemoveSelectedGenTrigger.ControllerName = "BuyerCatalogDocuments";
        _tempRemoveSelectedGenTrigger.ActionName = "RemoveDocuments";
        _tempRemoveSelectedGenTrigger.UseAjax = true;
        _tempRemoveSelectedGenTrigger.BlockForm = true;
        // The call uses POST, which matches the HttpVerbs.Post attribute on RemoveDocuments; a GET
        // would not reach that action.
        _tempRemoveSelectedGenTrigger.Method = HttpVerbs.Post;
        _tempRemoveSelectedGenTrigger.Arguments = new MVCViewArgumentCollection(new [] {
          new MVCViewArgument() {
            // The argument name must equal the RemoveDocuments parameter name, so MVC binds the
            // selection string to it.
            Name = "grdGridDocumentListSelection",
            Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdGridDocumentList"), MultiSelection = true }
          }
        });
        _btnRemoveSelectedGen.OnClick.Add(_tempRemoveSelectedGenTrigger);        
        GetServiceActionConfiguration(new [] {"BuyerCatalogDocuments.RemoveDocuments"}, _btnRemoveSelectedGen);
         
        AddViewElementInstance("RemoveSelectedGen", _btnRemoveSelectedGen);
      }
    }
    
    /// <summary>
    /// Base elements are built first, then this screen's tree, then the after-initialize hook.
    /// Because every initializer checks its field for null, calling this twice in one request, as
    /// the failure paths can, reuses the elements already built.
    /// </summary>
    public override void InitializeElements()
    {
      base.InitializeElements();
      
      InitializeContractDocumentsElement();
      OnAfterInitializeElements();
    }

    #endregion
    
    #region InitializePerspective
     
    /// <summary>
    /// Both perspective cases break without assigning anything, so this and the two methods below
    /// return null for either perspective; an override can return a value for a key.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
      IValueWrapper<string> currentValue = null;
      switch (Model.CurrentPerspective)
      {
        case BuyerCatalogDocumentsPerspectiveEnum.Default:break;
        case BuyerCatalogDocumentsPerspectiveEnum.Update:break;
            
      }
      return currentValue;
    }
    
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
      IValueWrapper<string> currentHelpText = null;
      switch (Model.CurrentPerspective)
      {
        case BuyerCatalogDocumentsPerspectiveEnum.Default:break;
        case BuyerCatalogDocumentsPerspectiveEnum.Update:break;
      }
      return currentHelpText;
    }
    
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    {
      IValueWrapper<string> currentToolTip = null;
      switch (Model.CurrentPerspective)
      {
        case BuyerCatalogDocumentsPerspectiveEnum.Default:break;
        case BuyerCatalogDocumentsPerspectiveEnum.Update:break;
      }
      return currentToolTip;
    }
    
    #endregion
    
    #region Cleanup Methods
    
    /// <summary>
    /// Resets every cached element field, so the next InitializeElements builds a fresh tree from
    /// the current Model. Row cells are built on each render and are not cached, so they need no
    /// reset.
    /// </summary>
    protected virtual void CleanElements()
    {      
      _frmContractDocuments = null;
		_frmContractDocumentsDivContractDocumentsField = null;
		_fdsDocumentListP2Gen = null;
		_grdGridDocumentList = null;
		_fdsDocumentListP2GenDivButtons = null;
		_btnAddDocumentsGen = null;
		_btnRemoveSelectedGen = null;
    }
	
	#endregion
    #region Model operations
    
    
    /// <summary>
    /// Empty here; Index calls it after the bound arguments are processed, so an override sees
    /// those values.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
      
    }
    
    /// <summary>
    /// Gives SelectedDocs and CompanyDocuments empty collections instead of no value. FillModel
    /// replaces them only when the service returns a non-empty list, so without these two steps
    /// they could stay without a value.
    /// </summary>
    protected override void InitializeModelAttributes()
		{
		    Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
      Model.SelectedDocs.Value.InitializeChildNodes();
          Model.CompanyDocuments.Value = new NodeBase<DocumentModelValueNode>();
      Model.CompanyDocuments.Value.InitializeChildNodes();
            		}
		
		
    #region Content form forms form
    /// <summary>
    /// Empty here, so posted form values for this form change nothing in the model unless an
    /// override reads them.
    /// </summary>
    public virtual void FillModelWithContractDocumentsFormData(FormCollection frmData)
    {
    }
    
    private void ContractDocumentsUpdateReferenceDataVersionNorm()
    {
        
    }
    
    private void ContractDocumentsExtensibleAttributesUpdate()
    {
        
    }

    #endregion
    #endregion    
    #region Model operation using actions
    /// <summary>
    /// Unlike Index, this passes _currentPerspective as it is, null included, with the Index init
    /// action.
    /// </summary>
    protected override BuyerCatalogDocumentsModel CreateModel()
    {
      return new BuyerCatalogDocumentsModel(BuyerCatalogDocumentsInitActionEnum.Index, _currentPerspective);
    }    
    
    
    /// <summary>
    /// Entry action for the screen. It records the catalog UID, builds a fresh model when storage
    /// is enabled, and then runs the shared credit and meta-action gate around IndexInternal.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index(string buyerCatalogUID)
    {
    	// Stored before anything else, so the later steps and overrides can read it through
    	// IndexBuyerCatalogUID.
    	_indexBuyerCatalogUID = buyerCatalogUID;
    	
    	// When model storage is off, no new model is built here, and the later steps use whatever
    	// Model the base class supplies.
    	if (ModelStorageEnabled)
    	{
	    	BeforeModelInstanciation();
	    	  
        // Falls back to the Update perspective when none is set.
        Model = new BuyerCatalogDocumentsModel(BuyerCatalogDocumentsInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : BuyerCatalogDocumentsPerspectiveEnum.Update);

		    AfterModelInstanciation();
        // The empty collections are set before the bound arguments and defaults, so those steps
        // can add to them.
        InitializeModelAttributes();
                
		    ProcessIndexBoundArguments();

        SetModelDefaultValues();
        // The context URL is updated after the defaults are set, so it reflects the new model.
        UpdateCurrentContextUrl();
      }
      
      ActionResult result = new EmptyResult();
    	
    	// The credit key is "BuyerCatalogDocuments.Index"; without credits, nothing below runs and
    	// only the message path is taken.
    	if (HasCreditsToPerformAction("BuyerCatalogDocuments.Index"))
    	{
	    	if (ExecuteBeforeActionMetaAction("Index"))
	    	{
	    		// The after hook runs whatever IndexInternal returns, including an empty result
	    		// for a redirect.
	    		result = IndexInternal();
	    		ExecuteAfterActionMetaAction("Index");
	    		
	    		// Credits are charged only when the action reports success, under ScreenCode +
	    		// ".BuyerCatalogDocuments.Index".
	    		if (IsActionSuccesful())
	    		{
	    			Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".BuyerCatalogDocuments.Index"), "BuyerCatalogDocuments", "BusinessLine");
	    		}
	    	}
	    	else
	    	{
	    		// When the before hook refuses, a message is added and a normal request re-renders
	    		// the view with the current model; an ajax request gets an empty result.
	    		AddExecuteBeforeActionFailedMessage("Index");    		
	        if (!Request.IsAjaxRequest())
	        {
	       		InitializeElements();
	       		result = View(ViewName, Model);
	       	}
	     }
      }
      else
      {
      	// Same fallback as a refused hook: a message, then the view re-rendered for non-ajax
      	// requests and an empty result for ajax ones.
      	AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
       		InitializeElements();
       		result = View(ViewName, Model);
       	}
      }
      
      return result;
    }

    /// <summary>
    /// Loads the model through InitModel before anything is built, because the grid and buttons
    /// read Model.DocumentList and Model.ModelKey. If loading starts a redirect, it returns an
    /// empty result at once.
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
      InitModel();

      if (IsRequestBeingRedirected)
      {
        return new EmptyResult();
      }
      
      
      // The AvoidInitializingElements flag skips both element building and view actions, for
      // example when an override renders something else.
      if (!AvoidInitializingElements)
      {
        InitializeElements();
        
        InitializeViewActions();
      }
      // With AvoidRender set, the model still loads but no view is returned.
      if (!AvoidRender)
      {
      	return View(ViewName, Model);
      }
      else
      {
      	return new EmptyResult();
      }
    }

    /// <summary>
    /// Empty here; Index calls it after InitializeModelAttributes and before SetModelDefaultValues.
    /// </summary>
    protected virtual void ProcessIndexBoundArguments()
		{}
		
    /// <summary>
    /// Builds a link relative to the area, with only the perspective name as a query value. For
    /// example, the Update perspective gives
    /// "Tendering/BuyerCatalogDocuments/Index?Perspective=Update"; the catalog UID is not included.
    /// </summary>
    protected virtual string GetIndexHyperLink()
    {
      StringBuilder sb = new StringBuilder();
      
      
      sb.Append("Tendering/BuyerCatalogDocuments/Index");
    	sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);


      return sb.ToString();
    }

    /// <summary>
    /// Returns a link only when the model exists and was created by the Index init action;
    /// otherwise it returns null.
    /// </summary>
    protected override string GetHyperLink()
    {
      string hyperlink = null;

      if (Model != null && Model.InitAction == BuyerCatalogDocumentsInitActionEnum.Index)
      {
        hyperlink = GetIndexHyperLink();
      }
      return hyperlink;
    }
    
    /// <summary>
    /// Picks one of two fixed page ids by perspective. A null Model gets the Default id, and a
    /// perspective that is neither Default nor Update leaves the result null.
    /// </summary>
    protected override string GetPageId()
		{
			string pageId = null; 

			if (Model != null)
      {
        if (Model.CurrentPerspective == BuyerCatalogDocumentsPerspectiveEnum.Default)
        {
	  pageId = "10005590";
        }
        else if (Model.CurrentPerspective == BuyerCatalogDocumentsPerspectiveEnum.Update)
        {
	  pageId = "10005606";
        }
      }
			else
      {
	  pageId = "10005590";
      }

			return pageId;
		}
		
		/// <summary>
		/// Mirrors GetPageId with a "tendering." prefix, except that a null Model returns null here
		/// instead of the Default id.
		/// </summary>
		protected override string GetPackageId()
		{
			string componentIdentifier = null;
			
			if (Model != null)
			{
				if (Model.CurrentPerspective == BuyerCatalogDocumentsPerspectiveEnum.Default)
				{
					componentIdentifier = "tendering.10005590";
				}
				else if (Model.CurrentPerspective == BuyerCatalogDocumentsPerspectiveEnum.Update)
				{
					componentIdentifier = "tendering.10005606";
				}
			}
			
			return componentIdentifier;
		}
    
    /// <summary>
    /// Callback target of the edit and detail popups. It runs the same credit and meta-action gate
    /// as Index, with no argument binding and no model reload, and re-renders from the current
    /// model.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshContracts()
    {
      ActionResult result = new EmptyResult();
    	
    	if (HasCreditsToPerformAction("BuyerCatalogDocuments.RefreshContracts"))
    	{
	    	if (ExecuteBeforeActionMetaAction("RefreshContracts"))
	    	{
	    		result = RefreshContractsInternal();
	    		ExecuteAfterActionMetaAction("RefreshContracts");
	    		
	    		if (IsActionSuccesful())
	    		{
	    			Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogDocuments.RefreshContracts", "BuyerCatalogDocuments", "BusinessLine");
	    		}
	    	}
	    	else
	    	{
	    		AddExecuteBeforeActionFailedMessage("RefreshContracts");    		
	        if (!Request.IsAjaxRequest())
	        {
	       		InitializeElements();
	       		result = View(ViewName, Model);
	       	}
	     }
      }
      else
      {
      	AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
       		InitializeElements();
       		result = View(ViewName, Model);
       	}
      }
      
      return result;
    }

    /// <summary>
    /// Rebuilds the elements and view actions from the model as it stands, so changes already made
    /// to the stored model show up.
    /// </summary>
    protected virtual ActionResult RefreshContractsInternal()
    {
      InitializeElements();

      InitializeViewActions();
      
      return View(ViewName, Model);
    }
    
    /// <summary>
    /// Records the document id and runs the shared gate. The binding hook is empty here, so by
    /// default the action only re-renders the view.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult DownloadFile(Int64? documentId)
    {
    	_downloadFileDocumentId = documentId;
    	
    	if (ModelStorageEnabled)
    	{
    		  
		    ProcessDownloadFileBoundArguments();

        UpdateCurrentContextUrl();
      }
      
      ActionResult result = new EmptyResult();
    	
    	if (HasCreditsToPerformAction("BuyerCatalogDocuments.DownloadFile"))
    	{
	    	if (ExecuteBeforeActionMetaAction("DownloadFile"))
	    	{
	    		result = DownloadFileInternal();
	    		ExecuteAfterActionMetaAction("DownloadFile");
	    		
	    		if (IsActionSuccesful())
	    		{
	    			Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".BuyerCatalogDocuments.DownloadFile"), "BuyerCatalogDocuments", "BusinessLine");
	    		}
	    	}
	    	else
	    	{
	    		AddExecuteBeforeActionFailedMessage("DownloadFile");    		
	        if (!Request.IsAjaxRequest())
	        {
	       		InitializeElements();
	       		result = View(ViewName, Model);
	       	}
	     }
      }
      else
      {
      	AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
       		InitializeElements();
       		result = View(ViewName, Model);
       	}
      }
      
      return result;
    }

    /// <summary>
    /// Same as the other Internal methods: build the elements and view actions, then render the
    /// view.
    /// </summary>
    protected virtual ActionResult DownloadFileInternal()
    {
      InitializeElements();

      InitializeViewActions();
      
      return View(ViewName, Model);
    }
    protected virtual void ProcessDownloadFileBoundArguments()
		{}
		/// <summary>
		/// Handles the ajax POST from Remove Selected. When storage is enabled, it parses the
		/// posted selection into Model.SelectedDocs before the credit check, so the re-rendered
		/// checkboxes reflect it.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
    public ActionResult RemoveDocuments(string grdGridDocumentListSelection)
    {
    	if (ModelStorageEnabled)
    	{
    		
		    ProcessRemoveDocumentsSelectionArguments(grdGridDocumentListSelection);

        UpdateCurrentContextUrl();
      }
      
      ActionResult result = new EmptyResult();
    	
    	if (HasCreditsToPerformAction("BuyerCatalogDocuments.RemoveDocuments"))
    	{
	    	if (ExecuteBeforeActionMetaAction("RemoveDocuments"))
	    	{
	    		// The view rebuilt here reads SelectedDocs when it checks each row's box.
	    		result = RemoveDocumentsInternal();
	    		ExecuteAfterActionMetaAction("RemoveDocuments");
	    		
	    		if (IsActionSuccesful())
	    		{
	    			Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".BuyerCatalogDocuments.RemoveDocuments"), "BuyerCatalogDocuments", "BusinessLine");
	    		}
	    	}
	    	else
	    	{
	    		AddExecuteBeforeActionFailedMessage("RemoveDocuments");    		
	        if (!Request.IsAjaxRequest())
	        {
	       		InitializeElements();
	       		result = View(ViewName, Model);
	       	}
	     }
      }
      else
      {
      	AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
       		InitializeElements();
       		result = View(ViewName, Model);
       	}
      }
      
      return result;
    }
    /// <summary>
    /// Re-renders with the updated selection; nothing in this method changes DocumentList itself.
    /// </summary>
    protected virtual ActionResult RemoveDocumentsInternal()
    {
      InitializeElements();

      InitializeViewActions();
      
      return View(ViewName, Model);
    }
    /// <summary>
    /// ParseGridSelection turns the posted selection string into a list, and
    /// SetValueFromSelectionList stores it in SelectedDocs.
    /// </summary>
    protected virtual void ProcessRemoveDocumentsSelectionArguments(string grdGridDocumentListSelection)
		{
		  Model.SelectedDocs.SetValueFromSelectionList(ParseGridSelection(grdGridDocumentListSelection)); 
		}
		/// <summary>
		/// Records the contract document id and runs the shared gate. The binding hook is empty, so
		/// by default the action only re-renders.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult UndoCancel(Int64? contractDocumentId)
    {
    	_undoCancelContractDocumentId = contractDocumentId;
    	
    	if (ModelStorageEnabled)
    	{
    		  
		    ProcessUndoCancelBoundArguments();

        UpdateCurrentContextUrl();
      }
      
      ActionResult result = new EmptyResult();
    	
    	if (HasCreditsToPerformAction("BuyerCatalogDocuments.UndoCancel"))
    	{
	    	if (ExecuteBeforeActionMetaAction("UndoCancel"))
	    	{
	    		result = UndoCancelInternal();
	    		ExecuteAfterActionMetaAction("UndoCancel");
	    		
	    		if (IsActionSuccesful())
	    		{
	    			Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".BuyerCatalogDocuments.UndoCancel"), "BuyerCatalogDocuments", "BusinessLine");
	    		}
	    	}
	    	else
	    	{
	    		AddExecuteBeforeActionFailedMessage("UndoCancel");    		
	        if (!Request.IsAjaxRequest())
	        {
	       		InitializeElements();
	       		result = View(ViewName, Model);
	       	}
	     }
      }
      else
      {
      	AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
       		InitializeElements();
       		result = View(ViewName, Model);
       	}
      }
      
      return result;
    }

    protected virtual ActionResult UndoCancelInternal()
    {
      InitializeElements();

      InitializeViewActions();
      
      return View(ViewName, Model);
    }
    protected virtual void ProcessUndoCancelBoundArguments()
		{}
		/// <summary>
		/// Callback of the add-documents modal. It stores the popup model key, then runs the shared
		/// gate and re-renders. Reading the documents picked in the popup is left to an override of
		/// ProcessOnCompanyDocsAddedBoundArguments.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnCompanyDocsAdded(string popupModelKey)
    {
    	_onCompanyDocsAddedPopupModelKey = popupModelKey;
    	
    	if (ModelStorageEnabled)
    	{
    		  
		    ProcessOnCompanyDocsAddedBoundArguments();

        UpdateCurrentContextUrl();
      }
      
      ActionResult result = new EmptyResult();
    	
    	if (HasCreditsToPerformAction("BuyerCatalogDocuments.OnCompanyDocsAdded"))
    	{
	    	if (ExecuteBeforeActionMetaAction("OnCompanyDocsAdded"))
	    	{
	    		result = OnCompanyDocsAddedInternal();
	    		ExecuteAfterActionMetaAction("OnCompanyDocsAdded");
	    		
	    		if (IsActionSuccesful())
	    		{
	    			Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".BuyerCatalogDocuments.OnCompanyDocsAdded"), "BuyerCatalogDocuments", "BusinessLine");
	    		}
	    	}
	    	else
	    	{
	    		AddExecuteBeforeActionFailedMessage("OnCompanyDocsAdded");    		
	        if (!Request.IsAjaxRequest())
	        {
	       		InitializeElements();
	       		result = View(ViewName, Model);
	       	}
	     }
      }
      else
      {
      	AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
       		InitializeElements();
       		result = View(ViewName, Model);
       	}
      }
      
      return result;
    }

    protected virtual ActionResult OnCompanyDocsAddedInternal()
    {
      InitializeElements();

      InitializeViewActions();
      
      return View(ViewName, Model);
    }
    protected virtual void ProcessOnCompanyDocsAddedBoundArguments()
		{}
    	/// <summary>
    	/// Skips the credit check and meta hooks and goes straight to the Internal method, which
    	/// returns an empty result, so sorting does nothing by default.
    	/// </summary>
    	[AcceptVerbs(HttpVerbs.Get)]
    public ActionResult GridDocumentListOrderBy(string columnId, string sort, string grdGridDocumentListSelection)
    {
			return GridDocumentListOrderByInternal(columnId, sort, grdGridDocumentListSelection);
    }
    protected virtual ActionResult GridDocumentListOrderByInternal(string columnId, string sort, string grdGridDocumentListSelection )
    {
      return new EmptyResult();
    }
	 
    
    #endregion
		/// <summary>
		/// Calls the tendering service once per model load unless AvoidCallingInitTransaction is
		/// set. The client is disposed by the using block before FillModel runs, so FillModel works
		/// only on the response already received.
		/// </summary>
		protected override void InitModelInternal()
    {
    	if (!AvoidCallingInitTransaction)
      {
        InitBuyerCatalogDocumentsModelResponseMessage resp = null;
        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
        {
          var request = new InitBuyerCatalogDocumentsModelRequestMessage(CurrentUserContext);
          // The request carries the current user context and, through FillInitModelRequestMessage,
          // the init action name.
          FillInitModelRequestMessage(request);
          
          resp = service.InitBuyerCatalogDocumentsModel(request);
        }

        FillModel(resp);
        
        // The page name is looked up from the screen label sentence under ScreenCode, after the
        // model is filled.
        Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "BuyerCatalogDocuments"));        
        
      }
    }

    /// <summary>
    /// Copies each response field into the model only when it is non-null, and lists only when they
    /// are non-empty. An empty list in the response therefore leaves the model's current value,
    /// such as the empty collections from InitializeModelAttributes. Each copied field also sets
    /// OriginalValue to the new value.
    /// </summary>
    protected virtual void FillModel(InitBuyerCatalogDocumentsModelResponseMessage resp)
    {
			if (resp.BuyerCatalogUID != null)
      {
				Model.BuyerCatalogUID.Value = resp.BuyerCatalogUID;
				Model.BuyerCatalogUID.OriginalValue = Model.BuyerCatalogUID.Value;
			}

			if (resp.DocumentList != null && resp.DocumentList.Count > 0)
      {
				// Document entries are converted into model nodes by the documents adapter,
				// starting from the model's current list value.
				Model.DocumentList.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.DocumentList.Value, resp.DocumentList);
				Model.DocumentList.OriginalValue = Model.DocumentList.Value;
			}

			if (resp.SelectedDocs != null && resp.SelectedDocs.Count > 0)
      {
				// A new collection replaces the old one, and OriginalValue points to the same
				// object, so the ids added in the loop below appear through both.
				Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
				Model.SelectedDocs.OriginalValue = Model.SelectedDocs.Value;
				foreach (Int64 item in resp.SelectedDocs.Items)
        {
					Model.SelectedDocs.Value.AddChildNode(new Int64ValueNode(item));
				}
			}

			if (resp.CompanyDocuments != null && resp.CompanyDocuments.Count > 0)
      {
				Model.CompanyDocuments.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.CompanyDocuments.Value, resp.CompanyDocuments);
				Model.CompanyDocuments.OriginalValue = Model.CompanyDocuments.Value;
			}

			// The file selection strings are copied one by one into string nodes, following the
			// same pattern as SelectedDocs.
			if (resp.AddDocumentsFileSelection != null && resp.AddDocumentsFileSelection.Count > 0)
      {
				Model.AddDocumentsFileSelection.Value = new NodeBase<StringValueNode>();
				Model.AddDocumentsFileSelection.OriginalValue = Model.AddDocumentsFileSelection.Value;
				foreach (String item in resp.AddDocumentsFileSelection.Items)
        {
					Model.AddDocumentsFileSelection.Value.AddChildNode(new StringValueNode(item));
				}
			}

			if (resp.CurrentStep != null)
      {
				// The current step and the current catalog are converted by their own adapters;
				// each is copied only when the response holds it.
				Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
				Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
			}

			if (resp.CurrentCatalog != null)
      {
				Model.CurrentCatalog.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.CurrentCatalog.Value, resp.CurrentCatalog);
				Model.CurrentCatalog.OriginalValue = Model.CurrentCatalog.Value;
			}	
			// The hook runs even when no field was copied.
			OnAfterFillModel();
    }
    
    /// <summary>
    /// Only the Index init action sets a controller action name on the request; with any other init
    /// action, the name is left unset.
    /// </summary>
    protected virtual void FillInitModelRequestMessage(InitBuyerCatalogDocumentsModelRequestMessage req)
		{    
			// init action #1: INDEX
			if (Model.InitAction == BuyerCatalogDocumentsInitActionEnum.Index)
			{
				req.ControllerInitActionName = BuyerCatalogDocumentsInitActionEnum.Index.ToString();
			}
    }


    /// <summary>
    /// Resolves only the path "Model_DocumentList" to the document list node; any other path
    /// returns null, as does a node that is not an INode.
    /// </summary>
    public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
    {
      object node = null;  
	    switch (modelAttributePath)
			{
				case "Model_DocumentList":
        {
	    	  node = Model.DocumentList; 
	    	  break;
        }
	    }
	    if (node is INode)
	    {
	    	return node as INode;
	    }
	    return null;
    }
  }
}
