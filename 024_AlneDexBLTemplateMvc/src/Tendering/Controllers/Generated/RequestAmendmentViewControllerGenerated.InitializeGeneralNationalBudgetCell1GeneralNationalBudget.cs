/*
 * Builds the per-row view elements for two kinds of entries in the changes table repeater of a
 * request amendment view: changed general national budget values and changed general system of
 * participations values. A row initializer creates the row and asks cell initializers for its two
 * cells. Each cell initializer creates the cell, calls a child initializer and adds the child it
 * returns. The first cell holds a pencil icon; the second holds a span describing the old and new
 * value. Every initializer receives the parent element, the same repeater item and the row index,
 * which it embeds in the element Id so each repeated row gets distinct Ids.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Filtering;
    using Fenlalio.CommonLibrary.MvcLib.Loading;
    using Fenlalio.CommonLibrary.SystemApi.ProcessingManager;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.SystemApi.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Loading.LoadingTreeNodes.Elements;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
    using Fenlalio.CommonLibrary.EntitiesBase.MetaModel.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ResourceHandling;
    using Fenlalio.CommonLibrary.MvcLib.Versioning;

    using AlneDex.DataSheetManager.MetaModel.Enums;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureDocuments.MetaModels.Enums;

    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Community;
    
    using RequestAmendmentDetailModel = AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModel;
    using RequestAmendmentDetailModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode;
    
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the first (icon) cell of a changed general national budget row, linking it to the
        /// row passed as parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row index sits in the middle of the Id, so row 2 yields
            // "..._trChangedGeneralNationalBudget_2_tdCell1GeneralNationalBudget". The image Id
            // below extends this same prefix.
            MVCViewTableCell res = new MVCViewTableCell(null) { Controller = this, Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_" + rowIdxRepeaterChanges + "_tdCell1GeneralNationalBudget", ParentElement = parent };
            // The child collection must exist before the image is added to it.
            res.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetImgChangeElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(imgChange);
            return res;
        }
        /// <summary>
        /// Creates the change-marker image; item is passed on for a uniform signature but is not
        /// read here.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell1GeneralNationalBudgetImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage res = new MVCViewImage(null) { Controller = this, Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_" + rowIdxRepeaterChanges + "_tdCell1GeneralNationalBudget_imgImgChange", ParentElement = parent };
            // GenerateContentUrl turns the relative content path into the URL the image uses. The
            // result is wrapped so Source takes the same value-wrapper type as other element
            // properties.
            res.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            
            return res;
        }
        /// <summary>
        /// Builds the second (text) cell of the budget row, holding the span that describes the
        /// change.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralNationalBudgetChangedChangedGeneralNationalBudgetCell2GeneralNationalBudgetElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell res = new MVCViewTableCell(null) { Controller = this, Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralNationalBudgetChanged_trChangedGeneralNationalBudget_" + rowIdxRepeaterChanges + "_tdCell2GeneralNationalBudget", ParentElement = parent };
            res.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan theDocument0GeneralNationalBudgetGen = InitializeTheDocument0GeneralNationalBudgetGenElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(theDocument0GeneralNationalBudgetGen);
            return res;
        }
        /// <summary>
        /// Produces the span whose text reads "changed from {0} to {1}", with the item's old and
        /// new values filling the placeholders in that order.
        /// </summary>
        public virtual MVCViewSpan InitializeTheDocument0GeneralNationalBudgetGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This single wrapper instance is shared by HelpText and Title below, so both show the
            // same formatted sentence as the visible text.
            var theDocument0GeneralNationalBudgetGenStringFormatValueWrapper = new StringFormatValueWrapper{ FormatString = new StringValueWrapper(@"The budget origin 'General National Budget - GNB' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })};
            
            // Unlike the other elements, the span is constructed with a key string rather than
            // null. Its Id uses only the row index, so row 3 gets
            // "spnTheDocument0GeneralNationalBudgetGen_3".
            MVCViewSpan res = new MVCViewSpan(@"BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0GeneralNationalBudgetGen@") { Controller = this, Id = "spnTheDocument0GeneralNationalBudgetGen_" + rowIdxRepeaterChanges, ParentElement = parent, HelpText = theDocument0GeneralNationalBudgetGenStringFormatValueWrapper, Title = theDocument0GeneralNationalBudgetGenStringFormatValueWrapper};
            
            // Text receives its own wrapper with the same format string and the same old and new
            // value wrappers, separate from the one used for HelpText and Title.
            res.Text = new StringFormatValueWrapper{ FormatString = new StringValueWrapper(@"The budget origin 'General National Budget - GNB' changed from {0} to {1}"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })};
            
            if(res.Text is StringFormatValueWrapper)
            {
                // The sentence values list keeps the placeholder order: old value first, new value
                // second, each with an empty key. A side with no value becomes an empty string
                // instead of calling ToString on a missing value.
                var theDocument0GeneralNationalBudgetGenSentenceValues = new System.Collections.Generic.List<object> {new { Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }};
                // The values are serialized to a form suitable for an HTML attribute and stored as
                // data-sentencevalues, so the rendered span carries the raw old and new values
                // next to its formatted text.
                res.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(theDocument0GeneralNationalBudgetGenSentenceValues);
            }
            return res;
        }

        /// <summary>
        /// Builds the table row for a changed general system of participations entry. It has the
        /// same icon-cell and text-cell layout as the budget row, differing only in Ids and in the
        /// child initializers it calls.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow res = new MVCViewTableRow(null) { Controller = this, Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_" + rowIdxRepeaterChanges, ParentElement = parent };
            // Cells must be created before they are added; the icon cell is added first so it
            // renders to the left of the text cell.
            res.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell cell1GeneralSystemOfParticipations = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsElement(res, item, rowIdxRepeaterChanges);
            res.Cells.Add(cell1GeneralSystemOfParticipations);
            // Each cell receives the row itself as parent, so the cells' ParentElement points back
            // to this row.
            MVCViewTableCell cell2GeneralSystemOfParticipations = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell2GeneralSystemOfParticipationsElement(res, item, rowIdxRepeaterChanges);
            res.Cells.Add(cell2GeneralSystemOfParticipations);

            return res;
        }
        /// <summary>
        /// Icon cell for the participations row; its Id ends in
        /// "_tdCell1GeneralSystemOfParticipations" after the row index.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell res = new MVCViewTableCell(null) { Controller = this, Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_" + rowIdxRepeaterChanges + "_tdCell1GeneralSystemOfParticipations", ParentElement = parent };
            res.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage imgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsImgChangeElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(imgChange);
            return res;
        }
        /// <summary>
        /// Same pencil icon as the budget row, under an Id derived from the participations cell Id.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell1GeneralSystemOfParticipationsImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage res = new MVCViewImage(null) { Controller = this, Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_" + rowIdxRepeaterChanges + "_tdCell1GeneralSystemOfParticipations_imgImgChange", ParentElement = parent };
            res.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            
            return res;
        }
        /// <summary>
        /// Text cell for the participations row, holding the span that describes the participations
        /// change.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralSystemOfParticipationsChangedChangedGeneralSystemOfParticipationsCell2GeneralSystemOfParticipationsElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell res = new MVCViewTableCell(null) { Controller = this, Id = "fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralSystemOfParticipationsChanged_trChangedGeneralSystemOfParticipations_" + rowIdxRepeaterChanges + "_tdCell2GeneralSystemOfParticipations", ParentElement = parent };
            res.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is created with this cell as its parent before it is added, so both links
            // between cell and span are set.
            MVCViewSpan theDocument0GeneralSystemOfParticipationsGen = InitializeTheDocument0GeneralSystemOfParticipationsGenElement(res, item, rowIdxRepeaterChanges);
            res.ChildElements.Add(theDocument0GeneralSystemOfParticipationsGen);
            return res;
        }
    }
}
