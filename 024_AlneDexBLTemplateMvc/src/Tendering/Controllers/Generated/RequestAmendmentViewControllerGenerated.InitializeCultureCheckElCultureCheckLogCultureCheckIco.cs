/*
 * Builds the view-element subtrees that show one entry of the changes repeater as a table row: an
 * icon cell holding a pencil image and a message cell holding a text span that states a field's
 * old and new values. Each builder creates its element, sets Controller to this controller, links
 * ParentElement to the element passed in, and sets an Id that embeds rowIdxRepeaterChanges, so
 * each repeater row gets distinct ids. Row and cell builders call the next builder down, passing
 * themselves as parent along with the same item and row index, so the data reaches the span
 * unchanged. There are two parallel chains, one for the 'Culture Check' field and one for the
 * 'Culture' field, which differ only in ids, span keys and message text. All methods are virtual,
 * so a derived controller can replace any single level of the tree.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Calendar;

using AlneDex.Mvc.Community.Elements;
using AlneDex.Mvc.Community.Entities;
using AlneDex.Mvc.Community.Providers;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.DataContracts;
using AlneDex.Services.Community.Serialization;
using AlneDex.Mvc.Marketplace.Elements;
using AlneDex.Mvc.Marketplace.Entities;
using AlneDex.Mvc.Marketplace.Providers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.DataContracts;
using AlneDex.Services.Marketplace.Serialization;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Attributes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.ReferenceData.DataContracts;
using Fenlalio.ReferenceData.Elements;
using Fenlalio.ReferenceData.Providers;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewBinding;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.Elements;
using Fenlalio.BI.MvcLib.Grids;
using Fenlalio.BI.MvcLib.Grids.Features;
using Fenlalio.BI.MvcLib.Grids.Features.Paging;
using Fenlalio.BI.MvcLib.Grids.Features.Selection;
using Fenlalio.BI.MvcLib.Grids.Features.Sorting;
using Fenlalio.BI.MvcLib.Grids.PersonalSettings;
using Fenlalio.BI.MvcLib.Grids.ReportBuilder;
using AlneDex.BusinessItemLibrary.MVC.Elements;
using AlneDex.CommonBusiness.Administration;
using AlneDex.CommonBusiness.Mvc.ControllerHelpers;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements.Lists;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.DataContracts;
using AlneDex.CommonBusiness.Services.Serialization;
using AlneDex.ReferenceData.MVC.Client;
using AlneDex.ReferenceData.MVC.Client.Controllers;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Elements;
using Fenlalio.CommonLibrary.Services.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.DataContracts;
using Fenlalio.CommonLibrary.Common.EntityTranslators;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using System.Dynamic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the icon cell of a Culture Check log row; its one child is the pencil image built
        /// below, whose ParentElement is this cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
			result.Controller = this;
			// With rowIdxRepeaterChanges = 4 the Id becomes
			// ..._trCultureCheckLog_4_tdCultureCheckIco, and the image's Id extends it with
			// _imgImgChange.
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog_{0}_tdCultureCheckIco", rowIdxRepeaterChanges);
			result.ParentElement = parent;
            // The collection is assigned here so the Add call below has a collection to add to.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The child gets this cell as parent and the same item and row index, so its Id lines
            // up with the cell's Id.
            MVCViewImage  result1 = InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(result1);
			
			return result;
        }

		/// <summary>
		/// Builds the pencil image for a Culture Check row. The image source is the same for every
		/// row, and only the Id changes with the row index.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog_{0}_tdCultureCheckIco_imgImgChange", rowIdxRepeaterChanges);
			result.ParentElement = parent;
			// The relative path goes through GenerateContentUrl, and the returned string is
			// wrapped in a StringValueWrapper, which is the form Source takes.
			result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			
			return result;
        }

		/// <summary>
		/// Builds the message cell of a Culture Check log row, which holds the span that describes
		/// the change.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureCheckElCultureCheckLogCultureCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureCheckEl_trCultureCheckLog_{0}_tdCultureCheckMsg", rowIdxRepeaterChanges);
			result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            // The span builder takes the same parent, item and row index, but its Id is
            // spnCultureCheckText_{row}. That Id does not extend this cell's Id.
            MVCViewSpan  result1 = InitializeCultureCheckTextElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(result1);
			
			return result;
        }

		/// <summary>
		/// Builds the span that states the Culture Check change as a sentence filled from
		/// item.Value.OldValue and item.Value.NewValue. Both item and item.Value are dereferenced
		/// without checks, so a null in either throws a NullReferenceException.
		/// </summary>
		public virtual MVCViewSpan InitializeCultureCheckTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this one wrapper instance. Text gets its own wrapper, built
            // from the same format string and values, so changing one of them leaves the other
            // untouched.
            var __AssignedToResult__2_1 = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'Culture Check' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<string>>(item.Value.OldValue, item.Value.NewValue),
			};
			// For the first row (index 0) the Id is spnCultureCheckText_0. The string passed to
			// the constructor is the same for every row.
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnCultureCheckText@")
			{
				Controller = this,
				Id = string.Format("spnCultureCheckText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = __AssignedToResult__2_1,
				Title = __AssignedToResult__2_1,
				Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'Culture Check' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<string>>(item.Value.OldValue, item.Value.NewValue),
			},
			};
            // Text was just set to a StringFormatValueWrapper, so this branch runs for every span
            // built here.
            if (result.Text is StringFormatValueWrapper)
            {
                // Each format argument becomes an object with an empty ModelPath and a
                // StaticValue. StaticValue is the value's ToString() when HasValue is true, and an
                // empty string otherwise. For example, no old value and a set new value give the
                // entries "" and the new value's text, never null.
                var sentenceValues = new List<object>
                {
                    new { ModelPath = string.Empty, StaticValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { ModelPath = string.Empty, StaticValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty },
                };
                // The list is serialized in order, old then new, matching placeholders {0} and
                // {1}, and stored in the data-sentencevalues attribute through
                // JsonHelper.SerializeToHtmlAttribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			
			return result;
        }

		/// <summary>
		/// Builds the Culture log row. Unlike the cell builders, it fills Cells rather than
		/// ChildElements.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result = new MVCViewTableRow(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}", rowIdxRepeaterChanges);
			result.ParentElement = parent;
			// Cells gets a new collection before both Add calls. The order of the calls puts the
			// icon cell first and the message cell second.
			result.Cells = new MVCViewTableCellCollection();
			MVCViewTableCell  result1 = InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(result1);
			
			// Both cells get this row as parent and the same row index, so their Ids extend the
			// row's Id with _tdCultureIco and _tdCultureMsg.
			MVCViewTableCell  result2 = InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureMsgElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(result2);
			
			return result;
        }

		/// <summary>
		/// Same shape as the Culture Check icon cell, but with rpteCultureEl and trCultureLog in
		/// the Id, so the two chains do not produce the same Id for a given row.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}_tdCultureIco", rowIdxRepeaterChanges);
			result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            MVCViewImage  result1 = InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(result1);
			
			return result;
        }

		/// <summary>
		/// Uses the same pencil image path as the Culture Check chain; only the Id differs.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result = new MVCViewImage(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}_tdCultureIco_imgImgChange", rowIdxRepeaterChanges);
			result.ParentElement = parent;
			result.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
			
			return result;
        }

		/// <summary>
		/// Message cell of the Culture row; it wraps the span built by
		/// InitializeCultureTextElement.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCultureElCultureLogCultureMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result = new MVCViewTableCell(null);
			result.Controller = this;
			result.Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCultureEl_trCultureLog_{0}_tdCultureMsg", rowIdxRepeaterChanges);
			result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            MVCViewSpan  result1 = InitializeCultureTextElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(result1);
			
			return result;
        }

		/// <summary>
		/// Builds the span for the 'Culture' field in the same way as
		/// InitializeCultureCheckTextElement, with the same null rules and sentence-value handling.
		/// Its Id is spnCultureText_{row}, for example spnCultureText_2 for row index 2.
		/// </summary>
		public virtual MVCViewSpan InitializeCultureTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // As in the Culture Check span, HelpText and Title share this instance, while Text
            // gets a separate wrapper with the same content.
            var __AssignedToResult__2_3 = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'Culture' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<string>>(item.Value.OldValue, item.Value.NewValue),
			};
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnCultureText@")
			{
				Controller = this,
				Id = string.Format("spnCultureText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = __AssignedToResult__2_3,
				Title = __AssignedToResult__2_3,
				Text = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'Culture' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<string>>(item.Value.OldValue, item.Value.NewValue),
			},
			};
            // This branch always runs, because Text is set to a StringFormatValueWrapper just
            // above.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>
                {
                    new { ModelPath = string.Empty, StaticValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { ModelPath = string.Empty, StaticValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty },
                };
                // The old value comes first and the new value second, matching {0} and {1} in the
                // format string, so the attribute stays in step with the visible sentence.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			
			return result;
        }

    }
}
