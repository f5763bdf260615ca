/*
 * Builds view elements for one row of the changes repeater on the request amendment screen: a span
 * sentence describing a changed value, and a two-cell table row pairing a pencil icon with a
 * description span. Each method sets Controller to this controller and ParentElement to the
 * element it receives. It also suffixes its Id with rowIdxRepeaterChanges so that elements from
 * different repeater rows get distinct Ids. The row method builds its cells and each cell builds
 * its child, passing the new element down as parent, so one row call yields a whole subtree. Every
 * method is virtual, so a derived controller can replace any single element.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Views;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated base class of controller <see cref="RequestAmendmentViewController"/> handling screen
	/// <see cref="RequestAmendmentViewController.ScreenCode"/>.
	/// </summary>
	public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
	{
		/// <summary>
		/// Initializes the object for elements theDossiersContractEndDateGen defined in the view "Community.Tendering.RequestAmendmentView". This may be
		/// invoked by child class.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDossiersContractEndDateGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
                    // The sentence fills {0} with the field name, translated under a screen code
                    // derived from the item and falling back to the raw TargetFieldName. It fills
                    // {1} and {2} with the old and new values after
                    // FormatToHowLongDateTimePattern. This one instance is shared by HelpText and
                    // Title below.
                    var analyzer0 = new StringFormatValueWrapper
                    {
 FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"), 
 Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new TranslatorValueWrapper{ 

						// For example, a target field name of ContractEndDate gives the key
						// Marketplace.Tendering.RequestAmendmentDetailFieldType.ContractEndDate.
						ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), 
						ScopeCode = SentenceTypeDataContract.FormFieldTooltip, 
						DefaultValue = item.Value.TargetFieldName
					}, (FormatToHowLongDateTimePattern(item.Value.OldValue)),(FormatToHowLongDateTimePattern(item.Value.NewValue))})
					};
					// With rowIdxRepeaterChanges 3 the Id becomes
					// spnTheDossiersContractEndDateGen_3. Text gets its own wrapper, built the
					// same way as analyzer0 rather than reusing it.
					var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDossiersContractEndDateGen@") {
						Controller = this,
						Id = string.Format("spnTheDossiersContractEndDateGen_{0}", rowIdxRepeaterChanges) , 
						ParentElement = parent,
						HelpText = analyzer0, 
						Title = analyzer0, 
						Text = new StringFormatValueWrapper
                    {
 FormatString = new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"), 
 Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new TranslatorValueWrapper{ 

						ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), 
						ScopeCode = SentenceTypeDataContract.FormFieldTooltip, 
						DefaultValue = item.Value.TargetFieldName
					}, (FormatToHowLongDateTimePattern(item.Value.OldValue)),(FormatToHowLongDateTimePattern(item.Value.NewValue))})
					}
}
					;
					// The three sentence values are also serialized into the data-sentencevalues
					// HTML attribute as unnamed entries in placeholder order: translated field
					// name, old value, new value. A value without HasValue becomes an empty
					// string, so the list keeps three entries and positions stay aligned with the
					// placeholders.
					if (result.Text is StringFormatValueWrapper)
					result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute( new List<object>{
						new { Name = string.Empty, Value = new TranslatorValueWrapper{ 

						ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), 
						ScopeCode = SentenceTypeDataContract.FormFieldTooltip, 
						DefaultValue = item.Value.TargetFieldName
					}.HasValue? new TranslatorValueWrapper{ 

						ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), 
						ScopeCode = SentenceTypeDataContract.FormFieldTooltip, 
						DefaultValue = item.Value.TargetFieldName
					}.Value.ToString(): string.Empty},
						new { Name = string.Empty, Value = (FormatToHowLongDateTimePattern(item.Value.OldValue)).HasValue? (FormatToHowLongDateTimePattern(item.Value.OldValue)).Value.ToString(): string.Empty},
						new { Name = string.Empty, Value = (FormatToHowLongDateTimePattern(item.Value.NewValue)).HasValue? (FormatToHowLongDateTimePattern(item.Value.NewValue)).Value.ToString(): string.Empty}
					});
					// The span is not added to parent here; placing it in a container is left to
					// the caller.
					return result;
				}

		/// <summary>
		/// Initializes the object for elements trChangedOCContractDuration defined in the view "Community.Tendering.RequestAmendmentView". This may be
		/// invoked by child class.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The row is passed as parent to both cell builders, so each cell links back to it.
			var result = new MVCViewTableRow(null) {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}", rowIdxRepeaterChanges) , 
				ParentElement = parent
			};
			// Cells are added in the order built, so the icon cell comes before the description
			// cell.
			result.Cells = new MVCViewTableCellCollection();
			var _cell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(_cell1);
			var _cell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell2Element(result, item, rowIdxRepeaterChanges);
			result.Cells.Add(_cell2);
			return result;
		}

		/// <summary>
		/// Initializes the object for elements tdCell1 defined in the view "Community.Tendering.RequestAmendmentView". This may be
		/// invoked by child class.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// Each nested Id extends its parent's Id; for row index 0 this cell's Id ends in
			// _trChangedOCContractDuration_0_tdCell1.
			var result = new MVCViewTableCell(null) {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}_tdCell1", rowIdxRepeaterChanges) , 
				ParentElement = parent
			};
			// The only child of this cell is the change icon.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var _imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(_imgImgChange);
			return result;
		}

		/// <summary>
		/// Initializes the object for elements imgImgChange defined in the view "Community.Tendering.RequestAmendmentView". This may be
		/// invoked by child class.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// The content-relative icon path goes through GenerateContentUrl, and the resulting
			// string becomes the image Source.
			var result = new MVCViewImage(null) {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges) , 
				ParentElement = parent, 
				Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))
			};
			return result;
		}

		/// <summary>
		/// Initializes the object for elements tdCell2 defined in the view "Community.Tendering.RequestAmendmentView". This may be
		/// invoked by child class.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationChangedOCContractDurationCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
		{
			// This cell holds the change description; its Id shares the row prefix and ends in
			// _tdCell2.
			var result = new MVCViewTableCell(null) {
				Controller = this,
				Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDuration_trChangedOCContractDuration_{0}_tdCell2", rowIdxRepeaterChanges) , 
				ParentElement = parent
			};
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The description span receives the same item and row index as this cell, and this
			// cell as its parent.
			var _spnTheDossiersContractDurationGen = InitializeTheDossiersContractDurationGenElement(result, item, rowIdxRepeaterChanges);
			result.ChildElements.Add(_spnTheDossiersContractDurationGen);
			return result;
		}
	}
}
