/*
 * Builds the view-element tree for the details table of one row in a grid of BPIN items: a table
 * holding six rows, where the Entity and Project rows each split into a label cell and a field
 * cell. Every method creates one element, points its Controller at this controller and its
 * ParentElement at the element passed in, and derives its Id from a fixed pattern and
 * rowIdxBPINGrid. It then calls the next level down and adds the result to its own child
 * collection. The same item and row index flow unchanged through every level. Because every method
 * is virtual, a derived controller can replace any single level without rebuilding the rest of the
 * tree.
 */
#pragma warning disable 108 // new keyword hiding

using System;
using System.Xml.XPath;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Resources;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Models;
using Microsoft.Win32;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.CommonBusiness;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the items related to the generated controller for controller ChangeRequestSettingsForAmendmentSupportController.
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated: ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// The row index is the only varying part of the Id, so each grid row gets its own ids; for
        /// rowIdxBPINGrid = 3 the Id is "fdsBPINItemDetails_3_tblBPINItemDetailsTable".
        /// </summary>
        public virtual MVCViewTable InitializeBPINItemDetailsBPINItemDetailsTableElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            MVCViewTable retVal = new MVCViewTable()
                                  {
                                      Controller = this,
                                      Id = string.Format("fdsBPINItemDetails_{0}_tblBPINItemDetailsTable", rowIdxBPINGrid), 
                                      CssClass = "Form", 
                                      ParentElement = parent
                                  };
            // The collection is created before any child is built, and each child receives retVal
            // as its parent, so children are attached to a table that already exists.
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // Rows appear in the order they are added: Entity, Project, Resources, Resulte, Term,
            // then FinalTerm. Reordering these call-and-add pairs reorders the rendered rows.
            var childBPINItemDetailsTableEntityRow = this.InitializeEntityRowElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childBPINItemDetailsTableEntityRow);
            
            var childBPINItemDetailsTableProjectRow = this.InitializeProjectRowElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childBPINItemDetailsTableProjectRow);
            
            var childBPINItemDetailsTableResourcesRow = this.InitializeResourcesRowElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childBPINItemDetailsTableResourcesRow);
            
            var childBPINItemDetailsTableResulteRow = this.InitializeResulteRowElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childBPINItemDetailsTableResulteRow);
            
            var childBPINItemDetailsTableTermRow = this.InitializeTermRowElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childBPINItemDetailsTableTermRow);
            
            var childBPINItemDetailsTableFinalTermRow = this.InitializeFinalTermRowElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childBPINItemDetailsTableFinalTermRow);
            // The table is returned fully populated, with no further setup needed by the caller.
            return retVal;
        }
        
        /// <summary>
        /// Builds the Entity row; for rowIdxBPINGrid = 3 its Id is "trEntityRow_3", and the cell
        /// Ids below extend this prefix.
        /// </summary>
        public virtual MVCViewTableRow InitializeEntityRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            MVCViewTableRow retVal = new MVCViewTableRow()
                                  {
                                      Controller = this,
                                      Id = string.Format("trEntityRow_{0}", rowIdxBPINGrid), 
                                      ParentElement = parent
                                  };
            // Cells, not ChildElements, is the collection filled for a table row.
            retVal.Cells = new MVCViewTableCellCollection();
            
            // The label cell is added before the field cell, which fixes their left-to-right order
            // in the row.
            var cellEntityRowCell1 = this.InitializeEntityRowCell1Element(retVal,item,rowIdxBPINGrid);
            retVal.Cells.Add(cellEntityRowCell1);
            
            var cellEntityRowCell2 = this.InitializeEntityRowCell2Element(retVal,item,rowIdxBPINGrid);
            retVal.Cells.Add(cellEntityRowCell2);
            return retVal;
        }
        
        /// <summary>
        /// The label cell takes the CSS class "Label"; for rowIdxBPINGrid = 3 its Id is
        /// "trEntityRow_3_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeEntityRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            MVCViewTableCell retVal = new MVCViewTableCell()
                                  {
                                      Controller = this,
                                      Id = string.Format("trEntityRow_{0}_tdCell1", rowIdxBPINGrid), 
                                      CssClass = "Label", 
                                      ParentElement = parent
                                  };
            // The cell holds exactly one child, the Entity label.
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            var childCell1EntityLabel = this.InitializeEntityLabelElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childCell1EntityLabel);
            return retVal;
        }
        
        
        /// <summary>
        /// Builds the caption for the Entity field. The text is the fixed word "Entity" and does
        /// not come from the item, although the item is still passed along.
        /// </summary>
        public virtual MVCViewLabel InitializeEntityLabelElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same string.
            StringValueWrapper localizedStr = new StringValueWrapper("Entity");
            
            // The string given to the constructor is passed exactly as written; the label Id still
            // varies with the row, e.g. "lblEntityLabel_3".
            MVCViewLabel retVal =  new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblEntityLabel@")
                                   {
                                        Controller = this,
                                        Id = string.Format("lblEntityLabel_{0}", rowIdxBPINGrid), 
                                        ParentElement = parent, 
                                        HelpText = localizedStr, 
                                        Title = localizedStr,
                                        Text = localizedStr
                                   };    
            // This block runs only when Text is a StringFormatValueWrapper. It turns each entry of
            // Values into an object with an empty ResourceName and the entry's value, using an
            // empty string when the entry has no value. The list is then stored as JSON in the
            // data-sentencevalues attribute.
            if(retVal.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParmetersList = new List<object>();
                StringFormatValueWrapper sentenceFormatValueWrapper = (retVal.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> localizedSentenceValue in sentenceFormatValueWrapper.Values)
                {
                    sentenceParmetersList.Add(new {
                        ResourceName = string.Empty,
                        TranslatedValue = localizedSentenceValue.HasValue ? localizedSentenceValue.Value : string.Empty
                    });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParmetersList);
            }
            return retVal;
        }
        
        /// <summary>
        /// The field cell takes the CSS class "Field"; for rowIdxBPINGrid = 3 its Id is
        /// "trEntityRow_3_tdCell2".
        /// </summary>
        public virtual MVCViewTableCell InitializeEntityRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            MVCViewTableCell retVal = new MVCViewTableCell()
                                  {
                                      Controller = this,
                                      Id = string.Format("trEntityRow_{0}_tdCell2", rowIdxBPINGrid), 
                                      CssClass = "Field", 
                                      ParentElement = parent
                                  };
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            var childCell2EntitySpan = this.InitializeEntitySpanElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childCell2EntitySpan);
            return retVal;
        }
        
        
        /// <summary>
        /// Builds the span that shows the item's Entity value, as opposed to the label's fixed
        /// text.
        /// </summary>
        public virtual MVCViewSpan InitializeEntitySpanElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            
            // ValueNode is a lambda, so item.Value.Entity is read each time the delegate is
            // invoked rather than captured once here.
            MVCViewSpan retVal =  new MVCViewSpan()
                                  {
                                        Controller = this,
                                        Id = string.Format("spnEntitySpan_{0}", rowIdxBPINGrid), 
                                        ValueNode = () => item.Value.Entity,  
                                        ParentElement = parent
                                  };
            // Text is set only when the item has a value and its Entity has a value; in every
            // other case it stays null, so an empty item renders an empty span.
            retVal.Text = item.HasValue && item.Value.Entity.HasValue ? (IValueWrapper<string>)item.Value.Entity : null;    
            // The same sentence-values step as in the label, applied here to text that comes from
            // the item's Entity.
            if(retVal.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParmetersList = new List<object>();
                StringFormatValueWrapper sentenceFormatValueWrapper = (retVal.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> localizedSentenceValue in sentenceFormatValueWrapper.Values)
                {
                    sentenceParmetersList.Add(new {
                        ResourceName = string.Empty,
                        TranslatedValue = localizedSentenceValue.HasValue ? localizedSentenceValue.Value : string.Empty
                    });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParmetersList);
            }            if(item.HasValue && item.Value.Entity != null && item.Value.Entity.IsEnabled)
            {
               // Runs only when the item has a value, Entity is not null and Entity is enabled.
               // The identifier is built from Entity and named with the same string as the span
               // Id, e.g. "spnEntitySpan_3". It is then stored on Entity, which ties the value
               // node to this span by name.
               MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Entity);
               nodeId.Name = string.Format("spnEntitySpan_{0}", rowIdxBPINGrid);
               item.Value.Entity.NodeId = nodeId;
            }            
            return retVal;
        }
        
        /// <summary>
        /// Same shape as the Entity row, with the prefix "trProjectRow_"; for rowIdxBPINGrid = 3
        /// the Id is "trProjectRow_3".
        /// </summary>
        public virtual MVCViewTableRow InitializeProjectRowElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            MVCViewTableRow retVal = new MVCViewTableRow()
                                  {
                                      Controller = this,
                                      Id = string.Format("trProjectRow_{0}", rowIdxBPINGrid), 
                                      ParentElement = parent
                                  };
            retVal.Cells = new MVCViewTableCellCollection();
            
            // As in the Entity row, the label cell is added before the field cell.
            var cellProjectRowCell1 = this.InitializeProjectRowCell1Element(retVal,item,rowIdxBPINGrid);
            retVal.Cells.Add(cellProjectRowCell1);
            
            var cellProjectRowCell2 = this.InitializeProjectRowCell2Element(retVal,item,rowIdxBPINGrid);
            retVal.Cells.Add(cellProjectRowCell2);
            return retVal;
        }
        
        /// <summary>
        /// Label cell of the Project row, class "Label", Id e.g. "trProjectRow_3_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeProjectRowCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            MVCViewTableCell retVal = new MVCViewTableCell()
                                  {
                                      Controller = this,
                                      Id = string.Format("trProjectRow_{0}_tdCell1", rowIdxBPINGrid), 
                                      CssClass = "Label", 
                                      ParentElement = parent
                                  };
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            var childCell1ProjectLabel = this.InitializeProjectLabelElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childCell1ProjectLabel);
            return retVal;
        }
        
        
        /// <summary>
        /// Caption for the Project field, built like the Entity label but with the fixed word
        /// "Project" and Id e.g. "lblProjectLabel_3".
        /// </summary>
        public virtual MVCViewLabel InitializeProjectLabelElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            // As with Entity, one wrapper is shared by HelpText, Title and Text.
            StringValueWrapper localizedStr = new StringValueWrapper("Project");
            
            MVCViewLabel retVal =  new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblProjectLabel@")
                                   {
                                        Controller = this,
                                        Id = string.Format("lblProjectLabel_{0}", rowIdxBPINGrid), 
                                        ParentElement = parent, 
                                        HelpText = localizedStr, 
                                        Title = localizedStr,
                                        Text = localizedStr
                                   };    
            // Adds data-sentencevalues only when Text is a StringFormatValueWrapper, using the
            // same mapping as the Entity label.
            if(retVal.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceParmetersList = new List<object>();
                StringFormatValueWrapper sentenceFormatValueWrapper = (retVal.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> localizedSentenceValue in sentenceFormatValueWrapper.Values)
                {
                    sentenceParmetersList.Add(new {
                        ResourceName = string.Empty,
                        TranslatedValue = localizedSentenceValue.HasValue ? localizedSentenceValue.Value : string.Empty
                    });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParmetersList);
            }
            return retVal;
        }
        
        /// <summary>
        /// Field cell of the Project row, class "Field", Id e.g. "trProjectRow_3_tdCell2"; its only
        /// child is the span returned by InitializeProjectSpanElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeProjectRowCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item, System.Int32 rowIdxBPINGrid)
        {
            MVCViewTableCell retVal = new MVCViewTableCell()
                                  {
                                      Controller = this,
                                      Id = string.Format("trProjectRow_{0}_tdCell2", rowIdxBPINGrid), 
                                      CssClass = "Field", 
                                      ParentElement = parent
                                  };
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            var childCell2ProjectSpan = this.InitializeProjectSpanElement(retVal,item,rowIdxBPINGrid);
            retVal.ChildElements.Add(childCell2ProjectSpan);
            // The cell is returned with its single child already attached, ready to be added to
            // the Project row.
            return retVal;
        }
    }
}
