/*
 * Builds the view-element trees for rows of the changes repeater that report amended budget-origin
 * fields: each row builder creates a table row holding an icon cell and a message cell. The icon
 * cell holds a pencil image, and the message cell holds a span whose sentence is filled with the
 * item's old and new values. Builders call one another top-down, passing the element just created
 * as the parent of the next. Every element gets this controller, its parent, and an Id that embeds
 * rowIdxRepeaterChanges so that repeated rows stay distinct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Mvc.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts.Catalog;
using Fenlalio.BI.Services.MetaModel;
using Fenlalio.BI.Mvc;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.Expressions.KeyValueWrappers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {

  /// <summary>
  /// Builds the pencil image for the Sports and Recreation Check icon cell; its Source is a content
  /// URL resolved by GenerateContentUrl from a fixed relative image path.
  /// </summary>
  public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
              MVCViewImage imgChange = new MVCViewImage();
              imgChange.Controller = this;
              // The row index fills {0} in the middle of the path-like Id; for example, row 3
              // gives
              // "..._trSportsAndRecreationCheckLog_3_tdSportsAndRecreationCheckIco_imgImgChange",
              // which matches the Id of the enclosing cell plus "_imgImgChange".
              imgChange.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}_tdSportsAndRecreationCheckIco_imgImgChange",  rowIdxRepeaterChanges);
     
              // The parent is the icon cell passed in by the cell builder, so the image is linked
              // upward before that cell adds it to its children.
              imgChange.ParentElement = parent;
     





              //BINDINGS 
            /*
             * Element Type 'ImageType' 
             * Image source (VALUE)
             */
            imgChange.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")); 


            // The caller adds the returned image to the cell's ChildElements; this method only
            // builds it and links it to its parent.
            return imgChange;
        }
            
  /// <summary>
  /// Builds the message cell of the Sports and Recreation Check row and fills it with the span that
  /// carries the change sentence.
  /// </summary>
  public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
              MVCViewTableCell tdSportsAndRecreationCheckMsg = new MVCViewTableCell();
              tdSportsAndRecreationCheckMsg.Controller = this;
              tdSportsAndRecreationCheckMsg.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}_tdSportsAndRecreationCheckMsg",  rowIdxRepeaterChanges);
     
              tdSportsAndRecreationCheckMsg.ParentElement = parent;
     



              // A new collection is assigned before anything is added, so after this method the
              // cell's only child is the span built next.
              tdSportsAndRecreationCheckMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              // The cell itself is passed as the span's parent, along with the same item and row
              // index, so the span's Id and values line up with this row.
              MVCViewSpan spnSportsAndRecreationCheckText = InitializeSportsAndRecreationCheckTextElement(tdSportsAndRecreationCheckMsg, item, rowIdxRepeaterChanges);
              tdSportsAndRecreationCheckMsg.ChildElements.Add(spnSportsAndRecreationCheckText);




            return tdSportsAndRecreationCheckMsg;
        }
                      
        
    /// <summary>
    /// Builds the span that states the Sports and Recreation Check change, with OldValue filling
    /// {0} and NewValue filling {1} of the fixed sentence.
    /// </summary>
    public virtual MVCViewSpan InitializeSportsAndRecreationCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
        // One wrapper object is shared by HelpText and Title, while Text gets its own wrapper with
        // the same format string and values, so changing the wording means editing both literals.
        StringFormatValueWrapper sentenceExpression0 = new StringFormatValueWrapper()  
        { 
            FormatString = new StringValueWrapper("The budget origin field 'Sports and Recreation Check - SAR' changed from '{0}' to '{1}'"), 
            Values = new CustomList<IValueWrapper<string>>() 
            { 
                item.Value.OldValue, 
                item.Value.NewValue,
            }
        };
              // The span Id is only the span name plus the row index, for example
              // "spnSportsAndRecreationCheckText_3", unlike the long path-style Ids of the cell
              // and image.
              MVCViewSpan spnSportsAndRecreationCheckText = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnSportsAndRecreationCheckText@" )
              {
                    Controller = this,
                    Id = String.Format("spnSportsAndRecreationCheckText_{0}", rowIdxRepeaterChanges),
     
                    ParentElement = parent,
     
        HelpText = sentenceExpression0,
        Title = sentenceExpression0,

                    Text = new StringFormatValueWrapper()  
        { 
            FormatString = new StringValueWrapper("The budget origin field 'Sports and Recreation Check - SAR' changed from '{0}' to '{1}'"), 
            Values = new CustomList<IValueWrapper<string>>() 
            { 
                item.Value.OldValue, 
                item.Value.NewValue,
            }
        },
              };

              //Fortamer/rte element type
            List<object> sentenceValues = new List<object>() { new KeyValuePair<string,string>("",item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : ""), new KeyValuePair<string,string>("",item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : "") };
            // The attribute carries a JSON list of exactly two pairs with empty keys; a value
            // without HasValue becomes "". For example, an old value "A" and an empty new value
            // give the pairs ("", "A") and ("", "").
            spnSportsAndRecreationCheckText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

            // The returned span becomes the only child of the message cell built by the caller.
            return spnSportsAndRecreationCheckText;
        }
  /// <summary>
  /// Builds the Sports and Recreation row: an icon cell and then a message cell, both created with
  /// the row as their parent.
  /// </summary>
  public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
              MVCViewTableRow trSportsAndRecreationLog = new MVCViewTableRow();
              trSportsAndRecreationLog.Controller = this;
              trSportsAndRecreationLog.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog_{0}",  rowIdxRepeaterChanges);
     
              trSportsAndRecreationLog.ParentElement = parent;
     



              // A new cell collection is assigned before any cells are added, so the row holds
              // exactly the two cells built below.
              trSportsAndRecreationLog.Cells = new MVCViewTableCellCollection();
              // The icon cell is added first, so it comes before the message cell in Cells.
              MVCViewTableCell tdSportsAndRecreationIco = InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoElement(trSportsAndRecreationLog, item, rowIdxRepeaterChanges);
              trSportsAndRecreationLog.Cells.Add(tdSportsAndRecreationIco);

              // The message cell is added second, after the icon cell, which keeps the
              // icon-then-message order.
              MVCViewTableCell tdSportsAndRecreationMsg = InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationMsgElement(trSportsAndRecreationLog, item, rowIdxRepeaterChanges);
              trSportsAndRecreationLog.Cells.Add(tdSportsAndRecreationMsg);



            return trSportsAndRecreationLog;
        }
            
  /// <summary>
  /// Builds the icon cell of the Sports and Recreation row, whose only child is the pencil image.
  /// </summary>
  public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
              MVCViewTableCell tdSportsAndRecreationIco = new MVCViewTableCell();
              tdSportsAndRecreationIco.Controller = this;
              tdSportsAndRecreationIco.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog_{0}_tdSportsAndRecreationIco",  rowIdxRepeaterChanges);
     
              tdSportsAndRecreationIco.ParentElement = parent;
     



              // The child collection is created here before the image is added, so this cell's one
              // child is the image.
              tdSportsAndRecreationIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              // The image receives this cell as its parent, and its Id extends this cell's Id with
              // "_imgImgChange".
              MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoImgChangeElement(tdSportsAndRecreationIco, item, rowIdxRepeaterChanges);
              tdSportsAndRecreationIco.ChildElements.Add(imgChange);



            return tdSportsAndRecreationIco;
        }
                      
        
    /// <summary>
    /// Builds the same pencil image as the Check variant above, differing only in the Id path,
    /// which names the Sports and Recreation row and cell.
    /// </summary>
    public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
              MVCViewImage imgChange = new MVCViewImage();
              imgChange.Controller = this;
              // For row 0 this gives
              // "..._trSportsAndRecreationLog_0_tdSportsAndRecreationIco_imgImgChange".
              imgChange.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog_{0}_tdSportsAndRecreationIco_imgImgChange",  rowIdxRepeaterChanges);
     
              imgChange.ParentElement = parent;
     





              //BINDINGS 
            /*
             * Element Type 'ImageType' 
             * Image source (VALUE)
             */
            imgChange.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")); 


            return imgChange;
        }
            
  /// <summary>
  /// Builds the message cell of the Sports and Recreation row and fills it with its sentence span.
  /// </summary>
  public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
              MVCViewTableCell tdSportsAndRecreationMsg = new MVCViewTableCell();
              tdSportsAndRecreationMsg.Controller = this;
              tdSportsAndRecreationMsg.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog_{0}_tdSportsAndRecreationMsg",  rowIdxRepeaterChanges);
     
              tdSportsAndRecreationMsg.ParentElement = parent;
     



              // A new child collection is assigned here, so the span added below is the only child
              // of this cell.
              tdSportsAndRecreationMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              MVCViewSpan spnSportsAndRecreationText = InitializeSportsAndRecreationTextElement(tdSportsAndRecreationMsg, item, rowIdxRepeaterChanges);
              tdSportsAndRecreationMsg.ChildElements.Add(spnSportsAndRecreationText);




            return tdSportsAndRecreationMsg;
        }
                      
        
    /// <summary>
    /// Builds the Sports and Recreation span on the same pattern as the Check span, with a sentence
    /// naming 'Sports and Recreation - SAR'.
    /// </summary>
    public virtual MVCViewSpan InitializeSportsAndRecreationTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
        // As with the other span, this shared wrapper feeds both HelpText and Title, and Text
        // repeats the same format string and values in a separate wrapper.
        StringFormatValueWrapper sentenceExpression1 = new StringFormatValueWrapper()  
        { 
            FormatString = new StringValueWrapper("The budget origin field 'Sports and Recreation - SAR' changed from '{0}' to '{1}'"), 
            Values = new CustomList<IValueWrapper<string>>() 
            { 
                item.Value.OldValue, 
                item.Value.NewValue,
            }
        };
              MVCViewSpan spnSportsAndRecreationText = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnSportsAndRecreationText@" )
              {
                    Controller = this,
                    Id = String.Format("spnSportsAndRecreationText_{0}", rowIdxRepeaterChanges),
     
                    ParentElement = parent,
     
        HelpText = sentenceExpression1,
        Title = sentenceExpression1,

                    Text = new StringFormatValueWrapper()  
        { 
            FormatString = new StringValueWrapper("The budget origin field 'Sports and Recreation - SAR' changed from '{0}' to '{1}'"), 
            Values = new CustomList<IValueWrapper<string>>() 
            { 
                item.Value.OldValue, 
                item.Value.NewValue,
            }
        },
              };

              //Fortamer/rte element type
            List<object> sentenceValues = new List<object>() { new KeyValuePair<string,string>("",item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : ""), new KeyValuePair<string,string>("",item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : "") };
            // Old and new values are written to data-sentencevalues as two empty-key pairs, with
            // "" for any value that lacks HasValue, so the list length stays two.
            spnSportsAndRecreationText.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);

            return spnSportsAndRecreationText;
        }
  /// <summary>
  /// Builds the Culture Check row from its icon cell and message cell, in that order, with the row
  /// as the parent of both.
  /// </summary>
  public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
              MVCViewTableRow trCultureCheckLog = new MVCViewTableRow();
              trCultureCheckLog.Controller = this;
              // The row index fills {0} at the end of the Id; for example, row 2 gives
              // "..._trCultureCheckLog_2", and the cell Ids build on this prefix.
              trCultureCheckLog.Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog_{0}",  rowIdxRepeaterChanges);
     
              trCultureCheckLog.ParentElement = parent;
     



              // A new cell collection is assigned here, so the row ends with exactly the two cells
              // added below.
              trCultureCheckLog.Cells = new MVCViewTableCellCollection();
              MVCViewTableCell tdCultureCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoElement(trCultureCheckLog, item, rowIdxRepeaterChanges);
              trCultureCheckLog.Cells.Add(tdCultureCheckIco);

              MVCViewTableCell tdCultureCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckMsgElement(trCultureCheckLog, item, rowIdxRepeaterChanges);
              trCultureCheckLog.Cells.Add(tdCultureCheckMsg);



            return trCultureCheckLog;
        }
        
    }
}
