/*
 * Builds, for one row of the amendment changes repeater, the view elements that describe a changed
 * contract field. The span method fills a sentence with a translated field name and the formatted
 * old and new values, and also writes those values into a data attribute. The row method creates a
 * table row and fills it through the two cell methods: first a cell holding a pencil icon, then a
 * cell holding a span from the contract-duration initializer. Each element receives the same item
 * and row index, which goes into its Id so that repeated rows stay distinct.
 */
#region Imports

using System.Collections.Generic;
using System.Web;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Enums;
using AlneDex.Business.Enums.Constants;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.ValueConverter;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Database.Filters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Ribbon;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Services.Contracts.Logger;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.CommonBusiness.Mvc.ViewModel;
using Fenlalio.CommonLibrary.Base.Database.Filters;
using Fenlalio.CommonLibrary.Tasks;
using AlneDex.Services.Marketplace.Contracts.Indicator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Painters;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Common;
using AlneDex.BusinessItemLibrary.MVC.Models;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for the 'BusinessLine.Tendering.RequestAmendmentView' view.
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Initializes a new instance of type 'MVCViewSpan' called 'spnTheDossiersContractEndDateGen', which is a element of the type 'spnTheDossiersContractEndDateGen' in tag 'spn'.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDossiersContractEndDateGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The first value becomes placeholder {0}: a translator lookup whose screen code is
			// the fixed prefix plus the name's inner value. For example, an inner value of EndDate
			// gives "Marketplace.Tendering.RequestAmendmentDetailFieldType.EndDate", with the raw
			// TargetFieldName as the default. The old and new values pass through
			// FormatToHowLongDateTimePattern and fill {1} and {2}.
			var helpText = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceType.Item.Value, DefaultValue = item.Value.TargetFieldName }, FormatToHowLongDateTimePattern(item.Value.OldValue), FormatToHowLongDateTimePattern(item.Value.NewValue) }) };

			// HelpText and Title share the one helpText instance. Text gets its own wrapper, built
			// the same way, so a later change to Text does not affect the other two. The row index
			// in Id gives, for row 3, "spnTheDossiersContractEndDateGen_3".
			MVCViewSpan theMvcViewSpan = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDossiersContractEndDateGen@")
			{
			
				// Initialize current Control.
				Controller = this,
				Id = string.Format("spnTheDossiersContractEndDateGen_{0}", rowIdxRepeaterChanges),
			
				// Set the location in the context.
				ParentElement = parent,
				HelpText = helpText,
Title = helpText,
Text = new StringFormatValueWrapper { FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceType.Item.Value, DefaultValue = item.Value.TargetFieldName }, FormatToHowLongDateTimePattern(item.Value.OldValue), FormatToHowLongDateTimePattern(item.Value.NewValue) }) },
			};
			
			// Text is assigned a StringFormatValueWrapper just above, so this block normally runs.
			// It mirrors the sentence's placeholder values as plain strings.
			if (theMvcViewSpan.Text is StringFormatValueWrapper)
            {
                // Each entry is an anonymous object with an empty translatepath and a string
                // value. The entries are added in placeholder order {0}, {1}, {2}, so their
                // position must match the format string.
                var llongStringFormatValueWrapper = new List<object>();
                // A new translator wrapper is built once to test HasValue and again to read Value,
                // so the lookup is set up twice. When there is no value, the entry holds an empty
                // string instead of failing on Value.
                llongStringFormatValueWrapper.Add(new { translatepath = string.Empty, value = new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceType.Item.Value, DefaultValue = item.Value.TargetFieldName}.HasValue ? new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceType.Item.Value, DefaultValue = item.Value.TargetFieldName}.Value.ToString() : string.Empty });
                // FormatToHowLongDateTimePattern is called once for the HasValue test and once for
                // Value. A missing old value becomes an empty string.
                llongStringFormatValueWrapper.Add(new { translatepath = string.Empty, value = FormatToHowLongDateTimePattern(item.Value.OldValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.OldValue).Value.ToString() : string.Empty });
                // This works the same way as the old value, but for the new value, which fills
                // placeholder {2}.
                llongStringFormatValueWrapper.Add(new { translatepath = string.Empty, value = FormatToHowLongDateTimePattern(item.Value.NewValue).HasValue ? FormatToHowLongDateTimePattern(item.Value.NewValue).Value.ToString() : string.Empty });
                // The three resolved strings are serialized through the HTML-attribute helper into
                // data-sentencevalues on the span, so the markup carries them alongside the
                // rendered sentence.
                theMvcViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(llongStringFormatValueWrapper);
            }

			return theMvcViewSpan;
		}


		/// <summary>
		/// Initializes a new instance of type 'MVCViewTableRow' called 'trChangedOCContractDuration', which is a element of the type 'trChangedOCContractDuration' in tag 'tr'.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row's Id follows the nesting path of fieldset, table, repeater and row name,
			// with the row index appended, so each repeated row gets a unique Id. The cell Ids
			// below extend this same string.
			MVCViewTableRow theMvcViewTableRow = new MVCViewTableRow(null)
			{
			
				// Initialize current Control.
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}", rowIdxRepeaterChanges),
			
				// Set the location in the context.
				ParentElement = parent
			};
			
			// The collection must exist before the Add calls below, or they would have nothing to
			// add to.
			theMvcViewTableRow.Cells = new MVCViewTableCellCollection();

			// Each cell receives the row as its parent and the same item and index, so the
			// children's Ids extend the row's Id.
			var cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1Element(theMvcViewTableRow, item, rowIdxRepeaterChanges);

			// The order of the Add calls sets the column order: the icon cell first, then the text
			// cell.
			theMvcViewTableRow.Cells.Add(cell1);

			var cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell2Element(theMvcViewTableRow, item, rowIdxRepeaterChanges);

			theMvcViewTableRow.Cells.Add(cell2);



			return theMvcViewTableRow;
		}


		/// <summary>
		/// Initializes a new instance of type 'MVCViewTableCell' called 'trChangedOCContractDurationCell1', which is a column of the type 'trChangedOCContractDurationCell1' in tag 'td'.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id is the row's Id plus "_tdCell1". For row 0 it ends in
			// "trChangedOCContractDuration_0_tdCell1".
			MVCViewTableCell theMvcViewTableCell = new MVCViewTableCell(null)
			{
			
				// Initialize current Control.
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}_tdCell1", rowIdxRepeaterChanges),
			
				// Set the location in the context.
				ParentElement = parent
			};
