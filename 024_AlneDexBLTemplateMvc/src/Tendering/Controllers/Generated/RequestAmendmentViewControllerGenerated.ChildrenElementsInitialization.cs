/*
 * Builds, for one row of the changes repeater, the view elements that display an amendment change:
 * a table row with an icon cell holding a pencil image and a message cell holding a text span.
 * Each row method creates its cell collection, then calls the icon-cell builder and the
 * message-cell builder in that order, passing itself as parent along with the same item and row
 * index. The cell builders each add a single child produced by their own builder method. The row
 * index is formatted into every Id so that repeated rows get distinct Ids. The span builders read
 * OldValue and NewValue from the item, put them into one format sentence used for text, title and
 * help text, and also serialize them into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.CommonBusiness.Mvc.Managers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Shared;
using AlneDex.CommonBusiness.Services.Contract;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Constants;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Communication.Routing;
using Fenlalio.CommonLibrary.Communication.Routing.Client;
using Fenlalio.CommonLibrary.Communication.Web;
using Fenlalio.CommonLibrary.Data.Contexts;
using Fenlalio.CommonLibrary.Data.Criteria;
using Fenlalio.CommonLibrary.Decorators;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Messages;
using Fenlalio.CommonLibrary.EntitiesBase.Model;
using Fenlalio.CommonLibrary.Enum;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Loging;
using Fenlalio.CommonLibrary.Modelization.Views;
using Fenlalio.CommonLibrary.Modelization.Views.ViewElements.Detached;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Function;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Function.Date;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Function.Format;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Function.HtmlContent;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Function.Type;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Function.Url;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bundling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Detached;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Security.Model;
using Fenlalio.CommonLibrary.Services.Contracts.Managers;
using Fenlalio.ReferenceData.Mvc.Controllers.Model;
using Fenlalio.Translator.Services.Contracts.Managers;
using Fenlalio.CommonLibrary.Security.Managers.DBManagers;
using Fenlalio.CommonLibrary.Security.Model.UserInformation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A class representing a Generated MVCControllerBase class for the RequestAmendmentView.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated: BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        #region Children Elements Initialization

        /// <summary>
        /// Handles the initialization of the element "General System Of Participations Check Text Element".
        /// </summary>
		public virtual MVCViewSpan InitializeGeneralSystemOfParticipationsCheckTextElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// This wrapper is built once and assigned to both HelpText and Title, so those two
			// properties share one object. item.Value must be a
			// RequestAmendmentDetailModelGenerated or the cast throws InvalidCastException.
			// OldValue fills {0} and NewValue fills {1}, following their order in the array.
			StringFormatValueWrapper helpTextDefaultValueObject = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'General System of Participations Check - GSP' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}),
			};
			// Unlike the cell and image Ids, the span Id is not built from its parent's Id and
			// only appends the row index, so row 3 gives
			// spnGeneralSystemOfParticipationsCheckText_3. Text receives its own wrapper with the
			// same format string and values, not the shared HelpText object, so editing the
			// sentence means changing both format strings.
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralSystemOfParticipationsCheckText@")
			{
				Controller = this,
				Id= String.Format("spnGeneralSystemOfParticipationsCheckText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpTextDefaultValueObject,
				Title = helpTextDefaultValueObject,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"The budget origin field 'General System of Participations Check - GSP' changed from '{0}' to '{1}'"),
					Values = new CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}),
				},
			};
			// Text was given a StringFormatValueWrapper just above, so this block runs. If Text is
			// later assigned some other wrapper type, the data-sentencevalues attribute is not
			// written.
			if (result.Text is StringFormatValueWrapper)
			{
				// There are two entries in placeholder order, old then new, and each has an empty
				// Key. Value.ToString() is read only when HasValue is true; otherwise the entry
				// holds string.Empty.
				var sentenceValues = new List<object>{new{Key=String.Empty,Value=((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty},new{Key=String.Empty,Value=((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}};
				// JsonHelper.SerializeToHtmlAttribute serializes the list, and the result is
				// stored under data-sentencevalues. The rendered span therefore carries the plain
				// old and new strings alongside its formatted sentence.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The caller adds the returned span to its own child collection; this method does not
			// attach it to the parent.
			return result;
		}


        /// <summary>
        /// Handles the initialization of the element "participation for education check el participation for education check log".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// The row Id joins the fieldset, table, repeater, repeater element and row names with
			// underscores, followed by the row index. For rowIdxRepeaterChanges = 0 it ends with
			// _trParticipationForEducationCheckLog_0, and both child cell Ids extend this exact
			// prefix.
			var result = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// Cells is replaced by an empty collection before the Add calls. Cells are added in
			// call order, so the icon cell always comes before the message cell.
			result.Cells = new MVCViewTableCellCollection();
			// The child builder receives this row as parent, plus the same item and row index, so
			// the cell's ParentElement and Id both match this row.
			var participationForEducationCheckIcoResult = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(participationForEducationCheckIcoResult);

			// The message cell is built second and uses the same item, so its span formats the
			// same old and new values that belong to this row.
			var participationForEducationCheckMsgResult = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckMsgElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(participationForEducationCheckMsgResult);

			return result;
		}

        /// <summary>
        /// Handles the initialization of the element "participation for education check ico participation for education check ico".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// The cell Id is the row Id with _tdParticipationForEducationCheckIco appended. For
			// row 0 it ends with
			// _trParticipationForEducationCheckLog_0_tdParticipationForEducationCheckIco.
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}_tdParticipationForEducationCheckIco", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// ChildElements is set to a new empty collection before the one image is added, so the
			// cell ends with exactly that child.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Child element 'ImgChange' with ElementRenderType 'Img' and name 'ImgChange'
			var imgChangeResult = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoImgChangeElement(result, item, rowIdxRepeaterChanges);
			// The image builder returns the element without attaching it, so this Add is what
			// places it under the cell.
			result.ChildElements.Add(imgChangeResult);


			return result;
		}

        /// <summary>
        /// Handles the initialization of the element "Img Change".
        /// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoImgChangeElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// The image Id extends the icon cell Id with _imgImgChange. The same pencil icon path
			// is used in both change rows. GenerateContentUrl receives the backslash-separated
			// relative path, and its return value is wrapped as the Source.
			var result = new MVCViewImage(null)
			{
				Controller = this,
				Id= String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}_tdParticipationForEducationCheckIco_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};

			// The image does not read item; that parameter only keeps the signature the same as
			// its sibling builders.
			return result;
		}

        /// <summary>
        /// Handles the initialization of the element "participation for education check msg participation for education check msg".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckMsgElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// The message cell follows the same Id scheme as the icon cell, using the row prefix
			// and the suffix _tdParticipationForEducationCheckMsg.
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}_tdParticipationForEducationCheckMsg", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// A fresh collection means the span added below is the cell's only child.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Child element 'ParticipationForEducationCheckText' with ElementRenderType 'Span' and name 'ParticipationForEducationCheckText'
			var participationForEducationCheckTextResult = InitializeParticipationForEducationCheckTextElement(result, item, rowIdxRepeaterChanges);
			// The span's own Id does not contain this cell's Id, so the span can only be found by
			// its spn prefix and row index.
			result.ChildElements.Add(participationForEducationCheckTextResult);


			return result;
		}

        /// <summary>
        /// Handles the initialization of the element "Participation For Education Check Text Element".
        /// </summary>
		public virtual MVCViewSpan InitializeParticipationForEducationCheckTextElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// This builder works like the general system of participations span above, differing
			// only in the field named in the sentence and in the span key and Id. item.Value again
			// must cast to RequestAmendmentDetailModelGenerated.
			StringFormatValueWrapper helpTextDefaultValueObject = new StringFormatValueWrapper()
			{
				FormatString = new StringValueWrapper(@"The budget origin field 'Participation For Education Check - PFE' changed from '{0}' to '{1}'"),
				Values = new CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}),
			};
			// For example, rowIdxRepeaterChanges = 2 gives the Id
			// spnParticipationForEducationCheckText_2. HelpText and Title refer to the same
			// wrapper object, while Text holds a separate one with an identical format.
			var result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnParticipationForEducationCheckText@")
			{
				Controller = this,
				Id= String.Format("spnParticipationForEducationCheckText_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
				HelpText = helpTextDefaultValueObject,
				Title = helpTextDefaultValueObject,
				Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper(@"The budget origin field 'Participation For Education Check - PFE' changed from '{0}' to '{1}'"),
					Values = new CustomList<IValueWrapper<System.String>>(new IValueWrapper<System.String>[] {((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue}),
				},
			};
			// This holds because Text was set just above; with any other wrapper type, no sentence
			// values attribute would be added.
			if (result.Text is StringFormatValueWrapper)
			{
				// The old value comes first and the new value second, matching {0} and {1}. A
				// missing value becomes string.Empty instead of being read through Value.
				var sentenceValues = new List<object>{new{Key=String.Empty,Value=((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty},new{Key=String.Empty,Value=((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty}};
				// The serialized list lets the rendered span expose both raw values under
				// data-sentencevalues next to its formatted text.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The span is returned unattached; the message cell adds it to its ChildElements.
			return result;
		}


        /// <summary>
        /// Handles the initialization of the element "participation for education el participation for education log".
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// This second row builder has the same shape as the check row but uses the
			// ParticipationForEducationEl repeater element. For row index 1 its Id ends with
			// _trParticipationForEducationLog_1.
			var result = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}", rowIdxRepeaterChanges),
				ParentElement = parent,
			};

			// Cells are created empty and then filled in call order, icon first and message
			// second, which fixes the column order of this row.
			result.Cells = new MVCViewTableCellCollection();
			// The icon cell is built with this row as parent and the same row index, so its Id
			// extends this row's Id.
			var participationForEducationIcoResult = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(participationForEducationIcoResult);

			// The message cell receives the same item, so it describes the same change as the icon
			// beside it.
			var participationForEducationMsgResult = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationMsgElement(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(participationForEducationMsgResult);

			return result;
		}

        /// <summary>
        /// Handles the initialization of the element "participation for education ico participation for education ico".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// The cell Id is the row Id with _tdParticipationForEducationIco appended. For
			// example, row 1 gives
			// ..._trParticipationForEducationLog_1_tdParticipationForEducationIco.
			var result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}_tdParticipationForEducationIco", rowIdxRepeaterChanges),
				ParentElement = parent,
			};
			// The new collection holds only the image added below.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Child element 'ImgChange' with ElementRenderType 'Img' and name 'ImgChange'
			var imgChangeResult = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(imgChangeResult);


			return result;
		}

        /// <summary>
        /// Handles the initialization of the element "Img Change".
        /// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoImgChangeElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, System.Int32 rowIdxRepeaterChanges)
		{
			// The image Id appends _imgImgChange to the icon cell Id. The source is the same
			// pencil icon that the check row uses, passed through GenerateContentUrl.
			var result = new MVCViewImage(null)
			{
				Controller = this,
				Id= String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}_tdParticipationForEducationIco_imgImgChange", rowIdxRepeaterChanges),
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
			};

			return result;
		}

        #endregion //Children Elements Initialization

    }
}
