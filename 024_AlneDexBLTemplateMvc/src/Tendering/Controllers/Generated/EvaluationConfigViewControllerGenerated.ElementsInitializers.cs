/*
 * Builds, for one row of the evaluation-items repeater, the tie-breaking-rules part of the view
 * element tree, and the row index is woven into every Id and Name so repeated rows stay distinct.
 * The chain starts at a cell spanning three columns, which holds a full-width table. That table's
 * first row has a label cell, a read-only Yes/No radio group bound to DefineTieBreakingRules, and
 * an empty validation cell. Its second row is shown only when that flag is true and holds the
 * rules grid. Each initializer creates its element with Controller set to this and ParentElement
 * set to the caller's element, then fills children by calling the next initializer down and
 * returns the element. Because all initializers are virtual, a derived controller can replace any
 * single level without rebuilding the rest.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using System.Web;
using System.Web.UI;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HtmlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Services.Contracts;


using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;




using AlneDex.BusinessItemLibrary.MVC.ViewElements;

using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Enums;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Models;

using System.ServiceModel;

using System.Xml.Serialization;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.Archive.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;






namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class EvaluationConfigViewControllerGenerated
         :
    BusinessLineControllerBase
    <
          AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel   
    >
  {
    

    #region Elements Initializers
    
        /* InitializeRowTieBreakingRulesCell1Element */
        public virtual MVCViewTableCell InitializeRowTieBreakingRulesCell1Element(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // The Id suffix "_tdCell1" on the row-specific prefix is the root that every nested Id
          // in this chain extends, so changing it shifts all descendant Ids.
          var tableCellElement = new MVCViewTableCell() { 
           Controller = this,
           Id = $"trRowTieBreakingRules_{rowIdxRepeaterEvaluationItems}_tdCell1",
           
           ParentElement = parent,
            ColumnSpan = new IntValueWrapper(3)
          };
          // The initializer leaves ChildElements unset, so the collection is created here before
          // anything is added to it.
          tableCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The nested table receives this cell as its parent, together with the same item and row
          // index.
          var tableRow1Element = InitializeRowTieBreakingRulesCell1TableTieBreakingRulesElement(tableCellElement, item, rowIdxRepeaterEvaluationItems);
          tableCellElement.ChildElements.Add(tableRow1Element);

          // Span 3 is set again after the child initializer ran, so the returned cell keeps span 3
          // even if that initializer, which holds a reference to this cell, changed it.
          tableCellElement.ColumnSpan = new IntValueWrapper(3);
          return tableCellElement;
        }
        /* InitializeRowTieBreakingRulesCell1TableTieBreakingRulesElement */
        public virtual MVCViewTable InitializeRowTieBreakingRulesCell1TableTieBreakingRulesElement(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // The "FullWidth" class is the only styling set on the nested table, and its Id extends
          // the parent cell's Id with "_tblTableTieBreakingRules".
          var tableElement = new MVCViewTable() { 
           Controller = this,
           Id = $"trRowTieBreakingRules_{rowIdxRepeaterEvaluationItems}_tdCell1_tblTableTieBreakingRules",
           CssClass="FullWidth",
           ParentElement = parent
          };
          tableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The question row is added first and the grid row second, so the collection keeps the
          // question ahead of the grid it controls.
          var tableRow1Element = InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Element(tableElement, item, rowIdxRepeaterEvaluationItems);
          tableElement.ChildElements.Add(tableRow1Element);

          // The grid row is always added, and whether it shows is decided later by its own
          // IsVisible delegate rather than by leaving it out here.
          var tableRowElement = InitializeRowRowTieBreakingRulesGridElement(tableElement, item, rowIdxRepeaterEvaluationItems);
          tableElement.ChildElements.Add(tableRowElement);
          return tableElement;
        }
        /* InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Element */
        public virtual MVCViewTableRow InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Element(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // This row is the label, field and validation triple, in the same three-column pattern
          // whose span the outer cell sets to 3.
          var tableRowElement = new MVCViewTableRow() { 
           Controller = this,
           Id = $"trRowTieBreakingRules_{rowIdxRepeaterEvaluationItems}_tdCell1_tblTableTieBreakingRules_trRow1",
           
           ParentElement = parent
          };
          // Cells must exist before the three Add calls below, and those calls fix the order as
          // label, then field, then validation.
          tableRowElement.Cells = new MVCViewTableCellCollection();
          var tableCell1Element = InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell1Element(tableRowElement, item, rowIdxRepeaterEvaluationItems);
          tableRowElement.Cells.Add(tableCell1Element);
          var tableCell2Element = InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell2Element(tableRowElement, item, rowIdxRepeaterEvaluationItems);
          tableRowElement.Cells.Add(tableCell2Element);
          var tableCell3Element = InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell3Element(tableRowElement, item, rowIdxRepeaterEvaluationItems);
          tableRowElement.Cells.Add(tableCell3Element);
          return tableRowElement;
        }
        /* InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell1Element */
        public virtual MVCViewTableCell InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell1Element(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // The "Label" class marks this as the caption cell of the question row.
          var tableCellElement = new MVCViewTableCell() { 
           Controller = this,
           Id = $"trRowTieBreakingRules_{rowIdxRepeaterEvaluationItems}_tdCell1_tblTableTieBreakingRules_trRow1_tdCell1",
           CssClass="Label",
           ParentElement = parent
          };
          tableCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The caption's Id uses only the row index and not the full table path, so it stays
          // short but must still be unique per repeater row.
          var spanElement0 = InitializeDefineTieBreakingRulesGenElement(tableCellElement, item, rowIdxRepeaterEvaluationItems);
          tableCellElement.ChildElements.Add(spanElement0);

          return tableCellElement;
        }
        
          /* InitializeDefineTieBreakingRulesGenElement */
          public virtual MVCViewLabel InitializeDefineTieBreakingRulesGenElement(MVCViewElement parent
            , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
            , int rowIdxRepeaterEvaluationItems
            )
          {
          
            // The constructor argument is a key built from the view and control names, and
            // HelpText, Title and Text all carry the same literal English question.
            var spanElement = new MVCViewLabel("BusinessLine.Tendering.EvaluationConfigView.lblDefineTieBreakingRulesGen@") { 
              Controller = this,
              Id = $"lblDefineTieBreakingRulesGen_{rowIdxRepeaterEvaluationItems}",
         
              ParentElement = parent,
              HelpText = new StringValueWrapper("Define tie breaking rules?"),
              Title = new StringValueWrapper("Define tie breaking rules?"),
              Text = new StringValueWrapper("Define tie breaking rules?")
            
            };
            // Only a StringFormatValueWrapper has format arguments, so a plain text skips this
            // block and gets no data-sentencevalues attribute.
            if (spanElement.Text is StringFormatValueWrapper)
            {
              var sentenceValues = new List<object>();
              var svw = spanElement.Text as StringFormatValueWrapper;
              foreach(var svwArg in svw.Values)
              {
                // A missing argument becomes an empty string and Type is always empty. For
                // example, arguments "A" and one without a value give
                // [{Type:"",Value:"A"},{Type:"",Value:""}].
                sentenceValues.Add(new { Type = "", Value = svwArg.HasValue ? svwArg.Value : "" });
              }
              // The argument list is serialized as JSON into a data attribute on the label
              // element.
              spanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            return spanElement;
            
          }
          

        /* InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell2Element */
        public virtual MVCViewTableCell InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell2Element(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // The "Field" class marks the cell that holds the input control of the question row.
          var tableCellElement = new MVCViewTableCell() { 
           Controller = this,
           Id = $"trRowTieBreakingRules_{rowIdxRepeaterEvaluationItems}_tdCell1_tblTableTieBreakingRules_trRow1_tdCell2",
           CssClass="Field",
           ParentElement = parent
          };
          tableCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          var radioBtnGroupElement0 = InitializeDefineTieBreakingRulesP2GenElement(tableCellElement, item, rowIdxRepeaterEvaluationItems);
          tableCellElement.ChildElements.Add(radioBtnGroupElement0);

          return tableCellElement;
        }
        
          /* InitializeDefineTieBreakingRulesP2GenElement */
          public virtual MVCViewRadioButtonGroup InitializeDefineTieBreakingRulesP2GenElement(MVCViewElement parent
            , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
            , int rowIdxRepeaterEvaluationItems
            )
          {
            // ValueNode is a lambda, so the group reads DefineTieBreakingRules from the item each
            // time it is asked rather than once here. With IsEnabled set to false, the group is
            // rendered but cannot be changed. Id and Name are identical and row-indexed, so each
            // repeater row forms its own radio group.
            var radioBtnListElement = new MVCViewRadioButtonGroup("BusinessLine.Tendering.EvaluationConfigView.rdbgDefineTieBreakingRulesP2Gen@FalseText") { 
              Controller = this,
              Id = $"rdbgDefineTieBreakingRulesP2Gen_{rowIdxRepeaterEvaluationItems}",
              Name = $"rdbgDefineTieBreakingRulesP2Gen_{rowIdxRepeaterEvaluationItems}",
              ValueNode = () => item.Value.DefineTieBreakingRules,
              
              IsEnabled=false,
              
              ParentElement = parent,
              HelpText = new StringValueWrapper(""),
              Title = new StringValueWrapper("")
            
            };
            // The creator builds the two boolean options from the same node, using "Yes" and "No"
            // as literal texts and the TrueText and FalseText keys for the true and false buttons.
            radioBtnListElement.ItemCreator = new MVCViewRadioButtonBooleanCreator(radioBtnListElement, item.Value.DefineTieBreakingRules, new StringValueWrapper("Yes"), new StringValueWrapper("No") 
              , "BusinessLine.Tendering.EvaluationConfigView.rdbgDefineTieBreakingRulesP2Gen@TrueText"
             , "BusinessLine.Tendering.EvaluationConfigView.rdbgDefineTieBreakingRulesP2Gen@FalseText"
             );
            // A node identifier is attached only when the item has a value, the flag node exists
            // and the node itself is enabled. Otherwise NodeId is left as it was.
            if(item.HasValue && item.Value.DefineTieBreakingRules != null && item.Value.DefineTieBreakingRules.IsEnabled == true)
            {
              // The identifier wraps the model node, and its Name is set to the radio group's
              // Name, so the node's NodeId points at this row's control.
              var linkedItemValue = new MVCViewElementNodeIdentifier(item.Value.DefineTieBreakingRules);
              linkedItemValue.Name = $"rdbgDefineTieBreakingRulesP2Gen_{rowIdxRepeaterEvaluationItems}";
              item.Value.DefineTieBreakingRules.NodeId = linkedItemValue;
            }

            return radioBtnListElement;
            
          }
          

        /* InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell3Element */
        public virtual MVCViewTableCell InitializeRowTieBreakingRulesCell1TableTieBreakingRulesRow1Cell3Element(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // The "Validation" cell gets no ChildElements collection and no children, so it is
          // returned empty.
          var tableCellElement = new MVCViewTableCell() { 
           Controller = this,
           Id = $"trRowTieBreakingRules_{rowIdxRepeaterEvaluationItems}_tdCell1_tblTableTieBreakingRules_trRow1_tdCell3",
           CssClass="Validation",
           ParentElement = parent
          };
          
          return tableCellElement;
        }
        
        /* InitializeRowRowTieBreakingRulesGridElement */
        public virtual MVCViewTableRow InitializeRowRowTieBreakingRulesGridElement(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // IsVisible is a delegate, so visibility is worked out whenever it is read rather than
          // fixed now. The row shows only when the flag has a value and that value is true, and
          // both null and false hide it. For example, if the user's answer is later reflected as
          // true in the node, the same row becomes visible without being rebuilt.
          var tableRowElement = new MVCViewTableRow() { 
           Controller = this,
           Id = $"trRowRowTieBreakingRulesGrid_{rowIdxRepeaterEvaluationItems}",
           IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.DefineTieBreakingRules.HasValue && item.Value.DefineTieBreakingRules.Value == true),
           ParentElement = parent
          };
          // This row holds a single cell, which carries the grid.
          tableRowElement.Cells = new MVCViewTableCellCollection();
          var tableCell1Element = InitializeRowRowTieBreakingRulesGridCell1Element(tableRowElement, item, rowIdxRepeaterEvaluationItems);
          tableRowElement.Cells.Add(tableCell1Element);
          return tableRowElement;
        }
        /* InitializeRowRowTieBreakingRulesGridCell1Element */
        public virtual MVCViewTableCell InitializeRowRowTieBreakingRulesGridCell1Element(MVCViewElement parent
          , AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item
          , int rowIdxRepeaterEvaluationItems
          )
        {
          // The cell spans three columns like the outer cell, so the grid can take the whole width
          // of the nested table under the three-cell question row.
          var tableCellElement = new MVCViewTableCell() { 
           Controller = this,
           Id = $"trRowRowTieBreakingRulesGrid_{rowIdxRepeaterEvaluationItems}_tdCell1",
           
           ParentElement = parent,
            ColumnSpan = new IntValueWrapper(3)
          };
          tableCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The grid is built with this cell as its parent and with the same item and row index,
          // so its content belongs to the current repeater row.
          var gridElement0 = InitializeGridRulesElement(tableCellElement, item, rowIdxRepeaterEvaluationItems);
          tableCellElement.ChildElements.Add(gridElement0);

          // As in the outer cell, span 3 is restored after the child initializer, which receives
          // this cell and could have changed its span.
          tableCellElement.ColumnSpan = new IntValueWrapper(3);
          return tableCellElement;
        }
    
    #endregion
  }
}