// The child collection is created before the image is added to it.
theMvcViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The image is parented to this cell and inherits the same row index for its Id.
			var image1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1ImgChangeElement(theMvcViewTableCell, item, rowIdxRepeaterChanges);

			theMvcViewTableCell.ChildElements.Add(image1);


			return theMvcViewTableCell;
		}


		/// <summary>
		/// Initializes a new instance of type 'MVCViewImage' called 'imgImgChange', which is a element of the type 'imgImgChange' in tag 'img'.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id adds "_imgImgChange" to the cell's Id. The image path is relative and goes
			// through GenerateContentUrl to produce the URL stored in Source.
			MVCViewImage theMvcViewImage = new MVCViewImage(null)
			{
			
				// Initialize current Control.
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
			
				// Set the location in the context.
				ParentElement = parent,
				Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
			};
			
			return theMvcViewImage;
		}


		/// <summary>
		/// Initializes a new instance of type 'MVCViewTableCell' called 'trChangedOCContractDurationCell2', which is a column of the type 'trChangedOCContractDurationCell2' in tag 'td'.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The Id is the row's Id plus "_tdCell2", which keeps it apart from the icon cell in
			// the same row.
			MVCViewTableCell theMvcViewTableCell = new MVCViewTableCell(null)
			{
			
				// Initialize current Control.
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}_tdCell2", rowIdxRepeaterChanges),
			
				// Set the location in the context.
				ParentElement = parent
			};
// The child collection must exist before the span is added to it.
theMvcViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The text for this duration row comes from
			// InitializeTheDossiersContractDurationGenElement, which receives this cell as its
			// parent along with the same item and row index.
			var span1 = InitializeTheDossiersContractDurationGenElement(theMvcViewTableCell, item, rowIdxRepeaterChanges);

			theMvcViewTableCell.ChildElements.Add(span1);


			return theMvcViewTableCell;
		}

	}
}
