/*
 * Builds the view-element subtree for one row of a changes repeater. It covers a changed-field
 * row, whose first cell holds a pencil-exclamation image and whose second cell holds a sentence
 * naming the field with its old and new values, and a free-text row with the same two-cell layout.
 * Each method takes the parent element, the repeater item and the row index, and creates an
 * element linked to this controller and to that parent. Each Id embeds the row index, so every
 * repeater row gets its own ids. Parents build their children by calling the next Initialize
 * method with themselves as parent and adding the result. All methods are virtual, so a subclass
 * can replace any single level of the tree without touching the others.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        #region Methods
		#region Sub Elements
        		
		/// <summary>
		/// Builds the first cell of the changed-field row with one image child. For row index 3 the
		/// Id ends in "_trChangedOCJustificationTypeOfContract_3_tdCell1", and the image below
		/// reuses this prefix.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    var childElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			// A new collection is created for each cell, so this cell holds only the image added
			// below.
			childElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The cell itself is passed as parent, and the same row index is passed along, so the
            // image's Id and parent link match this cell.
            var childChildElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1ImgChangeElement(childElement, item, rowIdxRepeaterChanges);
			childElement.ChildElements.Add(childChildElement);
		    return childElement;
        }
		
		/// <summary>
		/// Builds the image shown in the first cell. Its Id is the cell's Id plus "_imgImgChange".
		/// GenerateContentUrl turns the relative icon path into the Source URL, which is wrapped as
		/// a constant string value.
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    var childElement = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = (IValueWrapper<string>)new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
		    return childElement;
        }
		
		/// <summary>
		/// Builds the second cell of the changed-field row; its only child is the sentence span
		/// built by the next method.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractChangedOCJustificationTypeOfContractCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    var childElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContract_trChangedOCJustificationTypeOfContract_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			childElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var childChildElement = InitializeTheDossiersJustificationTypeOfContractGenElement(childElement, item, rowIdxRepeaterChanges);
			childElement.ChildElements.Add(childChildElement);
		    return childElement;
        }
		
		/// <summary>
		/// Builds the span that describes one change, with Text, Title and HelpText all showing the
		/// same sentence. It also writes the sentence's argument values into a data-sentencevalues
		/// attribute.
		/// </summary>
		public virtual MVCViewSpan InitializeTheDossiersJustificationTypeOfContractGenElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    // The three values fill the placeholders in list order: {0} is the translated name of
		    // the target field, {1} the old value and {2} the new value. For a field translated as
		    // "type", with old value "A" and new value "B", the text is "The dossier's type was
		    // changed from 'A' to 'B'". The translation key is the fixed prefix plus the field
		    // name's text; the untranslated field name is the DefaultValue.
		    var textWrapper = new StringFormatValueWrapper()
			{
				FormatString = (IValueWrapper<string>)new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"),
				Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
			new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.Enumeration, DefaultValue = item.Value.TargetFieldName }, 
			item.Value.OldValue, 
			item.Value.NewValue, 
			}),
			};
		    // HelpText and Title share this one wrapper instance. Text below gets a separately
		    // built wrapper with the same format string and values.
		    var spanWrapper = textWrapper;
		    var childElement = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDossiersJustificationTypeOfContractGen@")
            {
                Controller = this,
                Id = string.Format("spnTheDossiersJustificationTypeOfContractGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = (IValueWrapper<string>)spanWrapper,
                Title = (IValueWrapper<string>)spanWrapper,
                Text = (IValueWrapper<string>)new StringFormatValueWrapper()
                {
                    // Same format string and argument order as textWrapper above, so Text renders
                    // the same sentence as Title and HelpText.
                    FormatString = (IValueWrapper<string>)new StringValueWrapper("The dossier's {0} was changed from '{1}' to '{2}'"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
			new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.Enumeration, DefaultValue = item.Value.TargetFieldName }, 
			item.Value.OldValue, 
			item.Value.NewValue, 
			}),
                },
            };
		    // Text is assigned a StringFormatValueWrapper just above, so for the span built here
		    // this branch runs and the attribute is written.
		    if (childElement.Text is StringFormatValueWrapper) {
		         // Holds one anonymous {Key, Value} entry per placeholder, in the same order as
		         // the format values. Each Key is empty, and each Value is a plain string rather
		         // than a wrapper.
		         var formatValueDictonaries = new List<object>();
		         // Two translator wrappers with identical settings are built here: one to test
		         // HasValue and one to read Value. A field name with no value yields an empty
		         // string, not a missing entry.
		         formatValueDictonaries.Add(new {
			Key = String.Empty,
			Value = new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.Enumeration, DefaultValue = item.Value.TargetFieldName }.HasValue
				? new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.Enumeration, DefaultValue = item.Value.TargetFieldName }.Value.ToString()
				: String.Empty
		});

            // The old value becomes its string form, or an empty string when it has no value.
            formatValueDictonaries.Add(new
            {
                Key = String.Empty,
                Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty
            });

            // The new value is handled the same way, which keeps exactly three entries in
            // placeholder order.
            formatValueDictonaries.Add(new
            {
                Key = String.Empty,
                Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty
            });
		        // The three entries are serialized with JsonHelper for use in an HTML attribute,
		        // so the sentence's values sit on the element next to its rendered text.
		        childElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValueDictonaries);
		    }
		    return childElement;
        }
		
		/// <summary>
		/// Builds the free-text row for the same repeater item. It holds two cells whose Ids use
		/// the FreeText path and the row index, so they differ from the changed-field row's Ids.
		/// </summary>
		public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    var childElement = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			// The row starts with a new, empty cell collection, so it holds only the two cells
			// added below.
			childElement.Cells = new MVCViewTableCellCollection();
				var childChildElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1Element(childElement, item, rowIdxRepeaterChanges);
				childElement.Cells.Add(childChildElement);
				// Cell 2 is added after cell 1, so the order in Cells is image cell first, then
				// text cell.
				var data_nextChildElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell2Element(childElement, item, rowIdxRepeaterChanges);
				childElement.Cells.Add(data_nextChildElement);
		    return childElement;
        }
		
		/// <summary>
		/// Builds the first cell of the free-text row. It mirrors the changed-field row's first
		/// cell, differing only in its Id path.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    var childElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			childElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Like the changed-field row, this cell gets the image as its only child, with itself
            // as parent.
            var childChildElement = InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1ImgChangeElement(childElement, item, rowIdxRepeaterChanges);
			childElement.ChildElements.Add(childChildElement);
		    return childElement;
        }
		
		/// <summary>
		/// Builds the free-text row's image, using the same pencil-exclamation icon. Its Id is the
		/// free-text cell's Id plus "_imgImgChange".
		/// </summary>
		public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    var childElement = new MVCViewImage()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = (IValueWrapper<string>)new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
		    return childElement;
        }
		
		/// <summary>
		/// Builds the second cell of the free-text row. Its only child comes from
		/// InitializeTheDossiersJustificationTypeOfContractFreeTextGenElement, which receives the
		/// same item and row index.
		/// </summary>
		public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationJustificationTypeOfContractFreeTextChangedOCJustificationTypeOfContractFreeTextCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
		    var childElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationJustificationTypeOfContractFreeText_trChangedOCJustificationTypeOfContractFreeText_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
			childElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The cell is passed as parent, so the child links back to this cell before it is
            // added to ChildElements.
            var childChildElement = InitializeTheDossiersJustificationTypeOfContractFreeTextGenElement(childElement, item, rowIdxRepeaterChanges);
			childElement.ChildElements.Add(childChildElement);
		    return childElement;
        }
        #endregion
        #endregion
    }
}
