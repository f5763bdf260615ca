/*
 * Builds the view-element tree that shows one block per opening phase of the procedure-request
 * document, bound to Model.Phases. InitializePhasesRepeaterElement creates the repeater once and
 * gives it a row factory. For each phase node and row index, the factory calls a chain of virtual
 * Initialize methods that build a table, its rows, cells, an image and a text span. Each method
 * takes the parent element, the row's value node and the row index, and sets ParentElement so
 * every element links back up the tree. Element ids embed the row index, so row 2's title table
 * becomes "tblPhaseTitleTable_2", which keeps ids distinct across rows.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.Pagination;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.ReferenceData.MetaModels;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Shared.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager.Models;
using AlneDex.ProcurementProcedureDocuments.Mvc;
using Fenlalio.CommonLibrary.Common.Enums;
using AlneDex.Archive.Utils;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestOpeningPhasesConfigModel>
  {
    #region PhasesRepeater
    /// <summary>
    /// Builds the repeater only while the field is still null, so repeated calls reuse the first
    /// instance and its settings instead of rebuilding or registering it twice.
    /// </summary>
    public virtual void InitializePhasesRepeaterElement()
    {
      if (_rptPhasesRepeater == null)
      {
        // ValueNode is a lambda, so Model.Phases is read again each time the repeater evaluates it
        // rather than being fixed at construction.
        _rptPhasesRepeater = new MVCViewRepeater(null)
        {
          Controller = this,
          Id = "rptPhasesRepeater",
          ValueNode = () => this.Model.Phases,
          ParentElement = _tdPhasesRepeaterContainer,
        };
        // Row factory: for a given row index and phase node it returns one repeater element
        // holding a single item, and that item holds the phase table.
        var fPhasesRepeaterElementCreator = new MVCViewRepeaterElementCreator<OpeningPhaseConfigModelValueNode>((rowIdxPhases, item) =>
        {
          // The row element is tied to the shared repeater and its row index; it is created fresh
          // for every row.
          var e_PhasesRepeaterItem = new MVCViewRepeaterElement(_rptPhasesRepeater, rowIdxPhases)
          {
            Controller = this
          };
          var i_PhasesRepeaterItem = new MVCViewRepeaterElementItem(e_PhasesRepeaterItem);
          // The item is linked both ways, with its parent set here and the item added to the
          // parent's Items, so navigation works from either side.
          i_PhasesRepeaterItem.ParentElement = e_PhasesRepeaterItem;
          e_PhasesRepeaterItem.Items.Add(i_PhasesRepeaterItem);
          {
            // All phase content for the row hangs off this one table element; everything below it
            // is built by the InitializePhaseItem chain.
            var eel1 = InitializePhaseItemElement(i_PhasesRepeaterItem, item, rowIdxPhases);
            i_PhasesRepeaterItem.Elements.Add(eel1);
          }
          return e_PhasesRepeaterItem;
        }
        );
        // Unlike the ValueNode lambda, Model.Phases is passed here by value at this moment, so the
        // creator keeps the node that existed when the repeater was first built.
        _rptPhasesRepeater.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<OpeningPhaseConfigModelValueNode, OpeningPhaseConfigModel>(this.Model.Phases, fPhasesRepeaterElementCreator);
        // A null Phases node is skipped without error, and a disabled one gets no node identifier;
        // only an enabled node is tagged with the repeater's id.
        if (this.Model.Phases != null && this.Model.Phases.IsEnabled)
        {
          var phasesRepeaterNodeId = new MVCViewElementNodeIdentifier(this.Model.Phases);
          phasesRepeaterNodeId.Name = "rptPhasesRepeater";
          this.Model.Phases.NodeId = phasesRepeaterNodeId;
        }
        // Registers the repeater under the key "PhasesRepeater", so it can be looked up by that
        // name after initialization.
        this.AddViewElementInstance("PhasesRepeater", _rptPhasesRepeater);
      }
    }
    /// <summary>
    /// Outer table for one phase with two rows, added in order: the title row first, then the
    /// second row. For row 0 its id is "tblPhaseItem_0", and its child ids build on that prefix.
    /// </summary>
    public virtual MVCViewTable InitializePhaseItemElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTable(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseItem_{0}", rowIdxPhases),
        CssClass = "RequestEnvelopesTable",
        ParentElement = parent,
      };
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var trRow1 = InitializePhaseItemRow1Element(result, item, rowIdxPhases);
      result.ChildElements.Add(trRow1);
      var trRow2 = InitializePhaseItemRow2Element(result, item, rowIdxPhases);
      result.ChildElements.Add(trRow2);
      return result;
    }
    /// <summary>
    /// First row of the phase table, holding a single cell that wraps the title table.
    /// </summary>
    public virtual MVCViewTableRow InitializePhaseItemRow1Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTableRow(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseItem_{0}_trRow1", rowIdxPhases),
        ParentElement = parent
      };
      result.Cells = new MVCViewTableCellCollection();
      var eel1 =
      InitializePhaseItemRow1Cell1Element(result, item, rowIdxPhases);
      result.Cells.Add(eel1);
      return result;
    }
    /// <summary>
    /// The cell's CSS class styles the title area, and its only child is the nested title table.
    /// </summary>
    public virtual MVCViewTableCell InitializePhaseItemRow1Cell1Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseItem_{0}_trRow1_tdCell1", rowIdxPhases),
        CssClass = "RequestEnvelopeSubTitle",
        ParentElement = parent
      };
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var element_tblPhaseTitleTable =
      InitializePhaseTitleTableElement(result, item, rowIdxPhases);
      result.ChildElements.Add(element_tblPhaseTitleTable);
      return result;
    }
    /// <summary>
    /// Nested table whose single row lays out the phase heading pieces side by side.
    /// </summary>
    public virtual MVCViewTable InitializePhaseTitleTableElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTable(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseTitleTable_{0}", rowIdxPhases),
        ParentElement = parent
      };
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var trRow1 = InitializePhaseTitleTableRow1Element(result, item, rowIdxPhases);
      result.ChildElements.Add(trRow1);
      return result;
    }
    /// <summary>
    /// Cells render in the order they are added: icon, phase label, separator, Cell5, separator,
    /// Cell3, separator, Cell4. The numeric suffixes therefore do not match the visual order, so
    /// reorder by moving the Add calls, not by renaming.
    /// </summary>
    public virtual MVCViewTableRow InitializePhaseTitleTableRow1Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTableRow(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseTitleTable_{0}_trRow1", rowIdxPhases),
        ParentElement = parent
      };
      result.Cells = new MVCViewTableCellCollection();
      var tdCell1 =
      InitializePhaseTitleTableRow1Cell1Element(result, item, rowIdxPhases);
      result.Cells.Add(tdCell1);
      var tdCell2 =
      InitializePhaseTitleTableRow1Cell2Element(result, item, rowIdxPhases);
      result.Cells.Add(tdCell2);
      var tdSeparator0 =
      InitializePhaseTitleTableRow1Separator0Element(result, item, rowIdxPhases);
      result.Cells.Add(tdSeparator0);
      var tdCell5 =
      InitializePhaseTitleTableRow1Cell5Element(result, item, rowIdxPhases);
      result.Cells.Add(tdCell5);
      var tdSeparator1 =
      InitializePhaseTitleTableRow1Separator1Element(result, item, rowIdxPhases);
      result.Cells.Add(tdSeparator1);
      var tdCell3 =
      InitializePhaseTitleTableRow1Cell3Element(result, item, rowIdxPhases);
      result.Cells.Add(tdCell3);
      var tdSeparator2 =
      InitializePhaseTitleTableRow1Separator2Element(result, item, rowIdxPhases);
      result.Cells.Add(tdSeparator2);
      var tdCell4 =
      InitializePhaseTitleTableRow1Cell4Element(result, item, rowIdxPhases);
      result.Cells.Add(tdCell4);
      return result;
    }
    /// <summary>
    /// Icon cell, whose single child is the image element built below.
    /// </summary>
    public virtual MVCViewTableCell InitializePhaseTitleTableRow1Cell1Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseTitleTable_{0}_trRow1_tdCell1", rowIdxPhases),
        ParentElement = parent
      };
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var imgenvelope =
      InitializePhaseTitleTableRow1Cell1envelopeElement(result, item, rowIdxPhases);
      result.ChildElements.Add(imgenvelope);
      return result;
    }
    /// <summary>
    /// Image whose source is the content URL for "Images\\calendar.gif", resolved through
    /// GenerateContentUrl.
    /// </summary>
    public virtual MVCViewImage InitializePhaseTitleTableRow1Cell1envelopeElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewImage(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseTitleTable_{0}_trRow1_tdCell1_imgenvelope", rowIdxPhases),
        ParentElement = parent,
        Source = new StringValueWrapper(this.GenerateContentUrl("Images\\calendar.gif")),
      };
      return result;
    }
    public virtual MVCViewTableCell InitializePhaseTitleTableRow1Cell2Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseTitleTable_{0}_trRow1_tdCell2", rowIdxPhases),
        ParentElement = parent
      };
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var spnPhase0Gen =
      InitializePhase0GenElement(result, item, rowIdxPhases);
      result.ChildElements.Add(spnPhase0Gen);
      return result;
    }
    /// <summary>
    /// Label text is the format "Phase: {0}" filled with TranslatePhaseTitle(item). HelpText and
    /// Title share this one wrapper instance, while Text gets a separate wrapper with the same
    /// format and value.
    /// </summary>
    public virtual MVCViewSpan InitializePhase0GenElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var helpText =
      new StringFormatValueWrapper
      {
        FormatString = new StringValueWrapper("Phase: {0}"),
        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
          TranslatePhaseTitle(item)
          }),
      };
      var result =
      new MVCViewSpan("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.spnPhase0Gen@")
      {
        Controller = this,
        Id = string.Format("spnPhase0Gen_{0}", rowIdxPhases),
        CssClass = "Bold",
        ParentElement = parent,
        HelpText = helpText,
        Title = helpText,
        Text =
        new StringFormatValueWrapper
        {
          FormatString = new StringValueWrapper("Phase: {0}"),
          Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
          TranslatePhaseTitle(item)
          }),
        },
      };
      // Text was just assigned a StringFormatValueWrapper, so this branch runs for every span
      // built by this method.
      if (result.Text is StringFormatValueWrapper)
      {
        // Builds a list with one entry per format placeholder, here a single entry for the phase
        // title, to go with the sentence format.
        var result_Attribute_data_sentencevalues =
        new List<object> {
                   new {
                        // The id is left empty. The name is the translated title when it has a
                        // value and empty otherwise. TranslatePhaseTitle is called up to twice on
                        // this line, besides the earlier calls for the wrappers.
                        id = string.Empty, name = TranslatePhaseTitle(item).HasValue ? TranslatePhaseTitle(item).Value.ToString() : string.Empty
                   },
                    };
        // The list is serialized for an HTML attribute, so the page carries the values substituted
        // into "Phase: {0}" alongside the rendered text.
        result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(result_Attribute_data_sentencevalues);
      }
      return result;
    }
    /// <summary>
    /// First separator cell, placed between the phase label and Cell5; its only child comes from
    /// InitializePhaseTitleTableRow1Separator0Separator0Element.
    /// </summary>
    public virtual MVCViewTableCell InitializePhaseTitleTableRow1Separator0Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
    {
      var result = new MVCViewTableCell(null)
      {
        Controller = this,
        Id = string.Format("tblPhaseTitleTable_{0}_trRow1_tdSeparator0", rowIdxPhases),
        ParentElement = parent
      };
      result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
      var tdSeparator0Separator0 =
      InitializePhaseTitleTableRow1Separator0Separator0Element(result, item, rowIdxPhases);
      result.ChildElements.Add(tdSeparator0Separator0);
      return result;
    }
    #endregion
  } // class ProcedureRequestOpeningPhasesConfigControllerGenerated
} // namespace
