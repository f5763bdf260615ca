/*
 * Builds the view elements for one row of a repeater that lists request amendments, each row being
 * a table row with an icon cell and a text cell. The text cell holds a span whose sentence embeds
 * the amendment's new value, passed through FormatToHowLongDateTimePattern. Every Initialize
 * method creates one element, sets Controller to this controller, links ParentElement to the
 * caller's element, and builds an Id ending in the row index. It then calls the initializers for
 * its children and adds them in order, so control runs top-down from the row to its cells to their
 * contents. Every method is virtual, so a derived controller can replace any single element
 * without rebuilding the rest of the tree.
 */
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using ValueWrapperElementAddHelper=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ValueWrapperElementAddHelper;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Utility.EntitySettingsService;
using Fenlalio.CommonLibrary.Utility.EntitySettingsService.AuxiliaryTypes;
using Fenlalio.CommonLibrary.Utility.EntitySettingsService.EntityComponents;
using Fenlalio.CommonLibrary.Utility.EntitySettingsService.Entities;
using Fenlalio.CommonLibrary.Utility.EntitySettingsService.Enums;
using BusinessItemLibrary.Entity.BusinessEnums;
using Fenlalio.CommonLibrary.MvcLib.ModuleSettings;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModuleSettings.Groups;
using Fenlalio.CommonLibrary.Templating.JavaScript;
using Fenlalio.CommonLibrary.Components;
using Fenlalio.CommonLibrary.Components.Processing;
using Fenlalio.CommonLibrary.EntityReferenceExtensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModel.Type;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MetaModel.Type.Culture;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ApplicationServices;
using Fenlalio.TranslatorAdministration;
using Fenlalio.Translator;
using Fenlalio.FenlalioCommon.Services;
using Fenlalio.FenlalioCommon.Components.DocumentsManager;
using Fenlalio.FenlalioCommon.DocumentsManager;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json.Linq;
using Fenlalio.FenlalioCommon.ApplicationServices;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Patterns;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.ObjectChanges;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the sentence span for a changed envelope-opening date. item.Value must be a
        /// RequestAmendmentDetailModelGenerated: the as cast gives null for any other type, and
        /// reading NewValue then throws a NullReferenceException. Unlike the start-date span, this
        /// one sets IsVisible.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsDateForOpeningEnvelGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this one wrapper instance. Text gets its own wrapper with
            // the same format string and value, so the three properties render the same sentence.
            // The single {0} placeholder takes the formatted NewValue.
            var formatStringWrapper_SpnTheRequestsDateForOpeningEnvelGen =new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper{FormatString=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's date for opening envelopes was changed to {0}"),Values=new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[]{FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue)})};
            // The Id appends the repeater row index, so row 3 yields
            // "spnTheRequestsDateForOpeningEnvelGen_3" and spans stay distinct across rows.
            // IsVisible is given a delegate that tests whether AuxiliaryText is null, rather than
            // a bool computed here. The span is therefore shown only for details without auxiliary
            // text.
            var viewElement= new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsDateForOpeningEnvelGen@"){Controller=this,Id=string.Format("spnTheRequestsDateForOpeningEnvelGen_{0}", rowIdxRepeaterChanges),IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>(item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@AuxiliaryText==null),ParentElement=parent,HelpText=formatStringWrapper_SpnTheRequestsDateForOpeningEnvelGen,Title=formatStringWrapper_SpnTheRequestsDateForOpeningEnvelGen,Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper{FormatString=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's date for opening envelopes was changed to {0}"),Values=new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[]{FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue)})}};
            // Text is assigned a StringFormatValueWrapper just above, so as written this branch
            // runs. The check ties the sentence-values attribute to Text being a format wrapper if
            // Text is later changed.
            if(viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Holds one entry with an empty Name. Its Value is the formatted NewValue as a
                // string when HasValue is true, and an empty string otherwise, so a missing value
                // never puts null into the list. FormatToHowLongDateTimePattern is called again
                // here for the test and again for the value.
                var renderToSentenceValuesContainer = new List<object>
                {
                    new { Name = String.Empty, Value = FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue).HasValue ? FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue).Value.ToString() : string.Empty }
                };
                // The list is serialized by JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute, as an array holding one object whose Name is
                // empty. This exposes the value filled into the sentence alongside the rendered
                // text.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(renderToSentenceValuesContainer);
            }
            return viewElement;
        }

        /// <summary>
        /// Builds the row for a changed request start date. It holds two cells, and they are added
        /// in order so the icon cell comes before the text cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id joins the fieldset, table, repeater, repeater-entry and row names with the
            // row index. The cell and image Ids below extend this same prefix, so one index keeps
            // the whole subtree unique per row.
            var viewElement= new MVCViewTableRow(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}", rowIdxRepeaterChanges),ParentElement=parent};
            // The cell collection is created before any Add, because the row starts without one
            // here.
            viewElement.Cells=new MVCViewTableCellCollection();
            {
                // Cell1 is added first, so the change icon leads the row.
                var child = InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1Element(viewElement, item, rowIdxRepeaterChanges);
                viewElement.Cells.Add(child);
            }{
                // Cell2 carries the sentence describing the new start date.
                var child = InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell2Element(viewElement, item, rowIdxRepeaterChanges);
                viewElement.Cells.Add(child);
            }
            return viewElement;
        }

        /// <summary>
        /// The first cell holds only the change icon. Its Id is the row's Id plus "_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElement= new MVCViewTableCell(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}_tdCell1", rowIdxRepeaterChanges),ParentElement=parent};
            // The child collection is created here because the cell's Add calls need it.
            viewElement.ChildElements=new MVCViewElementCollection<MVCViewElement>();
            {
                var child = InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1ImgChangeElement(viewElement, item, rowIdxRepeaterChanges);
                viewElement.ChildElements.Add(child);
            }
            return viewElement;
        }

        /// <summary>
        /// Builds the change icon. Its Id continues the cell's Id with "_imgImgChange", so the
        /// image is unique per row.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElement= new MVCViewImage(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),ParentElement=parent};
            // The backslash-separated content path goes through base.GenerateContentUrl. Because
            // of base., the base class implementation is called directly, and any override of
            // GenerateContentUrl in a derived controller is skipped. The pencil icon is a fixed
            // value that does not depend on item.
            viewElement.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return viewElement;
        }

        /// <summary>
        /// The second cell wraps the start-date sentence span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedRequestStartDateChangedRequestStartDateCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElement= new MVCViewTableCell(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedRequestStartDate_trChangedRequestStartDate_{0}_tdCell2", rowIdxRepeaterChanges),ParentElement=parent};
            viewElement.ChildElements=new MVCViewElementCollection<MVCViewElement>();
            {
                // The same item and row index are passed down, so the span reads this row's detail
                // and derives its Id from this row.
                var child = InitializeTheRequestsStartDateWasChangedGenElement(viewElement, item, rowIdxRepeaterChanges);
                viewElement.ChildElements.Add(child);
            }
            return viewElement;
        }

        /// <summary>
        /// Same construction as the envelope-opening span, with a different sentence. No IsVisible
        /// is set here, so this span does not depend on AuxiliaryText. The same as-cast
        /// precondition on item.Value applies.
        /// </summary>
        public virtual MVCViewSpan InitializeTheRequestsStartDateWasChangedGenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this wrapper, while Text gets an identical copy.
            var formatStringWrapper_SpnTheRequestsStartDateWasChangedGen =new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper{FormatString=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's start date was changed to {0}"),Values=new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[]{FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue)})};
            // Row index 0 gives the Id "spnTheRequestsStartDateWasChangedGen_0".
            var viewElement= new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsStartDateWasChangedGen@"){Controller=this,Id=string.Format("spnTheRequestsStartDateWasChangedGen_{0}", rowIdxRepeaterChanges),ParentElement=parent,HelpText=formatStringWrapper_SpnTheRequestsStartDateWasChangedGen,Title=formatStringWrapper_SpnTheRequestsStartDateWasChangedGen,Text=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper{FormatString=new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request's start date was changed to {0}"),Values=new CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.String>[]{FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue)})}};
            // This branch runs because Text was just set to a StringFormatValueWrapper.
            if(viewElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Holds one entry: the formatted NewValue as a string, or an empty string when
                // HasValue is false.
                var renderToSentenceValuesContainer = new List<object>
                {
                    new { Name = String.Empty, Value = FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue).HasValue ? FormatToHowLongDateTimePattern((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated).@NewValue).Value.ToString() : string.Empty }
                };
                // Writes that single-entry list as JSON into data-sentencevalues.
                viewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(renderToSentenceValuesContainer);
            }
            return viewElement;
        }

        /// <summary>
        /// Builds the row for a changed due date for receiving clarifications. It uses the same
        /// two-cell layout as the start-date row: icon first, sentence second.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This Id uses the clarifications repeater-entry and row names, so it cannot collide
            // with the start-date row of the same index.
            var viewElement= new MVCViewTableRow(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}", rowIdxRepeaterChanges),ParentElement=parent};
            viewElement.Cells=new MVCViewTableCellCollection();
            {
                // The icon cell is added first to match the start-date row's column order.
                var child = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1Element(viewElement, item, rowIdxRepeaterChanges);
                viewElement.Cells.Add(child);
            }{
                // The text cell is added second.
                var child = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell2Element(viewElement, item, rowIdxRepeaterChanges);
                viewElement.Cells.Add(child);
            }
            return viewElement;
        }

        /// <summary>
        /// Holds the change icon for the clarifications row.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElement= new MVCViewTableCell(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}_tdCell1", rowIdxRepeaterChanges),ParentElement=parent};
            viewElement.ChildElements=new MVCViewElementCollection<MVCViewElement>();
            {
                var child = InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1ImgChangeElement(viewElement, item, rowIdxRepeaterChanges);
                viewElement.ChildElements.Add(child);
            }
            return viewElement;
        }

        /// <summary>
        /// Uses the same pencil icon and base.GenerateContentUrl call as the start-date row. Only
        /// the Id differs.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElement= new MVCViewImage(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),ParentElement=parent};
            viewElement.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return viewElement;
        }

        /// <summary>
        /// The second cell of the clarifications row, which wraps the due-date sentence span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDueForReceivingClarificationsChangedDueForReceivingClarificationsCell2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var viewElement= new MVCViewTableCell(null){Controller=this,Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDueForReceivingClarifications_trChangedDueForReceivingClarifications_{0}_tdCell2", rowIdxRepeaterChanges),ParentElement=parent};
            viewElement.ChildElements=new MVCViewElementCollection<MVCViewElement>();
            {
                // Passes the current item and row index so the span takes its value and Id from
                // this row.
                var child = InitializeTheRequestsDueDateForReceivingGenElement(viewElement, item, rowIdxRepeaterChanges);
                viewElement.ChildElements.Add(child);
            }
            return viewElement;
        }

    }
}
