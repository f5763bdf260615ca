/*
 * Builds the view elements for two cells of one document row within one envelope item of a reply
 * envelope: the warranty valid-until cell and the confidentiality cell. The warranty cell method
 * creates a table cell and calls the div method, which calls the date-time box method; each child
 * is given the element above it as its parent and is added to that parent's child collection.
 * Every element id is formatted with the envelope item repeater index first and the document row
 * index second, so ids differ for each (item, document) pair. Visibility rules and the value node
 * are delegates read later against the captured nodes and the controller's Model, while IsEnabled
 * and the working-hours flag are computed once, at construction.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Reflection;

using Fenlalio.CommonLibrary.EntitiesBase;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Community;

using AlneDex.CommonBusiness.Mvc;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.DataSheetManager.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Archive.Azure.Storage;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
//this is generated, overwritten on build
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Replys list controller for operations over request reply envelope
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {

        /// <summary>
        /// Initializes MVCViewTableCell element : trReplyEnvelopeDocumentRow{X}_{Y}_tdCellWarrantyValidUntil
        /// </summary>
        /// <returns></returns>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellWarrantyValidUntilElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell result;
            // The null constructor argument means the cell has no text key of its own. With
            // rowIdxEnvelopeItemRepeater 2 and rowIdxDocuments 0, the id is
            // "trReplyEnvelopeDocumentRow_2_0_tdCellWarrantyValidUntil", so the repeater index
            // comes before the document index.
            result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellWarrantyValidUntil", ( rowIdxEnvelopeItemRepeater ) ,( rowIdxDocuments ) ),
                CssClass = @"WidgetTableBottomBorder",
                Width = new Unit( @"10%" ),
                PaddingLeft = new Unit( @"5px" ),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The cell shows only for envelope items whose content type is Warranty. The
                    // item type is read each time visibility is evaluated, not when the cell is
                    // built.
                    return Object.Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Warranty);
                })
            };
            // The parent is assigned and a fresh child collection is created before the div is
            // added, because the div is appended to this collection.
            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The div receives this cell as its parent, which gives the chain cell, then div, then
            // date-time box.
            MVCViewDiv div = InitializeReplyEnvelopeDocumentRowCellWarrantyValidUntilWarrantyValidUntilDivElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            result.ChildElements.Add(div);

            return result;
        }

        /// <summary>
        /// Initializes MVCViewDiv element : trReplyEnvelopeDocumentRow{X}_{Y}_tdCellWarrantyValidUntil_divWarrantyValidUntilDiv
        /// </summary>
        /// <returns></returns>
        public virtual MVCViewDiv InitializeReplyEnvelopeDocumentRowCellWarrantyValidUntilWarrantyValidUntilDivElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewDiv result;
            // The div has no visibility rule of its own, so it is shown or hidden together with
            // its cell.
            result = new MVCViewDiv(null)
            {
                Controller = this,
                Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellWarrantyValidUntil_divWarrantyValidUntilDiv", ( rowIdxEnvelopeItemRepeater ) ,( rowIdxDocuments ) ),
                CssClass = @"minWidth220 PaddingLeft25"
            };

            result.ParentElement = parent;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewDateTimeBox dateTimeBox = InitializeWarrantyValidUntilElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            result.ChildElements.Add(dateTimeBox);

            return result;
        }

        /// <summary>
        /// Initializes MVCViewDateTimeBox element : dtmbWarrantyValidUntil_{X}_{Y}
        /// </summary>
        /// <returns></returns>
        public virtual MVCViewDateTimeBox InitializeWarrantyValidUntilElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One empty wrapper instance serves as both HelpText and Title, so the box shows no
            // help or title text.
            StringValueWrapper emptyTextWrapper = new StringValueWrapper("");
            MVCViewDateTimeBox result;

            // The same format supplies Id and Name, for example "dtmbWarrantyValidUntil_2_0".
            // IsEnabled is evaluated once here. It is true only when the document has an
            // OriginalDocumentId and the reply's base state has a value equal to Draft; any other
            // state leaves the box read-only.
            result = new MVCViewDateTimeBox("BusinessLine.Tendering.ReplyEnvelope.dtmbWarrantyValidUntil@@")
            {
                Controller = this,
                Id = String.Format("dtmbWarrantyValidUntil_{0}_{1}", ( rowIdxEnvelopeItemRepeater ) ,( rowIdxDocuments ) ),
                Name = String.Format("dtmbWarrantyValidUntil_{0}_{1}", ( rowIdxEnvelopeItemRepeater ) ,( rowIdxDocuments ) ),
                ValueNode = () =>
                {
                    // ValueNode hands back the model node lazily, while Value below takes the node
                    // as it is at construction.
                    return documentsItem.Value.WarrantyValidUntil;
                },
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // The inner .Value.Value unwraps the model node and then its nullable flag.
                    // The box is visible only when the hide flag has a value and that value is
                    // false, so a flag with no value hides the box just as true does.
                    return base.Model.HideWarrantyNumberAndWarrantyValidUntil.HasValue && !base.Model.HideWarrantyNumberAndWarrantyValidUntil.Value.Value;
                }),
                IsEnabled = documentsItem.Value.OriginalDocumentId.HasValue && base.Model.ReplyBaseState.HasValue && Object.Equals(base.Model.ReplyBaseState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.Draft),
                ParentElement = parent,
                HelpText = emptyTextWrapper,
                Title = emptyTextWrapper,
                Value = documentsItem.Value.WarrantyValidUntil,
                Pattern = MVCViewDateBox.DatePattern.DateWithoutTime
            };

            // The working-hours check runs immediately against the new box under the key
            // "documentsItem_WarrantyValidUntil", and its boolean result is wrapped, so later
            // changes are not reflected.
            result.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(result, "documentsItem_WarrantyValidUntil"));

            // A node identifier is attached only when the document node has a value, its
            // WarrantyValidUntil node exists and that node is enabled. Otherwise the node's
            // existing NodeId is left as it is.
            if ( documentsItem.HasValue && !Object.ReferenceEquals(documentsItem.Value.WarrantyValidUntil, null) && documentsItem.Value.WarrantyValidUntil.IsEnabled )
            {
                MVCViewElementNodeIdentifier containerNodeIdentifier = new MVCViewElementNodeIdentifier(documentsItem.Value.WarrantyValidUntil);
                // The "_txt_" infix makes this name differ from the box's own id, for example
                // "dtmbWarrantyValidUntil_txt_2_0" beside "dtmbWarrantyValidUntil_2_0".
                containerNodeIdentifier.Name = String.Format("dtmbWarrantyValidUntil_txt_{0}_{1}", ( rowIdxEnvelopeItemRepeater ) ,( rowIdxDocuments ) );
                // Storing the identifier on the model node ties that node to this row's box by
                // name.
                documentsItem.Value.WarrantyValidUntil.NodeId = containerNodeIdentifier;
            }

            return result;
        }

        /// <summary>
        /// Initializes MVCViewTableCell element : tdConfidencialCell_{X}_{Y}
        /// </summary>
        /// <returns></returns>
        public virtual MVCViewTableCell InitializeConfidencialCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell result;
            // This cell spans two columns and, unlike the warranty cell, sets no width.
            result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("tdConfidencialCell_{0}_{1}", ( rowIdxEnvelopeItemRepeater ) ,( rowIdxDocuments ) ),
                CssClass = @"WidgetTableBottomBorder",
                PaddingLeft = new Unit( @"15px" ),
                IsVisible = new DelegateValueWrapper<bool?>(() =>
                {
                    // Because && binds tighter than ||, this reads as (type is not Warranty and
                    // caller is null or ProcedureReplyEdit) or (caller is null or
                    // ProcurementContract, and type is not Undefined). A type cannot be both
                    // Warranty and Undefined, so a null caller always shows the cell. With caller
                    // ProcurementContract and type Warranty, the second group is true and the cell
                    // is visible. With any other caller name, both groups are false and the cell
                    // is hidden.
                    return !Object.Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Warranty)
                             && (base.Model.CalledByInstanceName.Value == null || Object.Equals( base.Model.CalledByInstanceName.Value , @"ProcedureReplyEdit"))
                             || (base.Model.CalledByInstanceName.Value == null || Object.Equals( base.Model.CalledByInstanceName.Value , @"ProcurementContract"))
                             && !Object.Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Undefined);
                }),
                ParentElement = parent,
                ColumnSpan = new IntValueWrapper(2)
            };
            // ParentElement is already set in the initializer, so only the child collection needs
            // creating before the checkbox and span are appended.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The checkbox is added before the span, and children keep the order in which they are
            // added.
            MVCViewCheckBox checkBox = InitializeIsConfidentialP3GenElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            result.ChildElements.Add(checkBox);

            MVCViewSpan span = InitializeIsConfidentialSpanElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);

            result.ChildElements.Add(span);
            // The column span is set to 2 again after both children are built, so the cell ends
            // with a span of 2 whatever happens while the children are initialized with this cell
            // as their parent.
            result.ColumnSpan = new IntValueWrapper(2);
            return result;
        }
    }
}
