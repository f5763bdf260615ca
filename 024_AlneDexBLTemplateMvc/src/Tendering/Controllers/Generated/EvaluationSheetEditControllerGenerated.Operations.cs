/*
 * Builds, on demand, the part of a screen tab's view-element tree that sits under the main form's
 * container table, down through a fieldset headed "Request Details", its header table, and the
 * request-identifier row with its label and field cells. Each Initialize method guards on its
 * backing field, creates one element, sets its Controller, Id, optional CssClass and
 * ParentElement, stores it in the field, then calls its children's initializers and adds whatever
 * those fields then hold. The fields of the partial class are the shared state: a child reads its
 * parent's field to set ParentElement, so a parent must be stored before its children are built.
 * Every finished element is passed to AddViewElementInstance under a key that is its Id with the
 * prefixes and separators dropped.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  using System.Collections.Generic;
  using System.Web.Mvc;

  using AlneDex.BLTemplate.Mvc.Tendering.Models;
  using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
  
  using Fenlalio.CommonLibrary.MetaModels;
  using Fenlalio.CommonLibrary.Common.Extensions;
  using Fenlalio.CommonLibrary.Common.Collections;
  using Fenlalio.CommonLibrary.Common;

  using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
  
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.MetaModels;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Formatters;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
  
  public abstract partial class EvaluationSheetEditControllerGenerated : ProcedureDocumentControllerBase<EvaluationSheetEditModel>
  {
    
    #region Operations

    #region Generated Operations


    #region screen TabAreaMainTabP2Element generated functions
    #region regions MainFormMainTableRow2Cell1ContentMainCell1ContainerElement generated functions
    
    /// <summary>
    /// Virtual, so a derived controller can replace this subtree; the caller still adds whatever
    /// this method leaves in the backing field, so an override that never sets the field leaves its
    /// current value, possibly null, to be added.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerElement()
    {
      // The null check makes repeated calls do nothing, so the tree is built once per controller
      // instance and later calls keep the same element objects.
      if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer == null)
      {
        // Plain layout elements such as tables, rows and cells are built with a null constructor
        // argument; the fieldset and label below get a dotted key string instead.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer = new MVCViewTable(null);
      
        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.Controller = this;
  
        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer";

        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.CssClass = "Form";
        
	      // The parent is read from the containing cell's field, so this is null if this method
	      // runs before that cell's initializer has stored it.
	      _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
        // The field is stored before any children are built, because each child initializer reads
        // this field as its ParentElement; doing this after the child calls would leave every
        // child's parent null.
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer;
        
        // The collection must exist before the Add calls below, since each child is appended
        // straight into it.
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The call order here fixes the child order in the container: Row1, then Row2, then
        // RowItems. If a child's field was already set, its initializer returns at once and that
        // earlier instance is added here again.
        InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Element();
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1);

        InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow2Element();
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow2);

        InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsElement();
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems);

        // Registration happens last, after the whole subtree beneath this container has been built
        // and attached.
        this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1Container", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer);
      }
    }
    #endregion

    #region regions MainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Element generated functions
    
    /// <summary>
    /// Builds the first row of the container; rows hold their children in Cells rather than
    /// ChildElements.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Element()
    {
      if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 == null)
      {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 = new MVCViewTableRow(null);
      
        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.Controller = this;
  
        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow1";
        
	      _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer;
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1 = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1;
        
        // Table rows use a dedicated cell collection, so only table cells are added here, not
        // arbitrary view elements.
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.Cells = new MVCViewTableCellCollection();
        
        InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Cell1Element();
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1);
        
        // The registration key is the Id with the "frm", "tbl", "tr" and "td" prefixes and the
        // underscores removed.
        this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1);
      }
    }
    #endregion

    #region regions MainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Cell1Element generated functions
    
    /// <summary>
    /// Single cell of Row1, whose only child is the "Request Details" fieldset.
    /// </summary>
    public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Cell1Element()
    {
      if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 == null)
      {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 = new MVCViewTableCell(null);
      
        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.Controller = this;
  
        _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow1_tdCell1";
        
	      // Parent is Row1's field, set by the caller before this runs, since the caller stores
	      // its field before calling child initializers.
	      _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1;
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1 = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1;
        
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The fieldset initializer reads this cell's field for its ParentElement, which is why the
        // cell is stored a few lines above before this call.
        InitializeHeaderP2GenElement();
        this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1.ChildElements.Add(this._fdsHeaderP2Gen);

        this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow1Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1);
      }
    }
    #endregion

    #region regions HeaderP2GenElement generated functions
    
    /// <summary>
    /// Builds the "Request Details" fieldset that groups the header table.
    /// </summary>
    public virtual void InitializeHeaderP2GenElement()
    {
      if (this._fdsHeaderP2Gen == null)
      {
        // One wrapper instance holds the display text and is shared by HelpText, Title and Legend,
        // so all three show the same value.
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __name_string__ = new StringValueWrapper("Request Details");
        // The constructor argument is a dotted key naming this element within the screen; the
        // sentence code below is that key with a suffix added.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationSheetEdit.fdsHeaderP2Gen");
      
        _fdsHeaderP2Gen.Controller = this;
  
        _fdsHeaderP2Gen.Id = "fdsHeaderP2Gen";

        _fdsHeaderP2Gen.HelpText = __name_string__;
        
        _fdsHeaderP2Gen.Title = __name_string__;
        
        _fdsHeaderP2Gen.Legend = __name_string__;

        // The sentence code is set independently of the literal text, so the wrapper above stays
        // the value the element holds even when a code is present.
        _fdsHeaderP2Gen.SentenceCode = "BusinessLine.Tendering.EvaluationSheetEdit.fdsHeaderP2Gen.ScreenElementHelpText";
        
	      _fdsHeaderP2Gen.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow1TdCell1;
        this._fdsHeaderP2Gen = _fdsHeaderP2Gen;
        
        this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        InitializeHeaderP2GenHeaderTableElement();
        // The fieldset's only child is the header table, which takes this fieldset's field as its
        // parent.
        this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTable);

        this.AddViewElementInstance("HeaderP2Gen", _fdsHeaderP2Gen);
      }
    }
    #endregion

    #region regions HeaderP2GenHeaderTableElement generated functions
    
    /// <summary>
    /// Header table inside the fieldset; like the outer container it uses the "Form" CSS class.
    /// </summary>
    public virtual void InitializeHeaderP2GenHeaderTableElement()
    {
      if (this._fdsHeaderP2GenTblHeaderTable == null)
      {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsHeaderP2GenTblHeaderTable = new MVCViewTable(null);
      
        _fdsHeaderP2GenTblHeaderTable.Controller = this;
  
        _fdsHeaderP2GenTblHeaderTable.Id = "fdsHeaderP2Gen_tblHeaderTable";

        _fdsHeaderP2GenTblHeaderTable.CssClass = "Form";
        
	      _fdsHeaderP2GenTblHeaderTable.ParentElement = _fdsHeaderP2Gen;
        this._fdsHeaderP2GenTblHeaderTable = _fdsHeaderP2GenTblHeaderTable;
        
        this._fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // Two rows are added in this order, the request identifier first and the buyer dossier
        // identifier second, which fixes their order in the table.
        InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierElement();
        this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier);

        InitializeHeaderP2GenHeaderTableRowBuyerDossierUniqueIdentifierElement();
        this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRowBuyerDossierUniqueIdentifier);

        this.AddViewElementInstance("HeaderP2GenHeaderTable", _fdsHeaderP2GenTblHeaderTable);
      }
    }
    #endregion

    #region regions HeaderP2GenHeaderTableRowRequestUniqueIdentifierElement generated functions
    
    /// <summary>
    /// Builds the request-identifier row with three cells, added in order Cell1, Cell2, Cell3.
    /// </summary>
    public virtual void InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierElement()
    {
      if (this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier == null)
      {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier = new MVCViewTableRow(null);
      
        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier.Controller = this;
  
        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier.Id = "fdsHeaderP2Gen_tblHeaderTable_trRowRequestUniqueIdentifier";
        
	      _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier.ParentElement = _fdsHeaderP2GenTblHeaderTable;
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier = _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier;
        
        // As with Row1, the row's children go into a cell collection, which must exist before the
        // three Add calls.
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier.Cells = new MVCViewTableCellCollection();
        
        InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell1Element();
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1);

        InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell2Element();
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2);

        InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell3Element();
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell3);

        this.AddViewElementInstance("HeaderP2GenHeaderTableRowRequestUniqueIdentifier", _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier);
      }
    }
    #endregion

    #region regions HeaderP2GenHeaderTableRowRequestUniqueIdentifierCell1Element generated functions
    
    /// <summary>
    /// First cell of the row, styled "Label", holding the caption label for the identifier.
    /// </summary>
    public virtual void InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell1Element()
    {
      if (this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1 == null)
      {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1 = new MVCViewTableCell(null);
      
        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1.Controller = this;
  
        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRowRequestUniqueIdentifier_tdCell1";

        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1.CssClass = "Label";
        
	      _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier;
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1 = _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1;
        
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The label initializer reads this cell's field as its parent, so the cell is stored
        // before this call.
        InitializeRequestUniqueIdentifierGenElement();
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1.ChildElements.Add(this._lblRequestUniqueIdentifierGen);

        this.AddViewElementInstance("HeaderP2GenHeaderTableRowRequestUniqueIdentifierCell1", _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1);
      }
    }
    #endregion

    #region regions RequestUniqueIdentifierGenElement generated functions
    
    /// <summary>
    /// Builds the caption label; its text, help text and title all come from one shared wrapper
    /// holding the literal caption.
    /// </summary>
    public virtual void InitializeRequestUniqueIdentifierGenElement()
    {
      if (this._lblRequestUniqueIdentifierGen == null)
      {
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __name_string__ = new StringValueWrapper("Request Unique Identifier");
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRequestUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.EvaluationSheetEdit.lblRequestUniqueIdentifierGen");
      
        _lblRequestUniqueIdentifierGen.Controller = this;
  
        _lblRequestUniqueIdentifierGen.Id = "lblRequestUniqueIdentifierGen";
        
	      // Unlike the other elements, the label's parent is set before the caption values, but it
	      // is still done before the label is stored, so the order has no effect on the result.
	      _lblRequestUniqueIdentifierGen.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell1;

        _lblRequestUniqueIdentifierGen.HelpText = __name_string__;

        _lblRequestUniqueIdentifierGen.Title = __name_string__;

        _lblRequestUniqueIdentifierGen.Text = __name_string__;

        // The label is stored before its Text is inspected below, so the inspection goes through
        // the field rather than the local.
        this._lblRequestUniqueIdentifierGen = _lblRequestUniqueIdentifierGen;
        
         // The branch runs only when the Text wrapper is a StringFormatValueWrapper; for any other
         // wrapper type no data-sentencevalues attribute is added.
         if (this._lblRequestUniqueIdentifierGen.Text is StringFormatValueWrapper)
         {
            // Collects one entry per format value, in the order the wrapper's Values enumerates
            // them.
            List<object> sentenceValuesList = new List<object>();         
      
			StringFormatValueWrapper sentenceValues = this._lblRequestUniqueIdentifierGen.Text as StringFormatValueWrapper;                              
			
            foreach(IValueWrapper<string> tempObj in sentenceValues.Values)
            {
                  // Each entry has an empty Key and the wrapped string, or an empty string when
                  // the wrapper has no value; for example values "A" and an unset one yield two
                  // entries whose Value fields are "A" and "" and whose Key fields are both empty.
                  sentenceValuesList.Add(new {
                        Key = string.Empty,
                              Value = (tempObj.HasValue ? tempObj.Value : string.Empty)
                  });
            }
            
            // The list is serialized as JSON for an HTML attribute, so client-side code can read
            // the format values from data-sentencevalues on the rendered label.
            this._lblRequestUniqueIdentifierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
         }

        // The label has no children, so registration follows directly after its text and attribute
        // are set.
        this.AddViewElementInstance("RequestUniqueIdentifierGen", _lblRequestUniqueIdentifierGen);
      }
    }
    #endregion

    #region regions HeaderP2GenHeaderTableRowRequestUniqueIdentifierCell2Element generated functions
    
    /// <summary>
    /// Second cell of the row, styled "Field" rather than "Label", holding the element that shows
    /// the identifier value.
    /// </summary>
    public virtual void InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell2Element()
    {
      if (this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2 == null)
      {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2 = new MVCViewTableCell(null);
      
        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2.Controller = this;
  
        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRowRequestUniqueIdentifier_tdCell2";

        _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2.CssClass = "Field";
        
	      // Parent is the row's field, which the row initializer stores before calling this
	      // method.
	      _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2.ParentElement = _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifier;
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2 = _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2;
        
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The value element, a span, is built by its own initializer, and the field it sets is
        // added as this cell's only child.
        InitializeHeaderP2GenHeaderTableRowRequestUniqueIdentifierCell2UniqueIdentifierElement();
        this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2SpnUniqueIdentifier);

        // Registration key follows the same rule as the others: the Id with its prefixes and
        // underscores removed.
        this.AddViewElementInstance("HeaderP2GenHeaderTableRowRequestUniqueIdentifierCell2", _fdsHeaderP2GenTblHeaderTableTrRowRequestUniqueIdentifierTdCell2);
      }
    }
    #endregion
    #endregion

    #endregion
    #endregion
  }
}
