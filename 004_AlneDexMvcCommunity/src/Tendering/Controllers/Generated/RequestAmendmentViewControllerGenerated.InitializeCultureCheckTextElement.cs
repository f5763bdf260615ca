/*
 * Builds the view elements for one entry of a repeated list of amendment changes, covering changes
 * to budget-origin fields. Each changed field gets a table row holding an icon cell and a message
 * cell, and the message cell holds a span that reads "changed from {0} to {1}". Every builder
 * creates one element, sets Controller to this controller and ParentElement to the element passed
 * in, and gives it an Id ending in the repeater row index. Row builders call the cell builders
 * with the new row as parent and add the cells in order, and cell builders do the same for their
 * single child. Each method takes the same item and row index and passes them down unchanged, and
 * all are virtual so a derived controller can replace any level.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using System.Web.Mvc;
    
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc;


using Fenlalio.CommonLibrary.MetaModels;


using System.Web.Helpers;
using Fenlalio.CommonLibrary.Common.Config;
using Fenlalio.CommonLibrary.MvcLib.Model;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
		
 		
		/// <summary>
		/// Builds the message span for a change of the 'Culture Check' field. HelpText and Title
		/// share one format wrapper over the item's old and new values. Text gets a second wrapper
		/// with the same format string and values. The span also carries both values as a JSON
		/// attribute. With row index 2 the Id becomes spnCultureCheckText_2, so each repeated row
		/// gets its own span Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCultureCheckTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This wrapper is assigned to both HelpText and Title below, so any change to it shows
			// up in both.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperspnCultureCheckText;
            // The array order fills {0} with item.Value.OldValue and {1} with item.Value.NewValue,
            // so swapping the entries would reverse the sentence.
            stringFormatValueWrapperspnCultureCheckText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field \'Culture Check\' changed from \'{0}\' to \'{1}\'"),
            	Values =  new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.OldValue, item.Value.NewValue})};
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCultureCheckText;
            // This span passes a dotted key string to its constructor, while the rows, cells and
            // images in this class pass null.
            spnCultureCheckText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnCultureCheckText@")
                            {
                                Controller = this,
                                Id = string.Format("spnCultureCheckText_{0}" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    HelpText = stringFormatValueWrapperspnCultureCheckText,
                                    Title = stringFormatValueWrapperspnCultureCheckText,
                                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field \'Culture Check\' changed from \'{0}\' to \'{1}\'"),
            	Values =  new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.OldValue, item.Value.NewValue})}
                            }; 
            // The attribute is written only when Text holds a StringFormatValueWrapper, which is
            // what the initializer above assigns.
            if (spnCultureCheckText.Text is StringFormatValueWrapper){
            	// Each value becomes an object with an empty Key and the value's ToString text. A
            	// value whose HasValue is false yields an empty string instead of reading .Value.
            	// For example, an old value X with no new value gives
            	// [{Key:"",Value:"X"},{Key:"",Value:""}]. The list keeps the {0}, {1} order.
            	var stringFormatValueWrapper = new List<object>{new{Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty}, new{Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}};
            	// JsonHelper.SerializeToHtmlAttribute turns the two-entry list into text for
            	// data-sentencevalues, so the raw old and new values travel alongside the
            	// formatted sentence.
            	spnCultureCheckText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapper);
            }
			return spnCultureCheckText;
		}

		/// <summary>
		/// Builds the table row for a change of the Culture field, with the icon cell first and the
		/// message cell second. With row index 0 the row Id ends in _trCultureLog_0. Each cell Id
		/// appends _tdCultureIco or _tdCultureMsg to that, which ties the cells to their row.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trCultureLog;
            // Cells is set to a new, empty collection here because the two Add calls below write
            // into it.
            trCultureLog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    Cells =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                            }; 
			// The row is passed as the parent before it is returned, so the cell's ParentElement
			// points at this row and the row's Cells holds the cell.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdCultureIco = InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoElement(trCultureLog, item, rowIdxRepeaterChanges);
			trCultureLog.Cells.Add(itdCultureIco);
			
			// Added after the icon cell, so the message is the second entry in Cells. Swapping the
			// two Add calls swaps their order.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdCultureMsg = InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureMsgElement(trCultureLog, item, rowIdxRepeaterChanges);
			trCultureLog.Cells.Add(itdCultureMsg);
			
			return trCultureLog;
		}

 		/// <summary>
 		/// Builds the icon cell for the Culture change row. Its only child is the change image, and
 		/// its Id is the row Id plus _tdCultureIco, for example ..._trCultureLog_4_tdCultureIco.
 		/// </summary>
 		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdCultureIco;
            itdCultureIco = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}_tdCultureIco" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    ChildElements =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                            }; 
			// The image is built with this cell as its parent, then added to ChildElements, which
			// the initializer above creates empty.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoImgChangeElement(itdCultureIco, item, rowIdxRepeaterChanges);
			itdCultureIco.ChildElements.Add(imgChange);
			
			return itdCultureIco;
		}

		/// <summary>
		/// Builds the change icon for the Culture row. Only the row index feeds the Id, which
		/// extends the cell Id with _imgImgChange.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange;
            // Source wraps the URL that GenerateContentUrl produces for a fixed relative path. The
            // GeneralPurposeFreeInvestmentCheck icon below uses the same path, so both change rows
            // show the same image.
            imgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}_tdCultureIco_imgImgChange" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                	Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                            }; 
			return imgChange;
		}

 		/// <summary>
 		/// Builds the message cell for the Culture change row. Its only child is the span from
 		/// InitializeCultureTextElement, created with this cell as parent.
 		/// </summary>
 		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdCultureMsg;
            itdCultureMsg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}_tdCultureMsg" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    ChildElements =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                            }; 
			// The span receives the same item and row index, so its Id suffix matches the row and
			// cell Ids for the same repeater entry.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCultureText = InitializeCultureTextElement(itdCultureMsg, item, rowIdxRepeaterChanges);
			itdCultureMsg.ChildElements.Add(spnCultureText);
			
			return itdCultureMsg;
		}

 		/// <summary>
 		/// Builds the span for a change of the 'Culture' field, with the same structure as the
 		/// 'Culture Check' span above. The sentence names 'Culture', and the Id takes the form
 		/// spnCultureText_{row}, for example spnCultureText_1.
 		/// </summary>
 		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCultureTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapperspnCultureText;
            // This wrapper is shared by HelpText and Title. {0} takes the old value and {1} the
            // new one.
            stringFormatValueWrapperspnCultureText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field \'Culture\' changed from \'{0}\' to \'{1}\'"),
            	Values =  new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.OldValue, item.Value.NewValue})};
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCultureText;
            spnCultureText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnCultureText@")
                            {
                                Controller = this,
                                Id = string.Format("spnCultureText_{0}" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    HelpText = stringFormatValueWrapperspnCultureText,
                                    Title = stringFormatValueWrapperspnCultureText,
                                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper(){FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field \'Culture\' changed from \'{0}\' to \'{1}\'"),
            	Values =  new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{item.Value.OldValue, item.Value.NewValue})}
                            }; 
            // As in the 'Culture Check' span, the JSON attribute is added only when Text holds a
            // StringFormatValueWrapper.
            if (spnCultureText.Text is StringFormatValueWrapper){
            	// A missing old or new value becomes an empty Value entry, so the list always has
            	// exactly two entries in old-then-new order.
            	var stringFormatValueWrapper = new List<object>{new{Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty}, new{Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty}};
            	spnCultureText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapper);
            }
			return spnCultureText;
		}

		/// <summary>
		/// Builds the table row for a change of the GeneralPurposeFreeInvestmentCheck field, with
		/// the same icon-then-message structure as the Culture row. The row Id ends in
		/// _trGeneralPurposeFreeInvestmentCheckLog_{row}, and the cell Ids extend it.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trGeneralPurposeFreeInvestmentCheckLog;
            trGeneralPurposeFreeInvestmentCheckLog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    Cells =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                            }; 
			// The icon cell is created with this row as parent and added first.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdGeneralPurposeFreeInvestmentCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoElement(trGeneralPurposeFreeInvestmentCheckLog, item, rowIdxRepeaterChanges);
			trGeneralPurposeFreeInvestmentCheckLog.Cells.Add(itdGeneralPurposeFreeInvestmentCheckIco);
			
			// The message cell is added second, after the icon cell, matching the order used in
			// the Culture row.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdGeneralPurposeFreeInvestmentCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckMsgElement(trGeneralPurposeFreeInvestmentCheckLog, item, rowIdxRepeaterChanges);
			trGeneralPurposeFreeInvestmentCheckLog.Cells.Add(itdGeneralPurposeFreeInvestmentCheckMsg);
			
			return trGeneralPurposeFreeInvestmentCheckLog;
		}

 		/// <summary>
 		/// Builds the icon cell for the GeneralPurposeFreeInvestmentCheck row. Its single child is
 		/// the change image, and its Id appends _tdGeneralPurposeFreeInvestmentCheckIco to the row
 		/// Id.
 		/// </summary>
 		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdGeneralPurposeFreeInvestmentCheckIco;
            itdGeneralPurposeFreeInvestmentCheckIco = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}_tdGeneralPurposeFreeInvestmentCheckIco" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    ChildElements =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                            }; 
			// The image is parented to this cell before it is added, so the parent link and the
			// child collection agree.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoImgChangeElement(itdGeneralPurposeFreeInvestmentCheckIco, item, rowIdxRepeaterChanges);
			itdGeneralPurposeFreeInvestmentCheckIco.ChildElements.Add(imgChange);
			
			return itdGeneralPurposeFreeInvestmentCheckIco;
		}

		/// <summary>
		/// Builds the change icon for the GeneralPurposeFreeInvestmentCheck row. It uses the same
		/// content path as the Culture icon, and only the row index feeds its Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgChange;
            imgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}_tdGeneralPurposeFreeInvestmentCheckIco_imgImgChange" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                	Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
                            }; 
			return imgChange;
		}

 		/// <summary>
 		/// Builds the message cell for the GeneralPurposeFreeInvestmentCheck row. Its only child is
 		/// the span from InitializeGeneralPurposeFreeInvestmentCheckTextElement.
 		/// </summary>
 		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeFreeInvestmentCheckElGeneralPurposeFreeInvestmentCheckLogGeneralPurposeFreeInvestmentCheckMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell itdGeneralPurposeFreeInvestmentCheckMsg;
            itdGeneralPurposeFreeInvestmentCheckMsg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                            {
                                Controller = this,
                                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeFreeInvestmentCheckEl_trGeneralPurposeFreeInvestmentCheckLog_{0}_tdGeneralPurposeFreeInvestmentCheckMsg" , rowIdxRepeaterChanges) ,
                                ParentElement = parent,
                                    ChildElements =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                            }; 
			// The span is built with this cell as parent and the same item and row index, then
			// added as the cell's only child.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneralPurposeFreeInvestmentCheckText = InitializeGeneralPurposeFreeInvestmentCheckTextElement(itdGeneralPurposeFreeInvestmentCheckMsg, item, rowIdxRepeaterChanges);
			itdGeneralPurposeFreeInvestmentCheckMsg.ChildElements.Add(spnGeneralPurposeFreeInvestmentCheckText);
			
			return itdGeneralPurposeFreeInvestmentCheckMsg;
		}
	}
}
