/*
 * Builds part of the receipt display view tree: the read-only creation date box, table row 3 (an
 * "Event :" label cell and a cell with a span showing the receipt event), and table row 4 with two
 * cells. Every Initialize method builds its element only while the field behind it is still null,
 * so a second call returns without rebuilding. Row methods create the row, give it a new cell
 * collection, then initialize and add each cell in column order; cell methods do the same with
 * their child elements. Each element's ParentElement is read from a field when the element is
 * built, so parents must be built first. Elements bound to Model.FenlalioReceipt also attach a
 * node identifier to their model node when that node exists and is enabled.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Processing;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Mvc;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.MetaModels.Validation;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Proxies;
using Fenlalio.CommonLibrary.Common.DataContract;
using JsonHelper = Fenlalio.CommonLibrary.Helpers.JsonHelper;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{ 
  public abstract partial class ReceiptDisplayControllerGenerated     : BusinessLineControllerBase<ReceiptDisplayModel>
  {
    /// <summary>
    /// Row 2, cell 2. In these methods it is only read, as the ParentElement of the creation date
    /// box, so it has to be set before that box is built.
    /// </summary>
    protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell2;
    /// <summary>
    /// The disabled date box showing the receipt's creation date; null until
    /// InitializeCreationDateTextBoxGenElement first runs.
    /// </summary>
    protected MVCViewDateTimeBox _dtmbCreationDateTextBoxGen;
    /// <summary>
    /// Row 3 of the action and document information table, filled with its two cells by the row 3
    /// initializer.
    /// </summary>
    protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3;
    protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1;
    protected MVCViewLabel _lblEventGen;
    protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2;
    protected MVCViewSpan _spnEventTextBoxGen;
    /// <summary>
    /// Row 4 of the same table; its two cells come from the cell initializers called by the row 4
    /// initializer.
    /// </summary>
    protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4;
    protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1;
    protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2;
    
    /// <summary>
    /// Builds the date box once, then sets its working-hours flag and links the CreatedDate model
    /// node to the box.
    /// </summary>
    public virtual void InitializeCreationDateTextBoxGenElement()
    {
      if(_dtmbCreationDateTextBoxGen == null)
      {
        // One empty wrapper is shared by HelpText and Title, so both refer to the same object.
        StringValueWrapper tooltipGen = new StringValueWrapper(""){};
        
        // ValueNode is read lazily, while Value is read now, when the box is built. Both assume
        // FenlalioReceipt already has a value, unlike the HasValue guard further down.
        _dtmbCreationDateTextBoxGen = new MVCViewDateTimeBox("BusinessLine.Tendering.ReceiptDisplay.dtmbCreationDateTextBoxGen")
        {
          Controller = this,
          Id = @"dtmbCreationDateTextBoxGen",
          Name = @"dtmbCreationDateTextBoxGen",
          ValueNode = () => Model.FenlalioReceipt.Value.CreatedDate, 
          IsEnabled = false,
          ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell2,
          HelpText = tooltipGen, 
          Title = tooltipGen, 
          Value = Model.FenlalioReceipt.Value.CreatedDate
        };
        // Working-hours validation is taken from the model path
        // "Model_FenlalioReceipt_CreatedDate". That string must match the path of the bound value,
        // or the check looks up the wrong field.
        _dtmbCreationDateTextBoxGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreationDateTextBoxGen, "Model_FenlalioReceipt_CreatedDate"));
        // Each part of this test must hold: a receipt value, a non-null CreatedDate and IsEnabled
        // on it. Only then is the node tagged. The name "dtmbCreationDateTextBoxGen_txt" adds
        // "_txt" to the box Id, while the event span below uses its Id unchanged.
        if(Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.CreatedDate != null && Model.FenlalioReceipt.Value.CreatedDate.IsEnabled)
        {
          Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbCreationDateTextBoxGenViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.FenlalioReceipt.Value.CreatedDate);
          dtmbCreationDateTextBoxGenViewElementNodeIdentifier.Name = @"dtmbCreationDateTextBoxGen_txt";
          this.Model.FenlalioReceipt.Value.CreatedDate.NodeId = dtmbCreationDateTextBoxGenViewElementNodeIdentifier; 
        }
      }
    }
    
    /// <summary>
    /// Builds row 3 under the table element, with the label cell first and the field cell second.
    /// </summary>
    public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow3Element()
    {
      if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3 == null)
      {
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow3",
          ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation
        };
        
        // The collection must exist before the Add calls below, which would otherwise have nothing
        // to add to.
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3.Cells = new MVCViewTableCellCollection();
        // Each cell initializer runs before its Add, because the Add reads the field that the
        // initializer sets. If the cell already exists, the initializer returns early and the
        // existing cell is added.
        InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow3TableActionAndDocumentInformationRow3Cell1Element();
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1);
        InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow3TableActionAndDocumentInformationRow3Cell2Element();
        // Add order sets column order: Cell1 (label) first, Cell2 (field) second.
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2);
      }
    }
    
    /// <summary>
    /// Builds row 3, cell 1 with the "Label" CSS class and the event label as its only child.
    /// </summary>
    public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow3TableActionAndDocumentInformationRow3Cell1Element()
    {
      if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1 == null)
      {
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow3_tdTableActionAndDocumentInformationRow3Cell1",
          CssClass = @"Label",
          ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3
        };
        
        // The child collection is created before InitializeEventGenElement, so the label can be
        // added right after it is built.
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeEventGenElement();
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1.ChildElements.Add(_lblEventGen);
      }
    }
    
    /// <summary>
    /// Builds the "Event :" label once. For a format wrapper it also writes the format values to a
    /// data-sentencevalues attribute.
    /// </summary>
    public virtual void InitializeEventGenElement()
    {
      if(_lblEventGen == null)
      {
        // The same "Event :" wrapper serves as help text, title and visible text.
        StringValueWrapper tooltipGen = new StringValueWrapper("Event :"){};
        
        _lblEventGen = new MVCViewLabel("BusinessLine.Tendering.ReceiptDisplay.lblEventGen")
        {
          Controller = this,
          Id = @"lblEventGen",
          ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1,
          HelpText = tooltipGen, 
          Title = tooltipGen, 
          Text = tooltipGen
        };

        // Only a StringFormatValueWrapper takes this branch. Each value becomes an object with an
        // empty Locale, and a value without HasValue becomes an empty string. For values ("3", no
        // value), the attribute receives JSON for [{Locale:"",Value:"3"},{Locale:"",Value:""}].
        if(_lblEventGen.Text is StringFormatValueWrapper)
        {
          var formatValues = new List<object>();
          var formatExpresion = _lblEventGen.Text as StringFormatValueWrapper;
          foreach(var v in formatExpresion.Values)
              formatValues.Add(new {Locale = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
          _lblEventGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
        }
      }
    }
    
    /// <summary>
    /// Builds row 3, cell 2 with the "Field" CSS class and the event span as its only child.
    /// </summary>
    public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow3TableActionAndDocumentInformationRow3Cell2Element()
    {
      if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2 == null)
      {
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow3_tdTableActionAndDocumentInformationRow3Cell2",
          CssClass = @"Field",
          ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3
        };
        
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeEventTextBoxGenElement();
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2.ChildElements.Add(_spnEventTextBoxGen);
      }
    }
    
    /// <summary>
    /// Builds the span that shows the receipt event and registers the screen code that the span's
    /// key uses.
    /// </summary>
    public virtual void InitializeEventTextBoxGenElement()
    {
      if(_spnEventTextBoxGen == null)
      {
        // AddIfNew registers the screen code once, however many times this runs before the span
        // exists.
        IncludedScreenCodes.AddIfNew("CommonLibrary.Vortalreceiver.ReceiptEvent");
        
        // The key is the screen code prefix plus ReceiptEvent. It reads
        // Model.FenlalioReceipt.Value with no HasValue check, so the receipt must already have a
        // value, unlike the guarded Text line below.
        _spnEventTextBoxGen = new MVCViewSpan(@"CommonLibrary.Vortalreceiver.ReceiptEvent." + (Model.FenlalioReceipt.Value).ReceiptEvent)
        {
          Controller = this,
          Id = @"spnEventTextBoxGen",
          ValueNode = () => Model.FenlalioReceipt.Value.ReceiptEvent, 
          CssClass = @"MVCViewTextBox",
          ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2
        };

        // Text is null unless the receipt and its ReceiptEvent both have a value, so the span can
        // be empty while still bound through ValueNode.
        _spnEventTextBoxGen.Text = Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.ReceiptEvent.HasValue ? (Model.FenlalioReceipt.Value).ReceiptEvent : null;
        // Same format-value serialization as for the label, applied to the span's own Text.
        if(_spnEventTextBoxGen.Text is StringFormatValueWrapper)
        {
          var formatValues = new List<object>();
          var formatExpresion = _spnEventTextBoxGen.Text as StringFormatValueWrapper;
          foreach(var v in formatExpresion.Values)
              formatValues.Add(new {Locale = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
          _spnEventTextBoxGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
        }
        
        // The node is tagged only when the receipt has a value, ReceiptEvent is non-null and it is
        // enabled. The identifier name here equals the span Id.
        if(Model.FenlalioReceipt.HasValue && Model.FenlalioReceipt.Value.ReceiptEvent != null && Model.FenlalioReceipt.Value.ReceiptEvent.IsEnabled)
        {
          Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnEventTextBoxGenViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.FenlalioReceipt.Value.ReceiptEvent);
          spnEventTextBoxGenViewElementNodeIdentifier.Name = @"spnEventTextBoxGen";
          this.Model.FenlalioReceipt.Value.ReceiptEvent.NodeId = spnEventTextBoxGenViewElementNodeIdentifier; 
        }
      }
    }
    
    /// <summary>
    /// Builds row 4 under the table element in the same way as row 3: new cell collection, then
    /// cell 1 and cell 2, each initialized and then added.
    /// </summary>
    public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow4Element()
    {
      if(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4 == null)
      {
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = @"fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow4",
          ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation
        };
        
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4.Cells = new MVCViewTableCellCollection();
        // Each cell is initialized before the Add that reads its field, so the row receives the
        // built cell and not a null entry.
        InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell1Element();
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1);
        InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow4TableActionAndDocumentInformationRow4Cell2Element();
        _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4.Cells.Add(_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2);
      }
    }
  }
}
