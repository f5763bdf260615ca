/*
 * Builds the change-log rows of a request amendment view, one set per repeater row, from an
 * amendment notice detail value node. A row factory creates a table row, then calls an icon-cell
 * factory and a message-cell factory and adds their results in that order. The icon cell holds a
 * pencil image, and the message cell holds a span whose text reads "field changed from '{0}' to
 * '{1}'" filled with the node's old and new values. Every factory sets Controller to this, links
 * the given parent and returns its element for the caller to add. Ids end in "_" plus the row
 * index, so repeated rows get distinct ids, and each factory is virtual so a derived controller
 * can replace any step.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Contracts.Entities;
    using Fenlalio.CommonLibrary.Translation;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Services;
    using Fenlalio.Translator.Mvc;

    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        #region Element Factory Methods
        /// <summary>
        /// Builds a sentence span for the "Sports and Recreation Check" field from the node's
        /// OldValue and NewValue, and adds the same two values as JSON in the data-sentencevalues
        /// attribute.
        /// </summary>
        public virtual MVCViewSpan InitializeSportsAndRecreationCheckTextElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is given to both HelpText and Title, so the tooltip and help
            // text always show the same sentence; Text gets its own wrapper with the same format
            // and values.
            StringFormatValueWrapper __helpText = new StringFormatValueWrapper() 
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Sports and Recreation Check - SAR' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>() 
                        {
                            item.Value.OldValue,item.Value.NewValue
                        }
                        
                };
            // The row index is appended to the id, so row 2 gives
            // "spnSportsAndRecreationCheckText_2" and spans in different repeater rows do not
            // collide.
            MVCViewSpan ret = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnSportsAndRecreationCheckText@") 
                {
                    Controller = this,
                    Id = "spnSportsAndRecreationCheckText" + string.Format("_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = new StringFormatValueWrapper() 
                            {
                                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Sports and Recreation Check - SAR' changed from '{0}' to '{1}'"),
                                Values = new CustomList<IValueWrapper<string>>() 
                                    {
                                        item.Value.OldValue,item.Value.NewValue
                                    }
                                    
                            }
                };
            // Stays unassigned unless the branch below runs; it is only used inside that branch.
            List<object> __valuesList;
            // Text is set to a StringFormatValueWrapper just above, so this branch runs whenever
            // the span is built here; a change to Text's type would silently drop the attribute.
            if ((ret.Text is StringFormatValueWrapper)) 
            {
                // The two entries follow the placeholders in order: the first matches {0} (old
                // value) and the second matches {1} (new value). Reordering them would swap the
                // values against the sentence.
                __valuesList = new List<object> {
                        
	                        
		                        new 
		                        {
			                        // F is left empty for both entries. V holds the value's
			                        // ToString() when HasValue is true, else an empty string. For
			                        // example, an old value of 5 gives "5", and a missing new
			                        // value gives "".
			                        F = string.Empty,
			                        V = (item.Value.OldValue).HasValue ? (item.Value.OldValue).Value.ToString() : string.Empty
		                        },
	                        
	                        
		                        new 
		                        {
			                        F = string.Empty,
			                        V = (item.Value.NewValue).HasValue ? (item.Value.NewValue).Value.ToString() : string.Empty
		                        }
	                        
	                    };
                // JsonHelper.SerializeToHtmlAttribute turns the list into a string fit for an HTML
                // attribute, so the raw values sit on the rendered span beside the formatted text.
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__valuesList);
            }
            return ret;
        }
        
        /// <summary>
        /// Builds one "Sports and Recreation" log row with exactly two cells: the icon cell first,
        /// then the message cell. The order of the Add calls sets the column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Unlike the spans, the row takes null as its constructor argument. Cells starts as an
            // empty collection that the two Add calls below fill.
            MVCViewTableRow ret = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog" + string.Format("_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    Cells = new MVCViewTableCellCollection()
                };
            // Passing ret as the parent links the cell back to this row before it is added to
            // Cells.
            MVCViewTableCell __sportsAndRecreationIco = InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoElement(ret, item, rowIdxRepeaterChanges);
            ret.Cells.Add(__sportsAndRecreationIco);
            // The message cell goes in second, after the icon, so it becomes the row's second
            // column.
            MVCViewTableCell __sportsAndRecreationMsg = InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationMsgElement(ret, item, rowIdxRepeaterChanges);
            ret.Cells.Add(__sportsAndRecreationMsg);
            return ret;
        }
        
        /// <summary>
        /// Builds the icon cell, holding a single image child. Its id is the row id plus
        /// "_tdSportsAndRecreationIco", for example
        /// "..._trSportsAndRecreationLog_3_tdSportsAndRecreationIco" for row 3.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell ret = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog" + string.Format("_{0}", rowIdxRepeaterChanges) + "_tdSportsAndRecreationIco",
                    ParentElement = parent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
            // The image gets this cell as its parent and is its only child.
            MVCViewImage __imgChange = InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoImgChangeElement(ret, item, rowIdxRepeaterChanges);
            ret.ChildElements.Add(__imgChange);
            return ret;
        }
        
        /// <summary>
        /// Builds the change image, with the id "..._tdSportsAndRecreationIco_imgImgChange". The
        /// item and row index only shape the id; the image source is the same for every row.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage ret = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog" + string.Format("_{0}", rowIdxRepeaterChanges) + "_tdSportsAndRecreationIco_imgImgChange",
                    ParentElement = parent,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
                };
            return ret;
        }
        
        /// <summary>
        /// Builds the message cell. Its one child comes from
        /// InitializeSportsAndRecreationTextElement, the "Sports and Recreation - SAR" sentence,
        /// not from the "Check" variant above.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationElSportsAndRecreationLogSportsAndRecreationMsgElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell ret = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationEl_trSportsAndRecreationLog" + string.Format("_{0}", rowIdxRepeaterChanges) + "_tdSportsAndRecreationMsg",
                    ParentElement = parent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
            // The span is created with this cell as its parent, then added as the cell's only
            // child.
            MVCViewSpan __sportsAndRecreationText = InitializeSportsAndRecreationTextElement(ret, item, rowIdxRepeaterChanges);
            ret.ChildElements.Add(__sportsAndRecreationText);
            return ret;
        }
        
        /// <summary>
        /// Works like InitializeSportsAndRecreationCheckTextElement, but uses the "Sports and
        /// Recreation - SAR" wording and an id of "spnSportsAndRecreationText_" plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeSportsAndRecreationTextElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // As in the Check variant, HelpText and Title share this one wrapper, while Text below
            // gets a separate wrapper with the same format and values.
            StringFormatValueWrapper __helpText = new StringFormatValueWrapper() 
                {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Sports and Recreation - SAR' changed from '{0}' to '{1}'"),
                    Values = new CustomList<IValueWrapper<string>>() 
                        {
                            item.Value.OldValue,item.Value.NewValue
                        }
                        
                };
            MVCViewSpan ret = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnSportsAndRecreationText@") 
                {
                    Controller = this,
                    Id = "spnSportsAndRecreationText" + string.Format("_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                        HelpText = __helpText,
                        Title = __helpText,
                        Text = new StringFormatValueWrapper() 
                            {
                                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'Sports and Recreation - SAR' changed from '{0}' to '{1}'"),
                                Values = new CustomList<IValueWrapper<string>>() 
                                    {
                                        item.Value.OldValue,item.Value.NewValue
                                    }
                                    
                            }
                };
            List<object> __valuesList;
            // Text was just assigned a StringFormatValueWrapper, so the values attribute is
            // written here too.
            if ((ret.Text is StringFormatValueWrapper)) 
            {
                // Entry order matches {0} (old) and {1} (new). A value without HasValue is written
                // as an empty V rather than being left out, so the list always has two entries.
                __valuesList = new List<object> {
                        
	                        
		                        new 
		                        {
			                        F = string.Empty,
			                        V = (item.Value.OldValue).HasValue ? (item.Value.OldValue).Value.ToString() : string.Empty
		                        },
	                        
	                        
		                        new 
		                        {
			                        F = string.Empty,
			                        V = (item.Value.NewValue).HasValue ? (item.Value.NewValue).Value.ToString() : string.Empty
		                        }
	                        
	                    };
                // Writes the same JSON shape as the Check variant, so both spans expose their
                // values the same way.
                ret.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__valuesList);
            }
            return ret;
        }
        
        /// <summary>
        /// Builds the "Culture Check" log row in the same way as the Sports and Recreation row: an
        /// icon cell and then a message cell, with ids under
        /// "rpteCultureCheckEl_trCultureCheckLog".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow ret = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog" + string.Format("_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    Cells = new MVCViewTableCellCollection()
                };
            // The icon cell is added first and becomes the row's first column; it is linked to
            // this row through the parent argument.
            MVCViewTableCell __cultureCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoElement(ret, item, rowIdxRepeaterChanges);
            ret.Cells.Add(__cultureCheckIco);
            // The message cell is added second, after the icon.
            MVCViewTableCell __cultureCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckMsgElement(ret, item, rowIdxRepeaterChanges);
            ret.Cells.Add(__cultureCheckMsg);
            return ret;
        }
        
        /// <summary>
        /// Builds the Culture Check icon cell, whose id is the row id plus "_tdCultureCheckIco" and
        /// which holds one image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell ret = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog" + string.Format("_{0}", rowIdxRepeaterChanges) + "_tdCultureCheckIco",
                    ParentElement = parent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
            // The image gets this cell as its parent and is its only child.
            MVCViewImage __imgChange = InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoImgChangeElement(ret, item, rowIdxRepeaterChanges);
            ret.ChildElements.Add(__imgChange);
            return ret;
        }
        
        /// <summary>
        /// Uses the same pencil icon path as the Sports and Recreation image; only the id, which
        /// ends in "_tdCultureCheckIco_imgImgChange", differs.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage ret = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog" + string.Format("_{0}", rowIdxRepeaterChanges) + "_tdCultureCheckIco_imgImgChange",
                    ParentElement = parent,
                    Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
                };
            return ret;
        }
        
        /// <summary>
        /// Builds the Culture Check message cell, whose id ends in "_tdCultureCheckMsg". Its single
        /// child span comes from InitializeCultureCheckTextElement, with the same item and row
        /// index passed through.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckMsgElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell ret = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog" + string.Format("_{0}", rowIdxRepeaterChanges) + "_tdCultureCheckMsg",
                    ParentElement = parent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
            // The item and row index are handed on unchanged, so the span's id and sentence values
            // come from the same repeater row as this cell.
            MVCViewSpan __cultureCheckText = InitializeCultureCheckTextElement(ret, item, rowIdxRepeaterChanges);
            ret.ChildElements.Add(__cultureCheckText);
            return ret;
        }
        #endregion

    }

}
