/*
 * Builds, for one entry of the changes repeater, the table rows that report a change to a
 * budget-origin check field: a General National Budget Check row, a General System of
 * Participations Check row and a Participation For Education Check row. Each row method creates
 * the row and then asks its icon-cell and message-cell methods for children. It passes itself as
 * the parent along with the same item and row index, and adds the children in that order. In the
 * first two checks, the icon cell holds a fixed pencil image and the message cell holds a span.
 * That span's text formats the item's old and new values into a sentence and also carries them as
 * a JSON attribute. The row index feeds only element Ids, and the item is read only by the span
 * methods.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Services.Base;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ClientSide;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.MetaModel;

    using AlneDex.Mvc.Community.Tendering.Models;
    
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        #region UIElementInitializators
        
        
        /// <summary>
        /// Returns a row whose Cells are the icon cell followed by the message cell; the order of
        /// the two Add calls is the column order. Both children come from virtual methods, so a
        /// derived controller that overrides either one changes the row's content without touching
        /// this method.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id embeds the repeater row index so each repetition gets distinct Ids: for index
            // 3 the Id ends in "_trGeneralNationalBudgetCheckLog_3", and each child cell's Id
            // extends that same text. ParentElement points up to the caller's element, while the
            // children are linked downward through Cells.
            MVCViewTableRow trGeneralNationalBudgetCheckLog = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            
            // Created before either child is built; the children receive this row as their parent,
            // so their ParentElement is already set when they are added here.
            trGeneralNationalBudgetCheckLog.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell tdGeneralNationalBudgetCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoElement(
                                trGeneralNationalBudgetCheckLog, item, rowIdxRepeaterChanges);
            trGeneralNationalBudgetCheckLog.Cells.Add(tdGeneralNationalBudgetCheckIco);
            // Built after the icon cell and added second, so the message sits in the right-hand
            // column.
            MVCViewTableCell tdGeneralNationalBudgetCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckMsgElement(
                                trGeneralNationalBudgetCheckLog, item, rowIdxRepeaterChanges);
            trGeneralNationalBudgetCheckLog.Cells.Add(tdGeneralNationalBudgetCheckMsg);
            
            return trGeneralNationalBudgetCheckLog;
        
        }
        
        /// <summary>
        /// Icon cell with a single child, the change image, placed in a fresh ChildElements
        /// collection; the item is passed on but not read at this level.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdGeneralNationalBudgetCheckIco = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}_tdGeneralNationalBudgetCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            
            // The collection has to be assigned before the Add below; it receives exactly one
            // element.
            tdGeneralNationalBudgetCheckIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            MVCViewImage imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoImgChangeElement(
                                tdGeneralNationalBudgetCheckIco, item, rowIdxRepeaterChanges);
            tdGeneralNationalBudgetCheckIco.ChildElements.Add(imgImgChange);
            
            return tdGeneralNationalBudgetCheckIco;
        
        }
        
        /// <summary>
        /// The image never depends on item, which goes unread here; only the Id varies, through the
        /// row index. Source wraps whatever GenerateContentUrl returns for the fixed icon path, and
        /// the General System of Participations row uses the same icon path.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage imgImgChange = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}_tdGeneralNationalBudgetCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };
            
            return imgImgChange;
        
        }
        
        /// <summary>
        /// Message cell holding the sentence span; it forwards item and the row index unchanged so
        /// the span can read the values and build its Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetCheckElGeneralNationalBudgetCheckLogGeneralNationalBudgetCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdGeneralNationalBudgetCheckMsg = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetCheckEl_trGeneralNationalBudgetCheckLog_{0}_tdGeneralNationalBudgetCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            
            tdGeneralNationalBudgetCheckMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // Unlike the other child builders, this span's initializer has a short name, and its
            // Id below is short as well.
            MVCViewSpan spnGeneralNationalBudgetCheckText = InitializeGeneralNationalBudgetCheckTextElement(
                                tdGeneralNationalBudgetCheckMsg, item, rowIdxRepeaterChanges);
            tdGeneralNationalBudgetCheckMsg.ChildElements.Add(spnGeneralNationalBudgetCheckText);
            
            return tdGeneralNationalBudgetCheckMsg;
        
        }
        
        /// <summary>
        /// Formats item.Value.OldValue and item.Value.NewValue into the sentence, in that order:
        /// {0} takes the old value and {1} the new one. For example, old "A" and new "B" render as
        /// "...changed from 'A' to 'B'". Swapping the array elements would reverse the sentence.
        /// item and item.Value are dereferenced without a check, so both must be non-null.
        /// </summary>
        public virtual MVCViewSpan InitializeGeneralNationalBudgetCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this one wrapper instance. Text below gets its own wrapper
            // built from the same format string and a separate values list. Replacing or altering
            // Text's wrapper later therefore leaves HelpText and Title unaffected, and vice versa.
            StringFormatValueWrapper textSwrGeneralNationalBudgetCheckText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'General National Budget Check - GNB' changed from '{0}' to '{1}'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue}),
            };
            
            // The Id is the span name plus the row index only, e.g.
            // "spnGeneralNationalBudgetCheckText_3", not the long path used by the row and cells.
            // It is still distinct per repeater row.
            MVCViewSpan spnGeneralNationalBudgetCheckText = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnGeneralNationalBudgetCheckText@")
            {
                Controller = this,
                Id = string.Format("spnGeneralNationalBudgetCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textSwrGeneralNationalBudgetCheckText,
                Title = textSwrGeneralNationalBudgetCheckText,
                Text = new StringFormatValueWrapper()
                          {
                              FormatString = new StringValueWrapper("The budget origin field 'General National Budget Check - GNB' changed from '{0}' to '{1}'"),
                              Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                        item.Value.OldValue,
                                        item.Value.NewValue}),
                          },
            };
            
            // When Text is a format wrapper, the old and new values are also stored as plain
            // strings in a data-sentencevalues attribute, one entry per placeholder in placeholder
            // order.
            if (spnGeneralNationalBudgetCheckText.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues;

                // Each entry has an empty Text and a Value taken from the wrapper's Value. When
                // HasValue is false, an empty string is used instead, so the list always has two
                // entries. For example, an old value without a value and a new value "B" give
                // Values "" and "B".
                dataSentenceValues = new List<object> {
                    new 
                    { 
                        Text = string.Empty, 
                        Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty 
                    },
                    new { 
                        Text = string.Empty, 
                        Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty 
                    },
                };


                // The anonymous-object list goes through JsonHelper.SerializeToHtmlAttribute
                // before it is stored under the attribute key on the span.
                spnGeneralNationalBudgetCheckText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            
            return spnGeneralNationalBudgetCheckText;
        
        }
        
        /// <summary>
        /// Mirrors the General National Budget Check row with its own Id segment,
        /// rpteGeneralSystemOfParticipationsCheckEl. It adds the icon cell and then the message
        /// cell, each obtained through its own virtual initializer.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // For index 0 the Id ends in "_trGeneralSystemOfParticipationsCheckLog_0", and both
            // cells append their own suffix to it.
            MVCViewTableRow trGeneralSystemOfParticipationsCheckLog = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            
            // Must be assigned before the two Add calls that follow.
            trGeneralSystemOfParticipationsCheckLog.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell tdGeneralSystemOfParticipationsCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoElement(
                                trGeneralSystemOfParticipationsCheckLog, item, rowIdxRepeaterChanges);
            trGeneralSystemOfParticipationsCheckLog.Cells.Add(tdGeneralSystemOfParticipationsCheckIco);
            // Built and added after the icon cell, so it forms the second column.
            MVCViewTableCell tdGeneralSystemOfParticipationsCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckMsgElement(
                                trGeneralSystemOfParticipationsCheckLog, item, rowIdxRepeaterChanges);
            trGeneralSystemOfParticipationsCheckLog.Cells.Add(tdGeneralSystemOfParticipationsCheckMsg);
            
            return trGeneralSystemOfParticipationsCheckLog;
        
        }
        
        /// <summary>
        /// Icon cell for this check: a new ChildElements collection holding just the change image,
        /// with the item forwarded but not read.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdGeneralSystemOfParticipationsCheckIco = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}_tdGeneralSystemOfParticipationsCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            
            tdGeneralSystemOfParticipationsCheckIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            MVCViewImage imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoImgChangeElement(
                                tdGeneralSystemOfParticipationsCheckIco, item, rowIdxRepeaterChanges);
            tdGeneralSystemOfParticipationsCheckIco.ChildElements.Add(imgImgChange);
            
            return tdGeneralSystemOfParticipationsCheckIco;
        
        }
        
        /// <summary>
        /// Same pencil icon as the General National Budget Check image. The item plays no part, and
        /// the Id path differs only in the check segment and the row index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage imgImgChange = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}_tdGeneralSystemOfParticipationsCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };
            
            return imgImgChange;
        
        }
        
        /// <summary>
        /// Message cell that wraps the sentence span; the span's parent is this cell, so the span's
        /// ParentElement is set before it is added.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsCheckElGeneralSystemOfParticipationsCheckLogGeneralSystemOfParticipationsCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell tdGeneralSystemOfParticipationsCheckMsg = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsCheckEl_trGeneralSystemOfParticipationsCheckLog_{0}_tdGeneralSystemOfParticipationsCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            
            tdGeneralSystemOfParticipationsCheckMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            MVCViewSpan spnGeneralSystemOfParticipationsCheckText = InitializeGeneralSystemOfParticipationsCheckTextElement(
                                tdGeneralSystemOfParticipationsCheckMsg, item, rowIdxRepeaterChanges);
            tdGeneralSystemOfParticipationsCheckMsg.ChildElements.Add(spnGeneralSystemOfParticipationsCheckText);
            
            return tdGeneralSystemOfParticipationsCheckMsg;
        
        }
        
        /// <summary>
        /// Same structure as the General National Budget Check span, with the field name in the
        /// sentence changed. {0} is the old value and {1} the new one, both taken from item.Value,
        /// which must be non-null.
        /// </summary>
        public virtual MVCViewSpan InitializeGeneralSystemOfParticipationsCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Shared by HelpText and Title; Text receives a separately built wrapper with the same
            // format and values.
            StringFormatValueWrapper textSwrGeneralSystemOfParticipationsCheckText = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field 'General System of Participations Check - GSP' changed from '{0}' to '{1}'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            item.Value.OldValue,
                            item.Value.NewValue}),
            };
            
            // The short Id keeps this span distinct per row: index 2 gives
            // "spnGeneralSystemOfParticipationsCheckText_2".
            MVCViewSpan spnGeneralSystemOfParticipationsCheckText = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnGeneralSystemOfParticipationsCheckText@")
            {
                Controller = this,
                Id = string.Format("spnGeneralSystemOfParticipationsCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textSwrGeneralSystemOfParticipationsCheckText,
                Title = textSwrGeneralSystemOfParticipationsCheckText,
                Text = new StringFormatValueWrapper()
                          {
                              FormatString = new StringValueWrapper("The budget origin field 'General System of Participations Check - GSP' changed from '{0}' to '{1}'"),
                              Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                        item.Value.OldValue,
                                        item.Value.NewValue}),
                          },
            };
            
            // Adds the plain old and new values as a JSON attribute next to the formatted text,
            // for use alongside the rendered sentence.
            if (spnGeneralSystemOfParticipationsCheckText.Text is StringFormatValueWrapper)
            {
                List<object> dataSentenceValues;

                // A value that HasValue reports as absent becomes an empty string, so the
                // serialized list keeps two entries in old-then-new order.
                dataSentenceValues = new List<object> {
                    new 
                    { 
                        Text = string.Empty, 
                        Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty 
                    },
                    new { 
                        Text = string.Empty, 
                        Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
                    },
                };


                // Serialized for use as an HTML attribute value and stored under
                // data-sentencevalues on the span.
                spnGeneralSystemOfParticipationsCheckText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            
            return spnGeneralSystemOfParticipationsCheckText;
        
        }
        
        /// <summary>
        /// Third check row, with the same two-column layout: an icon cell then a message cell. Both
        /// come from virtual initializers that receive this row, the item and the row index.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Id segment rpteParticipationForEducationCheckEl with the row index appended, e.g.
            // "_trParticipationForEducationCheckLog_1" for index 1.
            MVCViewTableRow trParticipationForEducationCheckLog = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            
            // Assigned before either cell is added below.
            trParticipationForEducationCheckLog.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell tdParticipationForEducationCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoElement(
                                trParticipationForEducationCheckLog, item, rowIdxRepeaterChanges);
            trParticipationForEducationCheckLog.Cells.Add(tdParticipationForEducationCheckIco);
            // Created and added after the icon cell, making it the row's second cell; the finished
            // row is returned to the caller.
            MVCViewTableCell tdParticipationForEducationCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckMsgElement(
                                trParticipationForEducationCheckLog, item, rowIdxRepeaterChanges);
            trParticipationForEducationCheckLog.Cells.Add(tdParticipationForEducationCheckMsg);
            
            return trParticipationForEducationCheckLog;
        
        }
        #endregion UIElementInitializators
    }
}
