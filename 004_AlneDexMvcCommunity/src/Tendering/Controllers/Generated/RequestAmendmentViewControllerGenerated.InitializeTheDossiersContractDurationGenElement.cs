/*
 * Builds the view elements that describe one contract-duration change in a row of the changes
 * repeater. One method makes a span whose text is a translated sentence naming the changed field
 * with its old and new values. The others build a table row from two cells: the first cell holds a
 * pencil icon and the second holds a span. Each method takes the parent element, the row's model
 * node and the row index, creates its element, calls the initializers for its children, and
 * returns it. The row index is added to every element Id so repeated rows get distinct Ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase.ErrorHandling;
using Fenlalio.CommonLibrary.MvcBase.Proxies;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Views;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Catalog.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Security.Authentication;
using Fenlalio.CommonLibrary.Security.Authorization;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller RequestAmendmentViewController
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Element spnTheDossiersContractDurationGen InitializeElement generator
        /// </summary>
        public virtual MVCViewSpan InitializeTheDossiersContractDurationGenElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence has three placeholders. {0} is the field name, translated from a screen
            // code made of a fixed prefix and the target field's value, and it falls back to the
            // raw field name when no translation exists. {1} is the old value and {2} is the new
            // one. For a field value of Duration the screen code is
            // "Marketplace.Tendering.RequestAmendmentDetailFieldType.Duration".
            // TargetFieldName.Value.Value is read directly, so it must be set.
            StringFormatValueWrapper sentence = new StringFormatValueWrapper(){FormatString=new StringValueWrapper("The dossier\'s {0} was changed from \'{1}\' to \'{2}\'"), Values=new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new TranslatorValueWrapper(){ScreenCode="Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Enumerations, DefaultValue=item.Value.TargetFieldName}, item.Value.OldValue, item.Value.NewValue})};
            // The Id carries the row index, so row 3 gets "spnTheDossiersContractDurationGen_3".
            // HelpText and Title share the one sentence instance built above. Text gets its own,
            // identically built wrapper.
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheDossiersContractDurationGen@"){Controller=this, Id=string.Format("spnTheDossiersContractDurationGen_{0}",rowIdxRepeaterChanges), ParentElement=parent, HelpText=sentence, Title=sentence, Text=new StringFormatValueWrapper(){FormatString=new StringValueWrapper("The dossier\'s {0} was changed from \'{1}\' to \'{2}\'"), Values=new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new TranslatorValueWrapper(){ScreenCode="Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Enumerations, DefaultValue=item.Value.TargetFieldName}, item.Value.OldValue, item.Value.NewValue})}};
            // Text was just set to a StringFormatValueWrapper, so with this construction the
            // branch is taken. It attaches the placeholder values for use on the client side.
            if (result.Text is StringFormatValueWrapper)
            {
                List<object> collection;
                // The list holds one anonymous Key/Value pair per placeholder, in the order {0},
                // {1}, {2}. Keys are left empty, so only position identifies each value.
                collection = new List<object>();
                // A fresh translator wrapper is built for the HasValue check and a second one for
                // reading Value. Both use the same screen code and default, and an empty string is
                // stored when there is no value.
                collection.Add (new { Key = string.Empty, Value = (new TranslatorValueWrapper(){ScreenCode="Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Enumerations, DefaultValue=item.Value.TargetFieldName}.HasValue) ? new TranslatorValueWrapper(){ScreenCode="Marketplace.Tendering.RequestAmendmentDetailFieldType." + item.Value.TargetFieldName.Value.Value.ToString(), ScopeCode=Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Enumerations, DefaultValue=item.Value.TargetFieldName}.Value.ToString() : string.Empty });
                // The old value becomes an empty string when it has no value, so the list always
                // holds exactly three entries.
                collection.Add (new { Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty });
                // The new value follows the same empty-string fallback as the old value.
                collection.Add (new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty });
                // The pairs are serialized to JSON suitable for an HTML attribute and stored as
                // data-sentencevalues on the span.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(collection);
            }
            return result;
        }
        /// <summary>
        /// Element trChangedOCContractDurationType InitializeElement generator
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id follows the nesting path fieldset, table, repeater, repeater element and
            // row, then the row index. For example, row 0 ends in
            // "trChangedOCContractDurationType_0", and the cells and image extend that Id further.
            MVCViewTableRow result = new MVCViewTableRow(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{0}",rowIdxRepeaterChanges), ParentElement=parent};
            // The cell collection must exist before the Add calls below. Cells appear in the order
            // they are added: the icon first, then the text.
            result.Cells = new MVCViewTableCellCollection();
            // Each cell initializer receives this row as its parent, along with the same item and
            // index.
            MVCViewTableCell cell1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell1);
            MVCViewTableCell cell2 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell2Element(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(cell2);
            return result;
        }
        /// <summary>
        /// Element tdCell1 InitializeElement generator
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The first cell's Id is the row Id plus "_tdCell1", so it depends on the same row
            // index.
            MVCViewTableCell result = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{0}_tdCell1",rowIdxRepeaterChanges), ParentElement=parent};
            // The child collection is created before any child is added, since Add is called on it
            // directly.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1ImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(imgChange);
            return result;
        }
        /// <summary>
        /// Element imgImgChange InitializeElement generator
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell1ImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image source is a content URL that the base controller resolves from a
            // backslash-separated relative path to the pencil icon.
            MVCViewImage result = new MVCViewImage(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{0}_tdCell1_imgImgChange",rowIdxRepeaterChanges), ParentElement=parent, Source=new StringValueWrapper(base.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png"))};
            return result;
        }
        /// <summary>
        /// Element tdCell2 InitializeElement generator
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedObjectClassificationContractDurationTypeChangedOCContractDurationTypeCell2Element(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The second cell's Id is the row Id plus "_tdCell2".
            MVCViewTableCell result = new MVCViewTableCell(null){Controller=this, Id=string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedObjectClassificationContractDurationType_trChangedOCContractDurationType_{0}_tdCell2",rowIdxRepeaterChanges), ParentElement=parent};
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This cell's text comes from InitializeTheDossiersContractDurationTypeGenElement, not
            // from the InitializeTheDossiersContractDurationGenElement span defined at the top of
            // this class. Both receive the same item and row index.
            MVCViewSpan spnTheDossiersContractDurationTypeGen = this.InitializeTheDossiersContractDurationTypeGenElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(spnTheDossiersContractDurationTypeGen);
            return result;
        }
    }
}
