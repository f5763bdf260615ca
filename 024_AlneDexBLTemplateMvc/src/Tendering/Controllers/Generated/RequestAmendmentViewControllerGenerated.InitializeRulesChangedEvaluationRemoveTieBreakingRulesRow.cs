/*
 * Builds the view element trees for three kinds of row in the changes repeater of the request
 * amendment view. Each row holds two cells: an icon in the first cell and, where its builder
 * appears here, a description span in the second. Each builder makes its element, points
 * ParentElement at the parent it was given, then calls the next builder down with that new element
 * as parent and returns the result to be added. The repeater row index is passed down unchanged
 * through every level and goes into each element Id, so rows built for different indexes get
 * distinct Ids; the model node item is passed along with it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BusinessRules.Enumerators;
using Fenlalio.CommonLibrary.Common.BusinessRules.MetaModel;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Commands.Events;
using Fenlalio.CommonLibrary.MvcLib.Commands.Invokers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.RenderingEngines;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Widgets.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Validation.Models;
using Fenlalio.Globalization.Common.Entities;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.Translator.Services.Library.ServiceClient;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Commands;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Messages;
using AlneDex.BLTemplate.Services.Contracts.Tendering.MetaModels;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Services;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.Tools;
using AlneDex.CommonBusiness.Services.Contracts.Claims;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Widgets;
using AlneDex.Services.Community.Contracts.Communities.Messages;
using AlneDex.Services.Community.Contracts.Communities.Services;
using AlneDex.Services.Marketplace.Contracts.Campaign.Messages;
using AlneDex.Services.Marketplace.Contracts.Tendering.Messages;
using AlneDex.Services.Marketplace.Contracts.Tendering.BusinessRules;
using AlneDex.Services.Marketplace.Contracts.Tendering.Services;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    // Do not change this file, it may get regenerated!
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel> 
    {
        /// <summary>
        /// Builds the row for a removed tie-breaking rule: it creates the row, then asks the Cell1
        /// and Cell2 builders for its cells, passing itself as their parent. Because all builders
        /// are virtual, a subclass can override one level and keep the rest.
        /// </summary>
        public virtual 
            MVCViewTableRow 
                InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {                        
            // The Id ends with the repeater index, so for rowIdxRepeaterChanges 3 it ends
            // "_trChangedEvaluationRemoveTieBreakingRulesRow_3". The cell and image Ids below
            // extend this same text, which keeps the element hierarchy visible in the Id strings.
            var rowChangedEvaluationRemoveTieBreakingRulesRow = 

            new MVCViewTableRow(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            // A fresh cell collection is assigned before any Add call, so the row starts with no
            // cells and ends with exactly the two added below.
            rowChangedEvaluationRemoveTieBreakingRulesRow.Cells = 

        new MVCViewTableCellCollection();


            // The row itself is passed as parent, so the cell's ParentElement points back to this
            // row before the cell is added to Cells.
            var tdChangedEvaluationRemoveTieBreakingRulesRowCell1 = 

            InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1Element(rowChangedEvaluationRemoveTieBreakingRulesRow, item, rowIdxRepeaterChanges);

            rowChangedEvaluationRemoveTieBreakingRulesRow.Cells.Add(tdChangedEvaluationRemoveTieBreakingRulesRowCell1);



            // Added after Cell1, so the icon cell comes before the description cell in the Cells
            // collection.
            var tdChangedEvaluationRemoveTieBreakingRulesRowCell2 = 

            InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell2Element(rowChangedEvaluationRemoveTieBreakingRulesRow, item, rowIdxRepeaterChanges);

            rowChangedEvaluationRemoveTieBreakingRulesRow.Cells.Add(tdChangedEvaluationRemoveTieBreakingRulesRowCell2);



            // The row is returned fully populated; attaching it to the repeater is left to the
            // caller.
            return rowChangedEvaluationRemoveTieBreakingRulesRow;
        }
		
	
        /// <summary>
        /// Builds the first cell of the tie-breaking row, which holds only the change icon.
        /// </summary>
        public virtual 
            MVCViewTableCell 
                InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1Element(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
            // For index 3 the Id becomes the row Id followed by "_tdCell1", e.g.
            // "..._trChangedEvaluationRemoveTieBreakingRulesRow_3_tdCell1".
            var tdChangedEvaluationRemoveTieBreakingRulesRowCell1 = 
					
            new MVCViewTableCell(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            // ChildElements must be set before the Add below; the new collection makes the image
            // the cell's only child.
            tdChangedEvaluationRemoveTieBreakingRulesRowCell1.ChildElements = 


            new MVCViewElementCollection<MVCViewElement>();

            // The cell is handed down as parent, so the image's ParentElement is this cell.
            var tdChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChange =

            InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChangeElement(tdChangedEvaluationRemoveTieBreakingRulesRowCell1, item, rowIdxRepeaterChanges);

            tdChangedEvaluationRemoveTieBreakingRulesRowCell1.ChildElements.Add(tdChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChange);

            return tdChangedEvaluationRemoveTieBreakingRulesRowCell1;
        }
		
	
        /// <summary>
        /// Builds the image for the tie-breaking row; it has no children, so this is the lowest
        /// level of the first cell.
        /// </summary>
        public virtual 
            MVCViewImage 
                InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChangeElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
                    // The image Id adds "_imgImgChange" to the cell Id, so for index 3 it ends
                    // "_3_tdCell1_imgImgChange".
                    var imgChange = 

            new MVCViewImage(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            // The relative icon path is passed through GenerateContentUrl and the result is
            // wrapped in a StringValueWrapper, because Source takes a wrapped value instead of a
            // raw string.
            imgChange.Source = 

            new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")); 
;

            return imgChange;
        }
		
	
        /// <summary>
        /// Builds the second cell of the tie-breaking row, holding the description span.
        /// </summary>
        public virtual 
            MVCViewTableCell 
                InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell2Element(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
            // Same Id pattern as Cell1 with "_tdCell2" at the end, so both cells of one row share
            // the row's indexed prefix.
            var tdChangedEvaluationRemoveTieBreakingRulesRowCell2 = 
					
            new MVCViewTableCell(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            tdChangedEvaluationRemoveTieBreakingRulesRowCell2.ChildElements = 


            new MVCViewElementCollection<MVCViewElement>();

            // The span's builder is the only level here whose name drops the long repeater prefix,
            // yet it still receives the cell as parent and the same index.
            var spnChangedEvaluationRemoveTieBreakingRulesDesc =

            InitializeChangedEvaluationRemoveTieBreakingRulesDescElement(tdChangedEvaluationRemoveTieBreakingRulesRowCell2, item, rowIdxRepeaterChanges);

            tdChangedEvaluationRemoveTieBreakingRulesRowCell2.ChildElements.Add(spnChangedEvaluationRemoveTieBreakingRulesDesc);

            return tdChangedEvaluationRemoveTieBreakingRulesRowCell2;
        }
		
	
        /// <summary>
        /// Builds the description span for a removed tie-breaking rule, using a fixed English
        /// sentence for its text, title and help text.
        /// </summary>
        public virtual 
            MVCViewSpan 
                InitializeChangedEvaluationRemoveTieBreakingRulesDescElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
                    // One wrapper object is created and assigned to HelpText, Title and Text, so
                    // all three carry the same literal sentence.
                    var sentenceMessageChangedEvaluationRemoveTieBreakingRulesDesc = 

            new StringValueWrapper(@"Removed tie breaking rule");;
                    // The constructor receives a dotted key ending in "@". The Id uses only
                    // "spnChangedEvaluationRemoveTieBreakingRulesDesc_" plus the index, for
                    // example "spnChangedEvaluationRemoveTieBreakingRulesDesc_3", so it does not
                    // share the cell's long prefix.
                    var spnChangedEvaluationRemoveTieBreakingRulesDesc = 
					
            new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnChangedEvaluationRemoveTieBreakingRulesDesc@")
            {
                            Controller = this,
                Id = String.Format("spnChangedEvaluationRemoveTieBreakingRulesDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = sentenceMessageChangedEvaluationRemoveTieBreakingRulesDesc,
                Title = sentenceMessageChangedEvaluationRemoveTieBreakingRulesDesc,
                Text = sentenceMessageChangedEvaluationRemoveTieBreakingRulesDesc
            }

            ;

            // The sentence-values attribute is written only when Text is a
            // StringFormatValueWrapper; for any other wrapper type the span is returned with no
            // data-sentencevalues attribute.
            if (spnChangedEvaluationRemoveTieBreakingRulesDesc.Text is StringFormatValueWrapper spnChangedEvaluationRemoveTieBreakingRulesDescFormatValues)
            {
                List<object> sentenceValues = new List<object>();
                // Each format value is visited in the order Values yields it, and the list keeps
                // that order.
                foreach (IValueWrapper<string> sentenceValue in spnChangedEvaluationRemoveTieBreakingRulesDescFormatValues.Values)
                {
                    // Every entry gets an empty FormatMask; a value whose HasValue is false
                    // becomes an empty string rather than being skipped, so positions in the list
                    // still match the format values.
                    sentenceValues.Add(new { FormatMask = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
                // "data-sentencevalues", replacing any earlier value under that key.
                spnChangedEvaluationRemoveTieBreakingRulesDesc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
					return spnChangedEvaluationRemoveTieBreakingRulesDesc;
        }
		
	
        /// <summary>
        /// Builds the row for a removed evaluation criterion. It has the same shape as the
        /// tie-breaking row, with a cross icon in the first cell and a description span in the
        /// second.
        /// </summary>
        public virtual 
            MVCViewTableRow 
                InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {                        
            // For index 3 the Id ends
            // "_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_3", which
            // differs from the tie-breaking row's Id, so rows of both kinds built for the same
            // index get different Ids.
            var rowRemoveEvaluationConfigCriterionRow = 

            new MVCViewTableRow(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            // The row starts with an empty cell collection, so after the two Add calls it holds
            // exactly Cell1 then Cell2.
            rowRemoveEvaluationConfigCriterionRow.Cells = 

        new MVCViewTableCellCollection();


            // The row is passed as parent so the cell's ParentElement is set before it is added.
            var tdRemoveEvaluationConfigCriterionRowCell1 = 

            InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1Element(rowRemoveEvaluationConfigCriterionRow, item, rowIdxRepeaterChanges);

            rowRemoveEvaluationConfigCriterionRow.Cells.Add(tdRemoveEvaluationConfigCriterionRowCell1);



            var tdRemoveEvaluationConfigCriterionRowCell2 = 

            InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell2Element(rowRemoveEvaluationConfigCriterionRow, item, rowIdxRepeaterChanges);

            rowRemoveEvaluationConfigCriterionRow.Cells.Add(tdRemoveEvaluationConfigCriterionRowCell2);



            // The finished row goes back to the caller, which places it.
            return rowRemoveEvaluationConfigCriterionRow;
        }
		
	
        /// <summary>
        /// Builds the icon cell of the removed-criterion row.
        /// </summary>
        public virtual 
            MVCViewTableCell 
                InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1Element(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
            var tdRemoveEvaluationConfigCriterionRowCell1 = 
					
            new MVCViewTableCell(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            tdRemoveEvaluationConfigCriterionRowCell1.ChildElements = 


            new MVCViewElementCollection<MVCViewElement>();

            // The cell is given as parent to the image builder, and the image becomes the cell's
            // only child.
            var tdRemoveEvaluationConfigCriterionRowCell1ImgRemoved =

            InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1ImgRemovedElement(tdRemoveEvaluationConfigCriterionRowCell1, item, rowIdxRepeaterChanges);

            tdRemoveEvaluationConfigCriterionRowCell1.ChildElements.Add(tdRemoveEvaluationConfigCriterionRowCell1ImgRemoved);

            return tdRemoveEvaluationConfigCriterionRowCell1;
        }
		
	
        /// <summary>
        /// Builds the removed-criterion icon; its Id ends "_tdCell1_imgImgRemoved" after the
        /// indexed row part.
        /// </summary>
        public virtual 
            MVCViewImage 
                InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1ImgRemovedElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
                    var imgRemoved = 

            new MVCViewImage(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            // The cross icon's relative path goes through GenerateContentUrl before wrapping, like
            // the other icons in this class.
            imgRemoved.Source = 

            new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")); 
;

            return imgRemoved;
        }
		
	
        /// <summary>
        /// Builds the description cell of the removed-criterion row, whose Id ends "_tdCell2" after
        /// the indexed row part.
        /// </summary>
        public virtual 
            MVCViewTableCell 
                InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell2Element(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
            var tdRemoveEvaluationConfigCriterionRowCell2 = 
					
            new MVCViewTableCell(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            tdRemoveEvaluationConfigCriterionRowCell2.ChildElements = 


            new MVCViewElementCollection<MVCViewElement>();

            // The span is created with this cell as parent and is the cell's single child.
            var spnRemoveEvaluationConfigCriterionDesc =

            InitializeRemoveEvaluationConfigCriterionDescElement(tdRemoveEvaluationConfigCriterionRowCell2, item, rowIdxRepeaterChanges);

            tdRemoveEvaluationConfigCriterionRowCell2.ChildElements.Add(spnRemoveEvaluationConfigCriterionDesc);

            return tdRemoveEvaluationConfigCriterionRowCell2;
        }
		
	
        /// <summary>
        /// Builds the description span for a removed evaluation criterion from a fixed English
        /// sentence.
        /// </summary>
        public virtual 
            MVCViewSpan 
                InitializeRemoveEvaluationConfigCriterionDescElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
                    // The same wrapper object feeds HelpText, Title and Text below.
                    var sentenceMessageRemoveEvaluationConfigCriterionDesc = 

            new StringValueWrapper(@"An evaluation criterion was removed.");;
                    // The Id is "spnRemoveEvaluationConfigCriterionDesc_" plus the index, for
                    // example "spnRemoveEvaluationConfigCriterionDesc_0" for the first repeater
                    // item.
                    var spnRemoveEvaluationConfigCriterionDesc = 
					
            new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnRemoveEvaluationConfigCriterionDesc@")
            {
                            Controller = this,
                Id = String.Format("spnRemoveEvaluationConfigCriterionDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = sentenceMessageRemoveEvaluationConfigCriterionDesc,
                Title = sentenceMessageRemoveEvaluationConfigCriterionDesc,
                Text = sentenceMessageRemoveEvaluationConfigCriterionDesc
            }

            ;

            // The attribute is added only when Text is a StringFormatValueWrapper, the same rule
            // as the tie-breaking span.
            if (spnRemoveEvaluationConfigCriterionDesc.Text is StringFormatValueWrapper spnRemoveEvaluationConfigCriterionDescFormatValues)
            {
                List<object> sentenceValues = new List<object>();
                foreach (IValueWrapper<string> sentenceValue in spnRemoveEvaluationConfigCriterionDescFormatValues.Values)
                {
                    // Missing values are written as empty strings and keep their place in the
                    // list, and FormatMask is always empty.
                    sentenceValues.Add(new { FormatMask = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                spnRemoveEvaluationConfigCriterionDesc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
					return spnRemoveEvaluationConfigCriterionDesc;
        }
		
	
        /// <summary>
        /// Builds the row for an added evaluation criterion with the same two-cell shape, putting
        /// the plus icon in the first cell.
        /// </summary>
        public virtual 
            MVCViewTableRow 
                InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {                        
            // For index 3 the Id ends
            // "_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_3".
            var rowAddEvaluationConfigCriterionRow = 

            new MVCViewTableRow(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            rowAddEvaluationConfigCriterionRow.Cells = 

        new MVCViewTableCellCollection();


            // The row is its cells' parent, and Cell1 is added first so the icon comes before the
            // second cell.
            var tdAddEvaluationConfigCriterionRowCell1 = 

            InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1Element(rowAddEvaluationConfigCriterionRow, item, rowIdxRepeaterChanges);

            rowAddEvaluationConfigCriterionRow.Cells.Add(tdAddEvaluationConfigCriterionRowCell1);



            // The second cell comes from its own virtual builder, called with the same row, item
            // and index as Cell1.
            var tdAddEvaluationConfigCriterionRowCell2 = 

            InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell2Element(rowAddEvaluationConfigCriterionRow, item, rowIdxRepeaterChanges);

            rowAddEvaluationConfigCriterionRow.Cells.Add(tdAddEvaluationConfigCriterionRowCell2);



            return rowAddEvaluationConfigCriterionRow;
        }
		
	
        /// <summary>
        /// Builds the icon cell of the added-criterion row, whose Id ends "_tdCell1" after the
        /// indexed row part.
        /// </summary>
        public virtual 
            MVCViewTableCell 
                InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1Element(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
            var tdAddEvaluationConfigCriterionRowCell1 = 
					
            new MVCViewTableCell(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            tdAddEvaluationConfigCriterionRowCell1.ChildElements = 


            new MVCViewElementCollection<MVCViewElement>();

            // The plus image is built with this cell as parent and becomes the cell's only child.
            var tdAddEvaluationConfigCriterionRowCell1ImgAdd =

            InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1ImgAddElement(tdAddEvaluationConfigCriterionRowCell1, item, rowIdxRepeaterChanges);

            tdAddEvaluationConfigCriterionRowCell1.ChildElements.Add(tdAddEvaluationConfigCriterionRowCell1ImgAdd);

            return tdAddEvaluationConfigCriterionRowCell1;
        }
		
	
        /// <summary>
        /// Builds the added-criterion icon, the lowest element of that row's first cell.
        /// </summary>
        public virtual 
            MVCViewImage 
                InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1ImgAddElement(

        MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)

        {            
                    // The Id ends "_tdCell1_imgImgAdd", so for index 3 it is the row Id followed
                    // by "_tdCell1_imgImgAdd".
                    var imgAdd = 

            new MVCViewImage(null)
            {
                            Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges),
                ParentElement = parent
            }

            ;
            // The plus icon's relative path is turned into the image Source through
            // GenerateContentUrl, then wrapped.
            imgAdd.Source = 

            new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png")); 
;

            return imgAdd;
        }
		
    }
}
