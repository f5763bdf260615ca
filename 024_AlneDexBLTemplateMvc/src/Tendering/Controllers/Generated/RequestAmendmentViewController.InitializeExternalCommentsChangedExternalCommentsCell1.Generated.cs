/*
 * Builds the view-element trees for three kinds of rows in the changes table's repeater: a
 * changed-external-comments entry (its two cells), an added attestation document and a removed
 * attestation document. Each method creates one element, attaches it to the given parent and the
 * controller, and gives it an Id ending in the repeater row index, so each row's elements get
 * distinct Ids. Row methods call their cell methods, and cell methods call the image or span
 * method that fills them, so calling a row method builds the whole subtree. The same row item and
 * row index are passed down every level. Each method is virtual, so a derived controller can
 * replace any single node without rebuilding the rest.
 */
using System.Collections.Generic;
using System.Web;
using Ninject;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Components.Pagers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.Translation.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Time.Models;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.ModelBinder;
using AlneDex.BLTemplate.Services.Contracts.Methods.Params;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Filters;
using Fenlalio.CommonLibrary.DataAnnotationServiceFilter;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using BLTemplate.BusinessLine.Tendering.TitlesTranslations;
using AlneDex.Mvc.Marketplace.Procurement.Models;
using Fenlalio.Mvc.ReferenceData.Models;
using System.Web.Mvc;
using AlneDex.Archive.Contracts;
using AlneDex.Archive.Models.Managers;
using AlneDex.Archive.Models.MetaModels;
using AlneDex.Archive.Extensions;
using AlneDex.Archive.Filters;
using AlneDex.ClientArchive.Filters;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLine.CommonBusiness.Controllers.BusinessLineControllerBase<Models.RequestAmendmentViewModel>
	{
        /// <summary>
        /// Builds the icon cell of a changed-external-comments row; for row index 3 its Id ends in
        /// "_trChangedExternalComments_3_tdCell1", which the image Id then extends.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChangedExternalComments_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent};
			// A new collection is created on every call, so cells from different rows never share
			// a child list; it has to exist before the Add below.
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
			// Create child elements
            var childElementImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1ImgChangeElement(element, item, rowIdxRepeaterChanges);
			// The cell holds only the change icon; the describing text is placed in the second
			// cell.
			element.ChildElements.Add(childElementImgChange);
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds the pencil icon that marks an entry as a change, as opposed to the plus and cross
        /// icons used for additions and removals further down.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image path is relative with backslashes and is turned into a URL by
            // GenerateContentUrl; for row 0 the Id ends in "_0_tdCell1_imgImgChange".
            var element = new MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChangedExternalComments_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))};
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds the text cell of a changed-external-comments row and fills it with the span from
        /// InitializeTheExternalCommentsGenElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedExternalCommentsChangedExternalCommentsCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedExternalComments_trChangedExternalComments_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
			// Create child elements
            var childElementTheExternalCommentsGen = InitializeTheExternalCommentsGenElement(element, item, rowIdxRepeaterChanges);
			// The span gets this cell as its parent, so the cell's Id and the span's Id share the
			// same row index.
			element.ChildElements.Add(childElementTheExternalCommentsGen);
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds a span with fixed text; the same wrapper instance serves as help text, title and
        /// display text.
        /// </summary>
        public virtual MVCViewSpan InitializeTheExternalCommentsGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence has no placeholder, so nothing from the row item appears in it.
            var text1 = new StringValueWrapper("The external comments was changed");
            // The Id here is only "spnTheExternalCommentsGen_" plus the row index, so it is unique
            // per row but not tied to the table path the cell Ids carry.
            var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheExternalCommentsGen@") { Controller = this, Id = string.Format("spnTheExternalCommentsGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = text1, Title = text1, Text = text1};
			// The branch depends on the runtime type of Text; when it is a format wrapper, each of
			// its values becomes an entry with an empty key, and a value without HasValue becomes
			// an empty string, so the list keeps one entry per placeholder.
			if(element.Text is StringFormatValueWrapper) {
				var list = new List<object>();
				var format = element.Text as StringFormatValueWrapper;
				foreach (var value in format.Values)
					list.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
				// The list is serialized for use inside an HTML attribute, giving markup such as
				// data-sentencevalues holding [{"key":"","value":"..."}].
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			return element;
		}
        /// <summary>
        /// Builds a whole added-attestation-document row; the Cells collection is created in the
        /// initializer so the two cells can be added right away.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAddedAttestationDocument_{0}", rowIdxRepeaterChanges), ParentElement = parent, Cells = new MVCViewTableCellCollection()};
			// Create child elements
            var childElementCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1Element(element, item, rowIdxRepeaterChanges);
			// Cell1 is added before Cell2, so the icon comes first in the row and the sentence
			// second.
			element.Cells.Add(childElementCell1);
			var childElementCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(childElementCell2);
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds the icon cell of an added-attestation-document row, following the same pattern as
        /// the changed-comments icon cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAddedAttestationDocument_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
			// Create child elements
            var childElementImgAdd = InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1ImgAddElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(childElementImgAdd);
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds the plus icon marking an addition; for row 2 the Id ends in
        /// "_trAddedAttestationDocument_2_tdCell1_imgImgAdd".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell1ImgAddElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAddedAttestationDocument_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"))};
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds the text cell of an added-attestation-document row and fills it with the sentence
        /// span.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddedAttestationDocumentAddedAttestationDocumentCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddedAttestationDocument_trAddedAttestationDocument_{0}_tdCell2", rowIdxRepeaterChanges), ParentElement = parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
			// Create child elements
            var childElementTheAttestationDocument0WasAddeGen = InitializeTheAttestationDocument0WasAddeGenElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(childElementTheAttestationDocument0WasAddeGen);
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds a span whose sentence names the added document, taken from the row item's new
        /// value.
        /// </summary>
        public virtual MVCViewSpan InitializeTheAttestationDocument0WasAddeGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The {0} placeholder is paired with item.Value.NewValue; item must not be null and
            // Value must be set, since both are dereferenced here when the row is built.
            var text1 = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The attestation document {0} was added"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue}) };
            // Text gets its own wrapper, equal in content to text1 but a separate instance, while
            // HelpText and Title share text1.
            var element = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheAttestationDocument0WasAddeGen@") { Controller = this, Id = string.Format("spnTheAttestationDocument0WasAddeGen_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = text1, Title = text1, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("The attestation document {0} was added"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{item.Value.NewValue}) }};
			if(element.Text is StringFormatValueWrapper) {
				// The attribute value is read from item.Value.NewValue directly rather than from
				// the wrapper's Values; if NewValue has no value the entry is an empty string, and
				// otherwise its ToString result, so a name "Cert.pdf" gives
				// [{"key":"","value":"Cert.pdf"}].
				var list = new List<object>() { new { key = string.Empty, value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty } };
				// This attribute carries the placeholder values next to the sentence, so the
				// untranslated format string and its values are both present in the markup.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
			}
			return element;
		}
        /// <summary>
        /// Builds a whole removed-attestation-document row with the same two-cell layout as the
        /// added row, keeping icon and text columns aligned across row kinds.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_trRemovedAttestationDocument_{0}", rowIdxRepeaterChanges), ParentElement = parent, Cells = new MVCViewTableCellCollection()};
			// Create child elements
            var childElementCell1 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1Element(element, item, rowIdxRepeaterChanges);
			// As in the added row, the icon cell is added first so column order matches the other
			// row kinds.
			element.Cells.Add(childElementCell1);
			var childElementCell2 = InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell2Element(element, item, rowIdxRepeaterChanges);
			element.Cells.Add(childElementCell2);
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds the icon cell of a removed-attestation-document row; its Id uses the
        /// "rpteRemovedAttestationDocument" path, so it cannot clash with an added row of the same
        /// index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewTableCell(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_trRemovedAttestationDocument_{0}_tdCell1", rowIdxRepeaterChanges), ParentElement = parent};
			element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
			// Create child elements
            var childElementImgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1ImgRemovedElement(element, item, rowIdxRepeaterChanges);
			element.ChildElements.Add(childElementImgRemoved);
 
			// Return parent and thus all child elements
			return element;
        }
        /// <summary>
        /// Builds the cross icon marking a removal; for row 1 the Id ends in
        /// "_trRemovedAttestationDocument_1_tdCell1_imgImgRemoved".
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemovedAttestationDocumentRemovedAttestationDocumentCell1ImgRemovedElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var element = new MVCViewImage(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemovedAttestationDocument_trRemovedAttestationDocument_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png"))};
 
			// Return parent and thus all child elements
			return element;
        }
	}
}
