/*
 * Builds, on demand, two branches of this controller's view-element tree. One is a
 * commercial-agreements table whose single row holds a three-column-wide cell, and that cell holds
 * a grid bound to Model.BuyerDossierCommercialAgreements with one Description column. The other is
 * a managing-authority chain of table row, cell, fieldset and detail table. Each initializer runs
 * only while its protected field is null, stores its element, and then calls the initializer of
 * its child, so calling the topmost method of a branch builds everything beneath it. Grid rows are
 * not built here; a row-creator delegate builds one row per collection item when the grid asks for
 * it.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller ContractNoticeViewControllerGenerated
	/// </summary>
  public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
  {

	  #region Elements Declarations

    /// <summary>
    /// Holds the fieldset that becomes the parent of the commercial-agreements table; the table
    /// reads this field at build time, so it should be set before that table is initialized.
    /// </summary>
    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsBuyerDossierCommercialAgreementsFieldSetP2Gen;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBuyerDossierCommercialAgreementsTable;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBuyerDossierCommercialAgreementsTableTrRow1;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdCommercialAgreementGrid;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthority;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthorityTdCell1;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsManagingAuthorityP2Gen;

    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsManagingAuthorityP2GenTblDetail;
    
    protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsManagingAuthorityP2GenTblDetailTrRow1;
    #endregion
    
    #region Elements Initializers
    
    /// <summary>
    /// Creates the outer table once, with CSS class "FormContainer", and builds its only row
    /// through the row initializer.
    /// </summary>
    public virtual void InitializeBuyerDossierCommercialAgreementsTableElement()
    {
			if (_tblBuyerDossierCommercialAgreementsTable == null)
      {
          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
          element.Controller = this;
          element.Id = "tblBuyerDossierCommercialAgreementsTable";
          element.CssClass = "FormContainer";
          // The parent is whatever the fieldset field holds at this moment; if the fieldset has
          // not been built yet, the table keeps a null parent.
          element.ParentElement = _fdsBuyerDossierCommercialAgreementsFieldSetP2Gen;

          // The field is assigned before the child initializer runs because the row reads this
          // field as its ParentElement; reversing the order would give the row a null parent.
          _tblBuyerDossierCommercialAgreementsTable  = element;
          // The collection must exist before the Add below; a second call skips the whole block,
          // so the row is never added twice.
          _tblBuyerDossierCommercialAgreementsTable.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;

          InitializeBuyerDossierCommercialAgreementsTableRow1Element();
          _tblBuyerDossierCommercialAgreementsTable.ChildElements.Add(_tblBuyerDossierCommercialAgreementsTableTrRow1);
      }
}

    /// <summary>
    /// Builds the table's single row and its one cell; the row uses a Cells collection rather than
    /// ChildElements.
    /// </summary>
    public virtual void InitializeBuyerDossierCommercialAgreementsTableRow1Element()
    {
			if (_tblBuyerDossierCommercialAgreementsTableTrRow1 == null)
      {
          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
          element.Controller = this;
          element.Id = "tblBuyerDossierCommercialAgreementsTable_trRow1";
          element.ParentElement = _tblBuyerDossierCommercialAgreementsTable;

          _tblBuyerDossierCommercialAgreementsTableTrRow1  = element;
          _tblBuyerDossierCommercialAgreementsTableTrRow1.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() ;

          InitializeBuyerDossierCommercialAgreementsTableRow1Cell1Element();
          _tblBuyerDossierCommercialAgreementsTableTrRow1.Cells.Add(_tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1);
      }
}

    /// <summary>
    /// Creates the cell that hosts the grid and gives it a column span of 3.
    /// </summary>
    public virtual void InitializeBuyerDossierCommercialAgreementsTableRow1Cell1Element()
    {
			if (_tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1 == null)
      {
          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
          element.Controller = this;
          element.Id = "tblBuyerDossierCommercialAgreementsTable_trRow1_tdCell1";
          element.ParentElement = _tblBuyerDossierCommercialAgreementsTableTrRow1;
          element.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);

          // Stored before the grid is built so the grid's ParentElement picks up this cell.
          _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1  = element;
          _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;

          InitializeCommercialAgreementGridElement();
          _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1.ChildElements.Add(_grdCommercialAgreementGrid);
          
          _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1.ColumnSpan = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
      }
}

    /// <summary>
    /// Builds the grid once, attaches its Description header column, and installs a row creator
    /// that turns each item of Model.BuyerDossierCommercialAgreements into a grid row.
    /// </summary>
    public virtual void InitializeCommercialAgreementGridElement()
    {
			if (_grdCommercialAgreementGrid == null)
      {
          global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceEncapsulator;

          // Declared null and assigned in the check below, so each first-time build installs the
          // lambda.
          global::System.Func<int, AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode, global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> rowCreator = null;

          sentenceEncapsulator = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);

          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdCommercialAgreementGrid");
          element.Controller = this;
          element.Id = "grdCommercialAgreementGrid";
          // The lambda reads the model each time it is evaluated, so it follows later changes to
          // the property, unlike the collection passed to the row creator further down, which is
          // taken once at build time.
          element.ValueNode = () => 
          {
            return Model.BuyerDossierCommercialAgreements; 
          };
          element.ParentElement = _tblBuyerDossierCommercialAgreementsTableTrRow1TdCell1;
          // HelpText and Title share one wrapper instance built from string.Empty.
          element.HelpText = sentenceEncapsulator;
          element.Title = sentenceEncapsulator;
          element.TableCssClass = "FenlalioGrid";
          // Rows of this grid cannot be selected.
          element.IsSelectable = false;

          _grdCommercialAgreementGrid  = element;
          
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn headerColumnCommercialAgreementDescription = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdColumnCommercialAgreementDescriptionP2Gen@");
          headerColumnCommercialAgreementDescription.Id = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription";
          // The header text is the literal "Description", and ordering by this column is turned
          // off.
          headerColumnCommercialAgreementDescription.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
          headerColumnCommercialAgreementDescription.DisplayOrderBy = false;
          _grdCommercialAgreementGrid.HeaderColumns.Add(headerColumnCommercialAgreementDescription);

          if (rowCreator == null)
          {
            // Receives the zero-based row index and the item's value node, and returns a row with
            // exactly one cell for the Description column.
            rowCreator = (rowIdxCommercialAgreementGrid, item) =>
            {
              var gridRow = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdCommercialAgreementGrid, rowIdxCommercialAgreementGrid);
              gridRow.Controller = this;

              // Copies the grid's visibility at the moment the row is created; later changes to
              // the grid's IsVisible do not reach rows already built.
              gridRow.IsVisible = _grdCommercialAgreementGrid.IsVisible;
              
              var gridCellCommercialAgreementDescription = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow);
              gridCellCommercialAgreementDescription.Id = "grdCommercialAgreementGridtd_thColumnCommercialAgreementDescription";
              // HeaderId matches the header column's Id, which ties each data cell to its header;
              // every row uses the same cell Id.
              gridCellCommercialAgreementDescription.HeaderId = "grdCommercialAgreementGrid_thColumnCommercialAgreementDescription";

              gridRow.Columns.Add(gridCellCommercialAgreementDescription);
              
				        // The span that shows the description gets the row index so its Id is
				        // unique per row.
				        var tdColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescription = InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(gridCellCommercialAgreementDescription, item, rowIdxCommercialAgreementGrid);
				        gridCellCommercialAgreementDescription.Elements.Add(tdColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescription);
              return gridRow;
            };
          }

          // Pairs the collection read from the model now with the delegate above; the grid uses
          // this to produce its rows.
          _grdCommercialAgreementGrid.RowCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode, AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModel>(Model.BuyerDossierCommercialAgreements, rowCreator);
            
          // The node identifier is attached only when the collection exists and is enabled; its
          // Name equals the grid's Id, which links the model node to this element.
          if (!object.ReferenceEquals(Model.BuyerDossierCommercialAgreements, null) && Model.BuyerDossierCommercialAgreements.IsEnabled)
          {
            var nodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.BuyerDossierCommercialAgreements);
            nodeId.Name = "grdCommercialAgreementGrid";
            
            Model.BuyerDossierCommercialAgreements.NodeId = nodeId;
          }
      }
}

    /// <summary>
    /// Builds a fresh span for one row on every call, since there is no field to cache it. It binds
    /// the span to the item's Description, sets its text, and tags the Description node with a
    /// per-row identifier.
    /// </summary>
    public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnCommercialAgreementDescriptionP2GenCommercialAgreementDescriptionElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnCommercialAgreementDescriptionColumn, AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementItemModelValueNode item, int rowIdxCommercialAgreementGrid)
    {
			var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
      element.Controller = this;
      // For row index 2 the Id becomes
      // "tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_2".
      element.Id = string.Format($"tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{rowIdxCommercialAgreementGrid}");
      element.ValueNode = () => 
      {
        // Evaluated later, when the value node is read; it casts item.Value without first checking
        // HasValue.
        return ((AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated)item.Value).Description;
      };
      element.ParentElement = columnCommercialAgreementDescriptionColumn;
      // Text is the Description only when the item has a value and the Description has one too;
      // otherwise it is null.
      element.Text = item.HasValue && ((AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated)item.Value).Description.HasValue ? ((AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated)item.Value).Description : null;
      // When the text is a format wrapper, its argument values are passed to the page as a JSON
      // data attribute.
      if (element.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfw)
      {
      	var values = new System.Collections.Generic.List<object>();
      	foreach (var value in sfw.Values)
      	{
      		// Each entry has an empty sentenceCode, and a value with no HasValue becomes an empty
      		// string.
      		values.Add(new { sentenceCode = string.Empty, sentenceValue = value.HasValue ? value.Value : string.Empty });
      	}
      	element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
      }
      // Checks HasValue before the cast, then requires a non-null and enabled Description before
      // it tags the node.
      if (item.HasValue && !object.ReferenceEquals(((AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated)item.Value).Description, null) && ((AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated)item.Value).Description.IsEnabled)
      {
      	var nodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated)item.Value).Description);
      	// Uses the same string as the span Id, so the node name matches its element row by row.
      	nodeId.Name = string.Format($"tdColumnCommercialAgreementDescriptionP2Gen_spnCommercialAgreementDescription_{rowIdxCommercialAgreementGrid}");
      	((AlneDex.Mvc.Community.SupportData.Models.Generated.CommercialAgreementItemModelGenerated)item.Value).Description.NodeId = nodeId;
      }
      return element;
}
    /// <summary>
    /// Builds the managing-authority row, which hangs under the form table held in
    /// _tblContainerTrRow2TdCell1TblForm.
    /// </summary>
    public virtual void InitializeContainerRow2Cell1FormRowManagingAuthorityElement()
    {
			if (_tblContainerTrRow2TdCell1TblFormTrRowManagingAuthority == null)
      {
          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
          element.Controller = this;
          element.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowManagingAuthority";
          // That form table field is read here as it stands, so it should already be set or the
          // row gets a null parent.
          element.ParentElement = _tblContainerTrRow2TdCell1TblForm;

          // Assigned before the cell initializer runs because the cell uses this field as its
          // parent.
          _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthority  = element;
          
          _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthority.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() ;

          InitializeContainerRow2Cell1FormRowManagingAuthorityCell1Element();
          _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthority.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowManagingAuthorityTdCell1);
      }
}

    /// <summary>
    /// Creates the row's single cell, whose only child is the managing-authority fieldset.
    /// </summary>
    public virtual void InitializeContainerRow2Cell1FormRowManagingAuthorityCell1Element()
    {
			if (_tblContainerTrRow2TdCell1TblFormTrRowManagingAuthorityTdCell1 == null)
      {
          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
          element.Controller = this;
          element.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowManagingAuthority_tdCell1";
          element.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthority;

          _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthorityTdCell1  = element;
          _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthorityTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;

          InitializeManagingAuthorityP2GenElement();
          _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthorityTdCell1.ChildElements.Add(_fdsManagingAuthorityP2Gen);
      }
}

    /// <summary>
    /// Creates the fieldset with the legend "Managing Authority" and fills it with the detail
    /// table.
    /// </summary>
    public virtual void InitializeManagingAuthorityP2GenElement()
    {
			if (_fdsManagingAuthorityP2Gen == null)
      {
          // This wrapper is created but no later line uses it; the Legend gets its own wrapper
          // with the same text.
          global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceEncapsulator;

          sentenceEncapsulator = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Managing Authority");

          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsManagingAuthorityP2Gen");
          element.Controller = this;
          element.Id = "fdsManagingAuthorityP2Gen";
          element.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowManagingAuthorityTdCell1;

          // SentenceCode repeats the key given to the constructor.
          element.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsManagingAuthorityP2Gen";
          _fdsManagingAuthorityP2Gen  = element;
          _fdsManagingAuthorityP2Gen.Legend = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Managing Authority");

          _fdsManagingAuthorityP2Gen.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;

          InitializeManagingAuthorityP2GenDetailElement();
          _fdsManagingAuthorityP2Gen.ChildElements.Add(_fdsManagingAuthorityP2GenTblDetail);
      }
}

    /// <summary>
    /// Creates the detail table with CSS class "Form" and adds its first row through
    /// InitializeManagingAuthorityP2GenDetailRow1Element.
    /// </summary>
    public virtual void InitializeManagingAuthorityP2GenDetailElement()
    {
			if (_fdsManagingAuthorityP2GenTblDetail == null)
      {
          var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
          element.Controller = this;
          element.Id = "fdsManagingAuthorityP2Gen_tblDetail";
          element.CssClass = "Form";
          element.ParentElement = _fdsManagingAuthorityP2Gen;

          // Stored before the row initializer is called so the row can use this table as its
          // parent.
          _fdsManagingAuthorityP2GenTblDetail  = element;
          _fdsManagingAuthorityP2GenTblDetail.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;

          InitializeManagingAuthorityP2GenDetailRow1Element();
          _fdsManagingAuthorityP2GenTblDetail.ChildElements.Add(_fdsManagingAuthorityP2GenTblDetailTrRow1);
      }
}
    #endregion
	}
}
#pragma warning restore 1591
