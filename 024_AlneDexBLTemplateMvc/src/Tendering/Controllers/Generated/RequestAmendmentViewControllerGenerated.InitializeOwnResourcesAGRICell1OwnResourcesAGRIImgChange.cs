using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.CommunityServices;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.MtmValidations;
using AlneDex.Services.Community.Contracts.Models.CommunityUserBased;
using AlneDex.Services.Community.MtmValidations;
using AlneDex.Services.Marketplace.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Models.MainPackageBased;
using AlneDex.Utils.BLC;
using Newtonsoft.Json;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BLC.ConstantsAndEnums;
using Fenlalio.CommonLibrary.BLC.TokenBased;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Debugging;
using Fenlalio.CommonLibrary.Common.Impersonation;
using Fenlalio.CommonLibrary.Common.MultiLanguage;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Documents.Table;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using Fenlalio.CommonLibrary.EntitiesBase.Utils;
using Fenlalio.CommonLibrary.FaultException;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Callbacks;
using Fenlalio.CommonLibrary.MetaModels.ObjectMapping;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ComponentModels.BPM;
using Fenlalio.CommonLibrary.MvcLib.ComponentModels.BPM.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ModelContext;
using Fenlalio.CommonLibrary.MvcLib.ModelMapper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands.Management;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dashboard;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.DataGridRelated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Members;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.BasicModels;
using Fenlalio.CommonLibrary.ObjectMapping;
using Fenlalio.CommonLibrary.QueryProcessor;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.Management.MvcLib.Models.GenericView;
using Fenlalio.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Describes a base BusinessLine controller for the Request Amendment view.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Initializes the MVCViewImage element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteOwnResourcesAGRIChanged.trChangedOwnResourcesAGRI.tdCell1OwnResourcesAGRI.imgImgChange path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell1OwnResourcesAGRIImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the change-marker icon shown in the first cell of the own-resources (AGRI)
            // row; it carries no data from the item, so the same icon appears for every changed
            // value.
            var elem = new MVCViewImage();
            elem.Controller = this;
            // The row index is embedded in the id so that each repeater row gets distinct ids;
            // without it, every changed row would render elements with the same id.
            elem.Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI_{rowIdxRepeaterChanges}_tdCell1OwnResourcesAGRI_imgImgChange";
            elem.ParentElement = parent;
            // The icon path is resolved through GenerateContentUrl so it points at the
            // application's content folder rather than being a relative path from the current
            // page.
            elem.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteOwnResourcesAGRIChanged.trChangedOwnResourcesAGRI.tdCell2OwnResourcesAGRI path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesAGRIChangedChangedOwnResourcesAGRICell2OwnResourcesAGRIElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Second cell of the own-resources (AGRI) row; it holds only the sentence span
            // describing the old and new amounts.
            var elem = new MVCViewTableCell();
            elem.Controller = this;
            elem.Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesAGRIChanged_trChangedOwnResourcesAGRI_{rowIdxRepeaterChanges}_tdCell2OwnResourcesAGRI";
            elem.ParentElement = parent;
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The span receives this cell as its parent and the same item and row index, so its id
            // and values stay aligned with the surrounding row.
            var theDocumentElem = InitializeTheDocument0OwnResourcesAGRIElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(theDocumentElem);

            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewSpan element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteOwnResourcesAGRIChanged.trChangedOwnResourcesAGRI.tdCell2OwnResourcesAGRI.theDocument_0 path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewSpan InitializeTheDocument0OwnResourcesAGRIElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Help text and title share this one wrapper instance, so changing its format or
            // values affects both the tooltip and the help text together.
            var elemHelpTextObj = new StringFormatValueWrapper();
            elemHelpTextObj.FormatString = new StringValueWrapper("The budget origin 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas)' changed from {0} to {1}");
            // Values are passed in order old then new, matching the {0} and {1} placeholders;
            // swapping them would reverse the sentence.
            elemHelpTextObj.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue});
            // The string passed to the span constructor looks like a resource key; the literal
            // format strings below are given alongside it.
            var elem = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0OwnResourcesAGRI@");
            elem.Controller = this;
            // Unlike the cell and row ids, the span id uses only its own name plus the row index,
            // so it must stay unique on the page through that suffix alone.
            elem.Id = $"spnTheDocument0OwnResourcesAGRI_{rowIdxRepeaterChanges}";
            elem.ParentElement = parent;
            elem.HelpText = elemHelpTextObj;
            elem.Title = elemHelpTextObj;
            // Text gets its own wrapper instead of reusing the help-text object, so later changes
            // to Text do not alter the tooltip, and the reverse.
            elem.Text = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("The budget origin 'Own resources (Alcaldías, Gobernaciones y Resguardos Indígenas)' changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue})
            };
            //perform custom logic
            if (elem.Text is StringFormatValueWrapper elemFormatText)
            {
                // Each entry pairs an empty key with the amount as a string, in the same
                // old-then-new order as the placeholders. A missing (null) amount becomes an empty
                // string instead of being omitted, so the list always has exactly two entries and
                // the positions stay fixed. For example, an old value of 1500 and no new value
                // give the values "1500" and "".
                List<object> elemTextObjectList = new List<object>()
                {
                    new { Key = "", Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { Key = "", Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
                // The two values are serialized into a data attribute so client-side code can read
                // the raw amounts apart from the rendered sentence. The helper is used to encode
                // the JSON for safe placement inside an HTML attribute.
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elemTextObjectList);
            }
            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewTableRow element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteCreditResourcesChanged.trChangedCreditResources path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the row for a changed credit-resources value: cell one holds the change icon
            // and cell two the sentence. It follows the same layout as the own-resources rows.
            var elem = new MVCViewTableRow();
            elem.Controller = this;
            elem.Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}";
            elem.ParentElement = parent;
            elem.Cells = new MVCViewTableCellCollection();

            // Cells are added in display order; the icon cell must come before the sentence cell
            // or the columns would swap.
            var cell1Elem = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesElement(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(cell1Elem);

            var cell2Elem = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell2CreditResourcesElement(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(cell2Elem);

            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteCreditResourcesChanged.trChangedCreditResources.tdCell1CreditResources path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // First cell of the credit-resources row; it contains only the change icon.
            var elem = new MVCViewTableCell();
            elem.Controller = this;
            elem.Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}_tdCell1CreditResources";
            elem.ParentElement = parent;
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var imgChangeElem = InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesImgChangeElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(imgChangeElem);

            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewImage element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteCreditResourcesChanged.trChangedCreditResources.tdCell1CreditResources.imgImgChange path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell1CreditResourcesImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Same icon as the own-resources row, so every kind of change shows the same marker.
            var elem = new MVCViewImage();
            elem.Controller = this;
            elem.Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}_tdCell1CreditResources_imgImgChange";
            elem.ParentElement = parent;
            elem.Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewTableCell element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteCreditResourcesChanged.trChangedCreditResources.tdCell2CreditResources path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesCreditResourcesChangedChangedCreditResourcesCell2CreditResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Second cell of the credit-resources row, holding the sentence span.
            var elem = new MVCViewTableCell();
            elem.Controller = this;
            elem.Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteCreditResourcesChanged_trChangedCreditResources_{rowIdxRepeaterChanges}_tdCell2CreditResources";
            elem.ParentElement = parent;
            elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var theDocumentElem = InitializeTheDocument0CreditResourcesElement(elem, item, rowIdxRepeaterChanges);
            elem.ChildElements.Add(theDocumentElem);

            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewSpan element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteCreditResourcesChanged.trChangedCreditResources.tdCell2CreditResources.theDocument_0 path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewSpan InitializeTheDocument0CreditResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Tooltip and help text share this wrapper. The values are passed old then new to fill
            // {0} and {1}.
            var elemHelpTextObj = new StringFormatValueWrapper();
            elemHelpTextObj.FormatString = new StringValueWrapper("The budget origin 'Credit Resources' changed from {0} to {1}");
            elemHelpTextObj.Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue});
            var elem = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnTheDocument0CreditResources@");
            elem.Controller = this;
            elem.Id = $"spnTheDocument0CreditResources_{rowIdxRepeaterChanges}";
            elem.ParentElement = parent;
            elem.HelpText = elemHelpTextObj;
            elem.Title = elemHelpTextObj;
            // A separate wrapper with the same format and values backs the visible text, so it can
            // be changed without touching the tooltip.
            elem.Text = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("The budget origin 'Credit Resources' changed from {0} to {1}"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {item.Value.OldValue, item.Value.NewValue})
            };
            //perform custom logic
            if (elem.Text is StringFormatValueWrapper elemFormatText)
            {
                // Null amounts become empty strings so the list always holds two positional
                // entries, old first and new second, matching the sentence placeholders.
                List<object> elemTextObjectList = new List<object>()
                {
                    new { Key = "", Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { Key = "", Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
                // The two values are exposed to the client as an HTML-safe JSON data attribute,
                // one entry for each placeholder.
                elem.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(elemTextObjectList);
            }
            //return the new element
            return elem;
        }

        /// <summary>
        /// Initializes the MVCViewTableRow element in the ChangesP2Gen.tblTableChanges.rptRepeaterChanges.rpteOwnResourcesChanged.trChangedOwnResources path.
        /// </summary>
        /// <param name="parent">The parent element of the element being built.</param>
        /// <param name="item">The DataGridItem representing the row holding the table cell. It may be where the element will be placed.</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the row for a changed own-resources value. It uses the same two-cell layout,
            // icon then sentence, as the other budget-origin rows.
            var elem = new MVCViewTableRow();
            elem.Controller = this;
            // The row index keeps the ids of this row and its cells unique across repeater items.
            elem.Id = $"fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteOwnResourcesChanged_trChangedOwnResources_{rowIdxRepeaterChanges}";
            elem.ParentElement = parent;
            elem.Cells = new MVCViewTableCellCollection();

            // The icon cell is added first and the sentence cell second, which fixes the column
            // order shown to the user.
            var cell1Elem = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell1OwnResourcesElement(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(cell1Elem);

            var cell2Elem = InitializeChangesP2GenTableChangesRepeaterChangesOwnResourcesChangedChangedOwnResourcesCell2OwnResourcesElement(elem, item, rowIdxRepeaterChanges);
            elem.Cells.Add(cell2Elem);

            //return the new element
            return elem;
        }
    }
}
